namespace lorvinor.controllers
{
	/// <summary>
	/// Runs when the flow that unhandledServerErrorOccured started has ended; only a failure goes on, to handleError.
	/// </summary>
	public class RootController_unhandledServerErrorOccured_33__Fun : global::haxe.lang.Function
	{
		public RootController_unhandledServerErrorOccured_33__Fun(global::haxe.lang.Function handleError) : base(1, 0)
		{
			this.handleError = handleError;
		}
		
		
		public global::haxe.lang.Function handleError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleError.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
