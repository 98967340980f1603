/*
 * Runs the second start-up step once the card rank view is built. It adds the view to the table's
 * view and wraps it in a HandRankChartController. It then initialises the action builder and links
 * its new players to the player info request. Finally it starts building the top panel and hands
 * the same shared state on to GameTableController_onInitializeAsync_33__Fun_1.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The hand rank chart's view is built: the chart goes over the table, the action builder is made,
	/// and the top panel is built.
	/// </summary>
	public class GameTableController_onInitializeAsync_33__Fun_0 : global::haxe.lang.Function
	{
		/// <summary>
		/// Receives the state unchanged from the previous step.
		/// </summary>
		public GameTableController_onInitializeAsync_33__Fun_0(global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback, global::hxasync.TaskCompletionSource<global::Unit> task, global::haxe.lang.Function cont) : base(1, 0)
		{
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.errCallback = errCallback;
			this.task = task;
			this.cont = cont;
		}
		
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;

		public global::hxasync.TaskCompletionSource<global::Unit> task;

		public global::haxe.lang.Function cont;
		
		/// <summary>
		/// The argument is the finished task for the card rank view.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::heat.views.lobby.games.cardRank.SceneCardRankView> result = ((global::hxasync.Task<global::heat.views.lobby.games.cardRank.SceneCardRankView>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A failed or cancelled build goes to errCallback, and nothing more is set up from
			// here.
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::heat.views.lobby.games.cardRank.SceneCardRankView value = result.get_result().@value;
			((global::Evtero.Scene.V3.ContainerNode) (this._gthis._gameViewController.view) ).AddChild(value);
			// The chart controller takes the same view that was added to the table view.
			this._gthis._handRankChart = new global::lorvinor.presenters.handrankchart.HandRankChartController(value);
			// This has to run before the next line, because the subscription there reads
			// _actionBuilder.
			this._gthis.initActionBuilder();
			// Whenever the action builder reports new players, the table runs
			// requestPlayersInfoUpdate.
			this._gthis._actionBuilder.onNewPlayersAdded.@add(new global::haxe.lang.Closure(this._gthis, "requestPlayersInfoUpdate", 1128374618));
			// The top panel controller is built with the shared token. The second continuation is
			// given only errCallback.
			global::hxasync.tools.AsyncCallStack.csWrap(this._gthis.createTopPanelController(this.cancellationToken).getAwaiter()).continueWith<object>(new global::lorvinor.gametable.GameTableController_onInitializeAsync_33__Fun_1(this.cancellationToken, this._gthis, this.errCallback, this.task, this.cont), null, null).continueWith<object>(new global::lorvinor.gametable.GameTableController_onInitializeAsync_39__Fun_0(this.errCallback), null, null);
			return null;
		}
		
	}
}
