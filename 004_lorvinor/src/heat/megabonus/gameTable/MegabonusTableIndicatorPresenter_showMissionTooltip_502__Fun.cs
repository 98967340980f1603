namespace heat.megabonus.gameTable
{
	/// <summary>
	/// The auto mission tooltip opens; the new-table delay is used once, for the first tooltip at a table.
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
			this._gthis.isNewTable = false;
			return null;
		}
		
		
		public global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis;
		
	}
}
