namespace lorvinor.gametable.slotMachine.slotGame.reels.views
{
	/// <summary>
	/// The reels have spun at full speed for the normal time.
	/// </summary>
	public class SlotGameReelsPresenter_spinAccelerated_260__Fun : global::haxe.lang.Function
	{
		public SlotGameReelsPresenter_spinAccelerated_260__Fun(global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis._reelsModel.normalAnimationTimeFinished();
			return null;
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis;
			}
}
