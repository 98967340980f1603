/*
 * This continuation of showSingleInviteBonus tears down the CollectBonusRewardPopupController. It
 * then completes tcs, or forwards the popup's error.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when the bonus popup has ended: it leaves the lobby and the returned task ends.
	/// </summary>
	public class BaseLobbyController_showSingleInviteBonus_33__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_showSingleInviteBonus_33__Fun(global::lorvinor.controllers.lobby.CollectBonusRewardPopupController popup, global::lorvinor.controllers.lobby.BaseLobbyController _gthis, global::haxe.lang.Function setExceptionResult, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function setTCSResult) : base(1, 0)
		{
			this.popup = popup;
			this._gthis = _gthis;
			this.setExceptionResult = setExceptionResult;
			this.tcs = tcs;
			this.setTCSResult = setTCSResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// The popup is removed and disposed before the task is inspected, so it is torn down
			// on failure and cancellation too.
			this._gthis.removeController(this.popup);
			// Dispose comes after removeController, so the controller is detached from the lobby
			// before it is disposed.
			this.popup.Dispose();
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Completing tcs with null ends the task returned by showSingleInviteBonus.
			this.tcs.setResult(null);
			return null;
		}
		
		
		public global::lorvinor.controllers.lobby.CollectBonusRewardPopupController popup;
		
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public global::haxe.lang.Function setExceptionResult;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function setTCSResult;
		
	}
}
