/*
 * A no-argument callable that keeps the presenter and hides its _tooltip when invoked.
 */
namespace heat.megabonus.gameTable
{
	/// <summary>
	/// The auto mission tooltip closes after its time.
	/// </summary>
	public class MegabonusTableIndicatorPresenter_showMissionTooltip_509__Fun : global::haxe.lang.Function
	{
		public MegabonusTableIndicatorPresenter_showMissionTooltip_509__Fun(global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// _tooltip is read at call time, so whichever tooltip the presenter holds then is the
			// one hidden.
			this._gthis._tooltip.hide();
			return null;
		}
		
		
		public global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis;
		
	}
}
