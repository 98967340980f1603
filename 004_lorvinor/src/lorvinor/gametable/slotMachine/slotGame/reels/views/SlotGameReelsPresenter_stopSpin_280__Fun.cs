namespace lorvinor.gametable.slotMachine.slotGame.reels.views
{
	/// <summary>
	/// The reel's stop sound, once it has had time to come to rest.
	/// </summary>
	public class SlotGameReelsPresenter_stopSpin_280__Fun : global::haxe.lang.Function
	{
		public SlotGameReelsPresenter_stopSpin_280__Fun(int reel, global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis) : base(0, 0)
		{
			this.reel = reel;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			( (global::heat.views.ext.slotMachine.slot.SoundsSlotView) (this._gthis._sounds[this.reel]) ).sndReelStopSound.Play();
			return null;
		}
		
		
		public int reel;
		
		public global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis;
			}
}
