namespace lorvinor.gametable.slotMachine.slotGame.reels.views
{
	/// <summary>
	/// Every reel spins at full speed: the start animation is over.
	/// </summary>
	public class SlotGameReelsPresenter_startSpin_249__Fun : global::haxe.lang.Function
	{
		public SlotGameReelsPresenter_startSpin_249__Fun(global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis._reelsModel.startingAnimationFinished();
			return null;
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis;
			}
}
