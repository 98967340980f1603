namespace lorvinor.logic.megabonus
{
	/// <summary>
	/// The catch of getMegabonusSettings: an error goes on to its final step.
	/// </summary>
	public class MegabonusService_getMegabonusSettings_366__Fun : global::haxe.lang.Function
	{
		public MegabonusService_getMegabonusSettings_366__Fun(global::haxe.lang.Function onResult) : base(1, 0)
		{
			this.onResult = onResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.onResult.__hx_invoke1_o(0.0, error);
			return null;
		}
		
		
		public global::haxe.lang.Function onResult;
		
	}
}
