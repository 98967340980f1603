namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// Runs when the login that onStart started has ended; only a failure goes on, to its end.
	/// </summary>
	public class LoginController_onStart_33__Fun : global::haxe.lang.Function
	{
		public LoginController_onStart_33__Fun(global::haxe.lang.Function onAborted) : base(1, 0)
		{
			this.onAborted = onAborted;
		}
		
		
		public global::haxe.lang.Function onAborted;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onAborted.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			return null;
		}
		
	}
}
