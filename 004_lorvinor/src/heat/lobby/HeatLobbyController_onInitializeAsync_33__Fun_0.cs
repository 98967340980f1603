/*
 * Second link of the lobby initialization chain. It stores the built presenter as _lobbyScreen and
 * attaches the lobby controller's handlers to the signals of the screen, its bottom panel and its
 * megabonus indicator. It then builds the top panel controller inside the screen's top panel
 * container and continues in step _1. If the presenter build failed or was cancelled, onError gets
 * the error, _lobbyScreen is left as it was and no handler is attached.
 */
namespace heat.lobby
{
	/// <summary>
	/// Runs when the lobby's view is built: the lobby listens to its tables, bottom panel and megabonus
	/// indicator (onDispose lets them go), and the top panel is built next, in the view's top panel
	/// container.
	/// </summary>
	public class HeatLobbyController_onInitializeAsync_33__Fun_0 : global::haxe.lang.Function
	{
		public HeatLobbyController_onInitializeAsync_33__Fun_0(global::hxasync.cancellation.CancellationToken cancellationToken, global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource, global::haxe.lang.Function failTask) : base(1, 0)
		{
			this.cancellationToken = cancellationToken;
			this.me = me;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
			this.failTask = failTask;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::heat.lobby.presenters.HeatLobbyViewPresenter> task = ((global::hxasync.Task<global::heat.lobby.presenters.HeatLobbyViewPresenter>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// This check runs before _lobbyScreen is assigned, so a failed build never replaces
			// the screen.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The field is set first because the subscriptions below and the top panel build all
			// read _lobbyScreen through me.
			this.me._lobbyScreen = task.get_result().@value;
			// Each handler is a Closure over the lobby controller with a method name. The signal
			// therefore calls that method on this same controller.
			this.me._lobbyScreen.gameTableSelected.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onGameTableSelected", 631166232));
			this.me._lobbyScreen.bottomPanel.collectSpecialBonusButtonClicked.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onCollectBonus", 1709754452));
			this.me._lobbyScreen.bottomPanel.getChipsButtonClicked.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onGetChips", 55021808));
			this.me._lobbyScreen.bottomPanel.specialBonusTimerClicked.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onBonusTimerClick", 1773022051));
			// The gifts continuation attaches onGifts to this signal again after the social center
			// closes.
			this.me._lobbyScreen.bottomPanel.openGiftsButtonClicked.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onGifts", 708350180));
			this.me._lobbyScreen.megabonusIndicator.megabonusClicked.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onMegaBonusClicked", 97350553));
			this.me._lobbyScreen.megabonusIndicator.megabonusTimerFinished.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onMegabonusTimerFinished", 1835071145));
			// The top panel gets the lobby's viewContext and the screen's top panel container as
			// its canvas, so _lobbyScreen must already be set here. The token can cancel the
			// build.
			global::hxasync.Task<global::lorvinor.controllers.BaseTopPanelController> awaiter = this.me._controllerFactory.createEx<global::lorvinor.controllers.BaseTopPanelController>(typeof(global::lorvinor.controllers.BaseTopPanelController), null).withContext(this.me.viewContext).withCanvas(this.me._lobbyScreen.get_topPanelContainer()).buildAsync(this.cancellationToken).getAwaiter();
			// Step _1 receives the top panel task and the same five captured values. A
			// continuation built from onError is chained after it.
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.controllers.BaseTopPanelController>(awaiter).continueWith<object>(new global::heat.lobby.HeatLobbyController_onInitializeAsync_33__Fun_1(this.cancellationToken, this.me, this.onError, this.taskCompletionSource, this.failTask), null, null).continueWith<object>(new global::heat.lobby.HeatLobbyController_onInitializeAsync_39__Fun_0(this.onError), null, null);
			return null;
		}
		
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::heat.lobby.HeatLobbyController me;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource;
		
		public global::haxe.lang.Function failTask;
		
	}
}
