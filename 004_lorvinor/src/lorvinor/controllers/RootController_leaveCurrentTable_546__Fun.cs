namespace lorvinor.controllers
{
	/// <summary>
	/// The final step of leaveCurrentTable when it fails: the returned task takes the error.
	/// </summary>
	public class RootController_leaveCurrentTable_546__Fun : global::haxe.lang.Function
	{
		public RootController_leaveCurrentTable_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> leaveGameCompletion) : base(1, 0)
		{
			this.leaveGameCompletion = leaveGameCompletion;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> leaveGameCompletion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.leaveGameCompletion.setError(error);
			return null;
		}
		
	}
}
