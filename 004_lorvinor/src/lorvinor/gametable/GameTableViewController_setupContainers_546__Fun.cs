namespace lorvinor.gametable
{
	/// <summary>
	/// The end of setupContainers when it fails: the returned task takes the error.
	/// </summary>
	public class GameTableViewController_setupContainers_546__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_setupContainers_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> tcs_sourceXO) : base(1, 0)
		{
			this.tcs_sourceXO = tcs_sourceXO;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) );
			this.tcs_sourceXO.setError(error);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs_sourceXO;
		
	}
}
