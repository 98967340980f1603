namespace lorvinor.gametable.slotMachine.slotGame.reels.views
{
	/// <summary>
	/// All reels stand still: the spin sound ends and the model gets the symbols drawn.
	/// </summary>
	public class SlotGameReelsPresenter_stopSpin_285__Fun : global::haxe.lang.Function
	{
		public SlotGameReelsPresenter_stopSpin_285__Fun(global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			( (global::heat.views.ext.slotMachine.slot.SoundsSlotView) (this._gthis._sounds[0]) ).sndWheelSpinSound.Stop();
			global::haxe.lang.Runtime.setField(this._gthis._reelsModel, "drawableSymbols", 1096403485, this._gthis._staticRenderNode.drawableSymbols);
			return null;
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis;
			}
}
