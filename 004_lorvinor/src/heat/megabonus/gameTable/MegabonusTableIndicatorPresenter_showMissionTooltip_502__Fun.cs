namespace heat.megabonus.gameTable
{
	/// <summary>
	/// Opens the automatic mission tooltip.
	/// </summary>
	public class MegabonusTableIndicatorPresenter_showMissionTooltip_502__Fun : global::haxe.lang.Function
	{
		public MegabonusTableIndicatorPresenter_showMissionTooltip_502__Fun(global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis._tooltip.show();
			this._gthis._isMegabonusMissionTooltipShown = true;
			return null;
		}
		
		
		public global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis;
		
	}
}
