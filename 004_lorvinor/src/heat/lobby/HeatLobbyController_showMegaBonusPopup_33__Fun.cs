/*
 * Continuation for the megabonus controller's build. The spinner overlay is hidden whatever the
 * outcome, and a fault or cancellation goes to onError. On success the megabonus is flagged as in
 * progress, background music is lowered and the controller becomes a child of the lobby. It then
 * waits on the megabonus result, and step _0 reverses each of these steps.
 */
namespace heat.lobby
{
	/// <summary>
	/// Runs when the megabonus controller is built: the spinner goes, and the megabonus runs as the
	/// lobby's child while the lobby's music is lowered; the lobby waits for its end.
	/// </summary>
	public class HeatLobbyController_showMegaBonusPopup_33__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_showMegaBonusPopup_33__Fun(global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource, global::haxe.lang.Function failTask) : base(1, 0)
		{
			this.me = me;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
			this.failTask = failTask;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.logic.megabonus.MegaBonusController> task = ((global::hxasync.Task<global::lorvinor.logic.megabonus.MegaBonusController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Hidden before the outcome check, so a failed build does not leave the spinner on
			// screen.
			this.me.hideSpinnerOverlay();
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.logic.megabonus.MegaBonusController megaBonus = task.get_result().@value;
			// _isMegabonusPopupInProgress stays true until step _0 clears it when the megabonus
			// result arrives.
			this.me._isMegabonusPopupInProgress = true;
			this.me._lobbyScreen.lowerBgMusicVolume();
			this.me.addController(megaBonus);
			// Step _0 gets the megabonus controller itself along with the result task, so it can
			// remove and dispose that exact instance.
			global::hxasync.Task<global::heat.megabonus.MegaBonusPopupResultType> awaiter = megaBonus.get_result().getAwaiter();
			// The completion source is passed on, so the returned task stays open while the
			// megabonus runs.
			global::hxasync.tools.AsyncCallStack.csWrap<global::heat.megabonus.MegaBonusPopupResultType>(awaiter).continueWith<object>(new global::heat.lobby.HeatLobbyController_showMegaBonusPopup_33__Fun_0(megaBonus, this.me, this.onError, this.taskCompletionSource, this.failTask), null, null).continueWith<object>(new global::heat.lobby.HeatLobbyController_showMegaBonusPopup_39__Fun(this.onError), null, null);
			return null;
		}
		
		
		public global::heat.lobby.HeatLobbyController me;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource;
		
		public global::haxe.lang.Function failTask;
		
	}
}
