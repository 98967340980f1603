/*
 * Continues the table's asynchronous start-up once the task for the game table view controller has
 * finished. If that task failed or was cancelled, the error goes to errCallback and the chain
 * stops. Otherwise the view controller is stored on the table, its helpers are created, and the
 * table's handlers are subscribed to the view's and helpers' signals. It then starts building the
 * card rank view and chains GameTableController_onInitializeAsync_33__Fun_0. The token, table,
 * error callback, completion source and continuation are handed unchanged down every step, so all
 * steps share them and only the last step completes task.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The table view is built: it becomes a child of the table, and the table's round processor,
	/// action player, chat and action helpers, back handling, connection indicator and megabonus
	/// indicator are set up, with the view's signals going to the table's handlers; then the hand
	/// rank chart's view is built.
	/// </summary>
	public class GameTableController_onInitializeAsync_33__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// Captures the state that the whole start-up chain carries. The base call declares a
		/// one-argument function.
		/// </summary>
		public GameTableController_onInitializeAsync_33__Fun(global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback, global::hxasync.TaskCompletionSource<global::Unit> task, global::haxe.lang.Function cont) : base(1, 0)
		{
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.errCallback = errCallback;
			this.task = task;
			this.cont = cont;
		}
		
		
		/// <summary>
		/// Passed to every async build in the chain, so cancelling it can stop any later step.
		/// </summary>
		public global::hxasync.cancellation.CancellationToken cancellationToken;

		public global::lorvinor.gametable.GameTableController _gthis;

		/// <summary>
		/// Receives the error of any failed or cancelled step. The chain never completes task on
		/// that path.
		/// </summary>
		public global::haxe.lang.Function errCallback;

		/// <summary>
		/// Completed with Unit.NOTHING only by the final step, after the target list is built.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::Unit> task;

		public global::haxe.lang.Function cont;
		
		/// <summary>
		/// Runs as the continuation of the view controller task, which is passed in as the single
		/// argument.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The task arrives in the object slot. The double slot is read only when the object
			// slot holds the runtime's undefined marker.
			global::hxasync.Task<global::lorvinor.gametable.GameTableViewController> result = ((global::hxasync.Task<global::lorvinor.gametable.GameTableViewController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A fault or a cancellation ends this step here, and none of the setup below runs.
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.gametable.GameTableViewController value = result.get_result().@value;
			// Stored first because later steps read _gthis._gameViewController: the card rank view
			// is added to its view, and the target list is placed in its container.
			this._gthis._gameViewController = value;
			this._gthis.addController(value);
			// Created before the timesUp subscription further down, which reads
			// _gameTableProcessor.
			this._gthis._gameTableProcessor = this._gthis.createGameTableProcessor();
			// The action player is driven by the view's FramePulse.
			this._gthis._actionPlayer = new global::lorvinor.utils.ActionPlayer(value.view.FramePulse);
			this._gthis._chatHelper = new global::lorvinor.logic.GameTableChatHelper();
			this._gthis._pokerActionsHelper = new global::lorvinor.logic.PokerActionsHelper();
			// The cancellable handler calls the table's onCancelled.
			this._gthis._cancellableHandler = new global::lorvinor.utils.CancellableHandler(new global::haxe.lang.Closure(this._gthis, "onCancelled", 1148676466));
			this._gthis._serverPopupController.setupMissionPopupContext(value.get_missionPopupContainer());
			// Each signal raised by the view is routed to a table method of the named handler.
			value.backToLobbyClicked.@add(new global::haxe.lang.Closure(this._gthis, "onBackToLobbyClicked", 1813012690));
			value.newTableClicked.@add(new global::haxe.lang.Closure(this._gthis, "onNewTableClicked", 1472598618));
			value.getChipsClicked.@add(new global::haxe.lang.Closure(this._gthis, "onGetChipsClicked", 1251150743));
			value.actionBtnClicked.@add(new global::haxe.lang.Closure(this._gthis, "onActionBtnClicked", 645073472));
			value.delayedActionSelected.@add(new global::haxe.lang.Closure(this._gthis, "onDelayedActionSelected", 1784576724));
			value.delayedActionUnselected.@add(new global::haxe.lang.Closure(this._gthis, "onDelayedActionUnselected", 192033389));
			value.joinBtnClicked.@add(new global::haxe.lang.Closure(this._gthis, "onJoinBtnClicked", 1097346484));
			value.inviteBtnClicked.@add(new global::haxe.lang.Closure(this._gthis, "onInviteBtnClicked", 218773011));
			value.chatMessageSelected.@add(new global::haxe.lang.Closure(this._gthis, "onChatMessageSelected", 653032811));
			value.sendChatClicked.@add(new global::haxe.lang.Closure(this._gthis, "onSendClicked", 1730340704));
			value.playerSelected.@add(new global::haxe.lang.Closure(this._gthis, "onPlayerSelected", 1342810203));
			value.levelUp.@add(new global::haxe.lang.Closure(this._gthis, "onLevelUp", 2032239008));
			value.handRankClicked.@add(new global::haxe.lang.Closure(this._gthis, "onHandRankClicked", 656159949));
			value.raiseBarClosedOnEditing.@add(new global::haxe.lang.Closure(this._gthis, "onRaiseBarClosedWhileEditing", 285641561));
			value.userShowCardsClicked.@add(new global::haxe.lang.Closure(this._gthis, "onShowCardsClicked", 948839456));
			// Subscribes only after the processor above has been created.
			this._gthis._gameTableProcessor.timesUp.@add(new global::haxe.lang.Closure(this._gthis, "onTimesUp", 816103522));
			this._gthis._connectionStatusHelper.onStatusChanged.@add(new global::haxe.lang.Closure(this._gthis, "onConnectionStatusChanged", 1683118981));
			// Called after the connection status subscription above.
			this._gthis.initConnectionIndicator();
			// Creates the megabonus indicator presenter with the view as its parent view.
			this._gthis._megabonusIndicator = this._gthis._presenterFactory.createWithView_heat_views_lobby_games_SceneView_heat_megabonus_gameTable_IMegabonusTableIndicatorPresenter(typeof(global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter), value.view);
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._gthis._megabonusIndicator, "openMegabonus", 942800067, true)) ).@add(new global::haxe.lang.Closure(this._gthis, "onOpenMegabonus", 1068917796));
			// Bound to the view controller rather than the table, so the start of a megabonus
			// update animation hides the bottom chat directly.
			this._gthis._inGameFeaturesModel.megaBonus.onUpdateAnimStarted.@add(new global::haxe.lang.Closure(value, "hideBottomChat", 1446789829));
			this._gthis._inGameFeaturesModel.megaBonus.onUpdateFinished.@add(new global::haxe.lang.Closure(this._gthis, "onMegabonusUpdated", 1633579789));
			value.onBottomChatStateChanged.@add(new global::haxe.lang.Closure(this._gthis, "onBottomChatStateChanged", 764867429));
			// The card rank view is built asynchronously with the shared cancellation token.
			global::hxasync.Task<global::heat.views.lobby.games.cardRank.SceneCardRankView> chartView = this._gthis._uiFactory.createAndInitializeAsync<global::heat.views.lobby.games.cardRank.SceneCardRankView>(typeof(global::heat.views.lobby.games.cardRank.SceneCardRankView), this.cancellationToken).getAwaiter();
			// The first continuation carries the chain on to the next step. The second is built
			// with errCallback only.
			global::hxasync.tools.AsyncCallStack.csWrap(chartView).continueWith<object>(new global::lorvinor.gametable.GameTableController_onInitializeAsync_33__Fun_0(this.cancellationToken, this._gthis, this.errCallback, this.task, this.cont), null, null).continueWith<object>(new global::lorvinor.gametable.GameTableController_onInitializeAsync_39__Fun(this.errCallback), null, null);
			return null;
		}
		
	}
}
