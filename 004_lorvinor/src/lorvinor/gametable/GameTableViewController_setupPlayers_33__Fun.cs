/*
 * Continuation after the user's seat task settles. It records the user's controller first, then
 * starts one createOpponentViewController call for each opponent node. It waits for all of them
 * with whenAllResult under the same cancellationToken. The gathered result goes to
 * setupPlayers_33__Fun_0, which appends the opponents and completes tcs_sourceXO. A second
 * continuation, given only throwException, handles what that step produces.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The user's seat is built and takes index 0; the five opponents' seats are then built, one on
	/// each opponent node, each knowing its place among the opponents.
	/// </summary>
	public class GameTableViewController_setupPlayers_33__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_setupPlayers_33__Fun(global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.gametable.GameTableViewController _gthis, global::haxe.lang.Function throwException, global::hxasync.TaskCompletionSource<global::Unit> tcs_sourceXO, global::haxe.lang.Function throwException_546) : base(1, 0)
		{
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.throwException = throwException;
			this.tcs_sourceXO = tcs_sourceXO;
			this.throwException_546 = throwException_546;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.gametable.players.GameTableUserViewController> task = ((global::hxasync.Task<global::lorvinor.gametable.players.GameTableUserViewController>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			// A faulted or cancelled user task ends the step here: the error goes to
			// throwException and no opponent is created.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.throwException.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The field is replaced rather than appended to, so any earlier list is dropped and
			// the user's controller is entry 0.
			this._gthis._playerViewControllers = new global::Array<object>(new object[]{task.get_result().@value});
			global::heat.views.lobby.games.SceneView view = this._gthis.view;
			// The order opp0 to opp4 fixes the index i passed to each opponent, from 0 to 4.
			global::Array<object> opponentNodes = new global::Array<object>(new object[]{view.opp0, view.opp1, view.opp2, view.opp3, view.opp4});
			global::Array<object> opponents = new global::Array<object>();
			int i = 0;
			while (( i < opponentNodes.length ))
			{
				// Each call returns a task that is only collected here. All of them are awaited
				// together by whenAllResult below.
				opponents.push(this._gthis.createOpponentViewController(((global::Evtero.Scene.V3.ControlNode) (opponentNodes[i]) ), i, this.cancellationToken));
				++i;
			}
			
			// The same cancellationToken passed to each opponent call also governs the combined
			// wait. The continueWith calls are chained, so setupPlayers_39__Fun_0 runs on the task
			// that setupPlayers_33__Fun_0 yields.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Array<object>>(global::hxasync.Task<object>.whenAllResult<global::lorvinor.gametable.players.IPlayerViewController>(opponents, this.cancellationToken, null).getAwaiter()).continueWith<object>(new global::lorvinor.gametable.GameTableViewController_setupPlayers_33__Fun_0(this._gthis, this.throwException, this.tcs_sourceXO), null, null).continueWith<object>(new global::lorvinor.gametable.GameTableViewController_setupPlayers_39__Fun_0(this.throwException), null, null);
			return null;
		}
		
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
		public global::haxe.lang.Function throwException;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs_sourceXO;
		
		public global::haxe.lang.Function throwException_546;
		
	}
}
