/*
 * Zero-argument callback that hands the captured SceneRingPopupView to
 * ringCollectingTooltipShowFunc and drops that function's return value. The function supplied with
 * the animation params, not the presenter, therefore decides how the view appears.
 */
namespace heat.rings.collectringspoints
{
	/// <summary>
	/// Shows the tooltip the way the caller of the collect asked for.
	/// </summary>
	public class RingsTooltipPresenter_getShowAction_184__Fun : global::haxe.lang.Function
	{
		public RingsTooltipPresenter_getShowAction_184__Fun(global::haxe.lang.Function ringCollectingTooltipShowFunc, global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView view) : base(0, 0)
		{
			this.ringCollectingTooltipShowFunc = ringCollectingTooltipShowFunc;
			this.view = view;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.ringCollectingTooltipShowFunc.__hx_invoke1_o(0.0, this.view);
			return null;
		}
		
		
		public global::haxe.lang.Function ringCollectingTooltipShowFunc;
		
		public global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView view;
		
	}
}
