/*
 * Watches one continuation's task and reports a fault to setExceptionResult; nothing happens on
 * success or cancellation, and null is returned.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Attached after a continuation of updateLobbyAfterGoingFromBackground: an error thrown inside it goes to setExceptionResult.
	/// </summary>
	public class BaseLobbyController_updateLobbyAfterGoingFromBackground_39__Fun_0 : global::haxe.lang.Function
	{
		public BaseLobbyController_updateLobbyAfterGoingFromBackground_39__Fun_0(global::haxe.lang.Function setExceptionResult) : base(1, 0)
		{
			this.setExceptionResult = setExceptionResult;
		}
		
		
		public global::haxe.lang.Function setExceptionResult;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Chained onto the task of _33__Fun_1, so an exception thrown inside that step, such
			// as from the call to collectDeeplinkCoupon, lands here.
			if (task.get_isFaulted())
			{
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
