/*
 * Continuation of showSpecialBonusCollecting after an earlier task. If that task succeeded, it
 * builds the collect-special-bonus popup through the controller's presenter factory and shows it
 * in the view context, bound to the controller's stop token. It then chains two steps onto the
 * show: showSpecialBonusCollecting_33__Fun_0 gets the same params, controller and completion
 * source and finishes the flow, while showSpecialBonusCollecting_39__Fun gets only onError. A
 * faulted or cancelled incoming task skips the popup and goes to onError.
 */
namespace heat.lobby
{
	/// <summary>
	/// Runs when the base has run: the collected bonus is shown in its popup, and the lobby waits for
	/// the player to close it.
	/// </summary>
	public class HeatLobbyController_showSpecialBonusCollecting_33__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_showSpecialBonusCollecting_33__Fun(global::lorvinor.controllers.lobby.ShowSpecialBonusCollectingParams @params, global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource, global::haxe.lang.Function failTask) : base(1, 0)
		{
			this.@params = @params;
			this.me = me;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
			this.failTask = failTask;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The finished task comes in the object slot unless it holds undefined, in which case
			// the float slot is used.
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Cancellation counts as failure here too, so no popup is built and
			// taskCompletionSource is not set on this path.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::heat.lobby.collectspecialbonus.HeatCollectSpecialBonusPopupPresenter popup = this.me._presenterFactory.createAndInitializePopup_Unit_heat_views_lobby_popups_purchaseSuccessfullV2_SceneCollectSpecialBonusView_heat_lobby_collectspecialbonus_HeatCollectSpecialBonusPopupPresenter(typeof(global::heat.lobby.collectspecialbonus.HeatCollectSpecialBonusPopupPresenter));
			// The amount shown is the gain over the balance held now; balanceUpdatedCallback has
			// not run yet at this point. With newBalance 1500 and a real balance of 1200, the
			// popup shows 300.
			popup.setBonusAmount(( this.@params.newBalance - this.me._balance.get_realBalance() ));
			// The stop token ties the shown popup to the controller's lifetime. The awaiter's task
			// carries the popup's OperationResult.
			global::hxasync.Task<global::core.OperationResult<global::Unit>> awaiter = this.me.viewContext.show<global::Unit>(popup.popup, this.me.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).getAwaiter();
			// csWrap is applied before the continuations are attached. The second continueWith is
			// attached to the task of the first, so it sees how that step ended.
			global::hxasync.tools.AsyncCallStack.csWrap<global::core.OperationResult<global::Unit>>(awaiter).continueWith<object>(new global::heat.lobby.HeatLobbyController_showSpecialBonusCollecting_33__Fun_0(this.@params, this.me, this.onError, this.taskCompletionSource, this.failTask), null, null).continueWith<object>(new global::heat.lobby.HeatLobbyController_showSpecialBonusCollecting_39__Fun(this.onError), null, null);
			return null;
		}
		
		
		public global::lorvinor.controllers.lobby.ShowSpecialBonusCollectingParams @params;
		
		public global::heat.lobby.HeatLobbyController me;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource;
		
		public global::haxe.lang.Function failTask;
		
	}
}
