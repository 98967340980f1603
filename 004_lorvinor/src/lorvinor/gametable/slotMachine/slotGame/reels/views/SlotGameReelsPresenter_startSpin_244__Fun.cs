/*
 * Deferred action that starts one reel on the presenter's reel engine with the captured speed
 * vector, passing reelBaseSpeed as a double.
 */
namespace lorvinor.gametable.slotMachine.slotGame.reels.views
{
	/// <summary>
	/// Starts one reel, speeding up to the spin speed over reelBaseSpeed milliseconds.
	/// </summary>
	public class SlotGameReelsPresenter_startSpin_244__Fun : global::haxe.lang.Function
	{
		public SlotGameReelsPresenter_startSpin_244__Fun(global::Evtero.Vector2D speed, int reel, int reelBaseSpeed, global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis) : base(0, 0)
		{
			this.speed = speed;
			this.reel = reel;
			this.reelBaseSpeed = reelBaseSpeed;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// All three values are bound when the action is created, so each reel uses the values
			// from the moment its start was scheduled.
			this._gthis._reelEngine.start(this.reel, this.speed, ((double) (this.reelBaseSpeed) ));
			return null;
		}
		
		
		public global::Evtero.Vector2D speed;
		
		public int reel;
		
		public int reelBaseSpeed;
		
		public global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis;
			}
}
