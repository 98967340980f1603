namespace lorvinor.profile
{
	/// <summary>
	/// Keeps the seated players of a list: an empty seat (null) has no profile.
	/// </summary>
	public class LoadAndShowProfileController_setupPlayers_47__Fun : global::haxe.lang.Function
	{
		public LoadAndShowProfileController_setupPlayers_47__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object player = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) );
			return ((object) (( player != null )) );
		}
		
		
	}
}
