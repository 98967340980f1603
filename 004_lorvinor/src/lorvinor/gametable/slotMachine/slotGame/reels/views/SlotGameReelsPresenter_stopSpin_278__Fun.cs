/*
 * Deferred action that stops one reel, reading the reels model's winTapes array dynamically and
 * passing the entry at this reel's index.
 */
namespace lorvinor.gametable.slotMachine.slotGame.reels.views
{
	/// <summary>
	/// Stops one reel on its win tape.
	/// </summary>
	public class SlotGameReelsPresenter_stopSpin_278__Fun : global::haxe.lang.Function
	{
		public SlotGameReelsPresenter_stopSpin_278__Fun(int reel, global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis) : base(0, 0)
		{
			this.reel = reel;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// winTapes is read when the action runs, not when it is scheduled, so the tapes must
			// already be set by then.
			this._gthis._reelEngine.stop(this.reel, ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this._gthis._reelsModel, "winTapes", 1042166741, true)) ))) )[this.reel]);
			return null;
		}
		
		
		public int reel;
		
		public global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis;
			}
}
