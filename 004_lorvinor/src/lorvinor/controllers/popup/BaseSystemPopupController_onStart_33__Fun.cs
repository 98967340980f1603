namespace lorvinor.controllers.popup
{
	/// <summary>
	/// Runs when the popup was shown and answered; only a failure goes on, to the end.
	/// </summary>
	public class BaseSystemPopupController_onStart_33__Fun : global::haxe.lang.Function
	{
		public BaseSystemPopupController_onStart_33__Fun(global::haxe.lang.Function onError) : base(1, 0)
		{
			this.onError = onError;
		}
		
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			return null;
		}
		
	}
}
