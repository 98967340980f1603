namespace heat.megabonus.gameTable
{
	/// <summary>
	/// Resets the indicator before it opens: the label and the bar show the model's progress.
	/// </summary>
	public class MegabonusTableIndicatorPresenter_getShowMegabonusIndicatorAction_478__Fun : global::haxe.lang.Function
	{
		public MegabonusTableIndicatorPresenter_getShowMegabonusIndicatorAction_478__Fun(global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.updateMegabonusTextProgressUI();
			this._gthis.updateMegabonusMissionProgressUI();
			return null;
		}
		
		
		public global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis;
		
	}
}
