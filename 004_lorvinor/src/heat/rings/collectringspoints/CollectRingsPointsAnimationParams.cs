/*
 * Plain holder for the five values one collect animation needs. The constructor only copies them,
 * with no checks. The animation steps and the tooltip presenter read the fields later; for
 * instance, ringsTooltipContainer is used to add the tooltip view at the start and to remove and
 * dispose it at the end.
 */
namespace heat.rings.collectringspoints
{
	/// <summary>
	/// How a collect of ring points is shown: where the rings tooltip goes, the function that shows
	/// it, how the crowns' flight ends, which crown flies, and the function to call when the points
	/// complete a ring (it may be null).
	/// </summary>
	public class CollectRingsPointsAnimationParams : global::haxe.lang.HxObject
	{
		/// <summary>
		/// This constructor leaves every field null.
		/// </summary>
		public CollectRingsPointsAnimationParams(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public CollectRingsPointsAnimationParams(global::heat.rings.collectringspoints.ringstooltipcontainer.IRingsTooltipContainerStrategy ringsTooltipContainer, global::haxe.lang.Function ringCollectingTooltipShowFunc, global::heat.rings.collectringspoints.CrownTransferCompletedAnimation crownTransferCompleted, global::heat.rings.collectringspoints.FlyingCrownType flyingCrownType, global::haxe.lang.Function needShowRingAchievedPopupCallBack)
		{
			// Delegates to the static helper below, which does the whole setup.
			global::heat.rings.collectringspoints.CollectRingsPointsAnimationParams.__hx_ctor_heat_rings_collectringspoints_CollectRingsPointsAnimationParams(this, ringsTooltipContainer, ringCollectingTooltipShowFunc, crownTransferCompleted, flyingCrownType, needShowRingAchievedPopupCallBack);
		}
		
		
		public static void __hx_ctor_heat_rings_collectringspoints_CollectRingsPointsAnimationParams(global::heat.rings.collectringspoints.CollectRingsPointsAnimationParams __hx_this, global::heat.rings.collectringspoints.ringstooltipcontainer.IRingsTooltipContainerStrategy ringsTooltipContainer, global::haxe.lang.Function ringCollectingTooltipShowFunc, global::heat.rings.collectringspoints.CrownTransferCompletedAnimation crownTransferCompleted, global::heat.rings.collectringspoints.FlyingCrownType flyingCrownType, global::haxe.lang.Function needShowRingAchievedPopupCallBack)
		{
			// Arguments are stored as given; a null is kept, not replaced.
			__hx_this.ringsTooltipContainer = ringsTooltipContainer;
			__hx_this.ringCollectingTooltipShowFunc = ringCollectingTooltipShowFunc;
			__hx_this.crownTransferCompleted = crownTransferCompleted;
			__hx_this.flyingCrownType = flyingCrownType;
			__hx_this.needShowRingAchievedPopupCallBack = needShowRingAchievedPopupCallBack;
		}
		
		
		public global::heat.rings.collectringspoints.ringstooltipcontainer.IRingsTooltipContainerStrategy ringsTooltipContainer;
		
		/// <summary>
		/// Called by RingsTooltipPresenter_getShowAction_184__Fun with the tooltip's
		/// SceneRingPopupView as its one argument.
		/// </summary>
		public global::haxe.lang.Function ringCollectingTooltipShowFunc;
		
		/// <summary>
		/// Either CrownTransferCompletedAnimation.Skip or ShowCrownShine, the only two cases that
		/// enum defines.
		/// </summary>
		public global::heat.rings.collectringspoints.CrownTransferCompletedAnimation crownTransferCompleted;
		
		public global::heat.rings.collectringspoints.FlyingCrownType flyingCrownType;
		
		public global::haxe.lang.Function needShowRingAchievedPopupCallBack;
		
	}
}
