namespace lorvinor.gametable.slotMachine.slotGame.reels.views
{
	/// <summary>
	/// The stop is over: the model shows the result and the win animation starts.
	/// </summary>
	public class SlotGameReelsPresenter_stopSpin_289__Fun : global::haxe.lang.Function
	{
		public SlotGameReelsPresenter_stopSpin_289__Fun(global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis._reelsModel.stoppingAnimationFinished();
			this._gthis.showWinAnimation();
			return null;
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis;
			}
}
