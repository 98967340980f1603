namespace heat.megabonus.gameTable
{
	/// <summary>
	/// Before the indicator opens its bar is emptied, so the progress that follows fills it from the start rather than from what an earlier display left.
	/// </summary>
	public class MegabonusTableIndicatorPresenter_getShowMegabonusIndicatorAction_478__Fun : global::haxe.lang.Function
	{
		public MegabonusTableIndicatorPresenter_getShowMegabonusIndicatorAction_478__Fun(global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.view.missionProgress.Numeric.Value = ((float) (0) );
			return null;
		}
		
		
		public global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis;
		
	}
}
