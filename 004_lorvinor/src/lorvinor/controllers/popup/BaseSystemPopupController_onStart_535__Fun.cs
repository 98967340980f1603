namespace lorvinor.controllers.popup
{
	/// <summary>
	/// The end of onStart, which nobody awaits: the error is rethrown on a zero-delay timer, so it surfaces outside the continuation.
	/// </summary>
	public class BaseSystemPopupController_onStart_535__Fun : global::haxe.lang.Function
	{
		public BaseSystemPopupController_onStart_535__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object err = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )) );
			global::hxasync.utils.TimerUtil.delay(new global::lorvinor.controllers.popup.BaseSystemPopupController_onStart_540__Fun(((object) (err) )), 0);
			return default(object);
		}
		
		
		public static global::lorvinor.controllers.popup.BaseSystemPopupController_onStart_535__Fun __hx_current;
		
	}
}
