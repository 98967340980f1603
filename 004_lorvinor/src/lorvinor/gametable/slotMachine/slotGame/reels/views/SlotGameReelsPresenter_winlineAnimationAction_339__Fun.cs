/*
 * Deferred action that starts the animated render node's win animation with the captured win line
 * data.
 */
namespace lorvinor.gametable.slotMachine.slotGame.reels.views
{
	/// <summary>
	/// Highlights the symbols of one win line (or of all of them).
	/// </summary>
	public class SlotGameReelsPresenter_winlineAnimationAction_339__Fun : global::haxe.lang.Function
	{
		public SlotGameReelsPresenter_winlineAnimationAction_339__Fun(global::Array<int> winLineData, global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis) : base(0, 0)
		{
			this.winLineData = winLineData;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// winLineData is bound when the action is made and is used only when it runs.
			this._gthis._animationRenderNode.startWinAnimation(this.winLineData);
			return null;
		}
		
		
		public global::Array<int> winLineData;
		
		public global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis;
			}
}
