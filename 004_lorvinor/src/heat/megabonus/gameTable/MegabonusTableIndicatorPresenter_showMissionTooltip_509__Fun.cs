namespace heat.megabonus.gameTable
{
	/// <summary>
	/// Closes the automatic mission tooltip after it has been shown for a while.
	/// </summary>
	public class MegabonusTableIndicatorPresenter_showMissionTooltip_509__Fun : global::haxe.lang.Function
	{
		public MegabonusTableIndicatorPresenter_showMissionTooltip_509__Fun(global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis._tooltip.hide();
			this._gthis._isMegabonusMissionTooltipShown = false;
			return null;
		}
		
		
		public global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis;
		
	}
}
