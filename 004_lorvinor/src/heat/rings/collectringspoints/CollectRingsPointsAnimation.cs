namespace heat.rings.collectringspoints
{
	/// <summary>
	/// Shows collected ring points flying into the rings tooltip: the tooltip is made and put
	/// where the animation params say, crowns for the points are made on the bonus view, they fly
	/// to the ring once the bonus view shows its points, the ring fills, and a ring completed by
	/// the points is announced before the tooltip hides and goes. A failed or skipped collect shows
	/// nothing. For points that complete no ring, the ring is the one in progress.
	/// </summary>
	public class CollectRingsPointsAnimation : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public CollectRingsPointsAnimation(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public CollectRingsPointsAnimation(global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.rings.RingsService ringsService)
		{
			global::heat.rings.collectringspoints.CollectRingsPointsAnimation.__hx_ctor_heat_rings_collectringspoints_CollectRingsPointsAnimation(this, presenterFactory, ringsService);
		}
		
		
		public static void __hx_ctor_heat_rings_collectringspoints_CollectRingsPointsAnimation(global::heat.rings.collectringspoints.CollectRingsPointsAnimation __hx_this, global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.rings.RingsService ringsService)
		{
			__hx_this._presenterFactory = presenterFactory;
			__hx_this._ringsService = ringsService;
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::heat.rings.RingsService _ringsService;
		
		public virtual global::hxasync.Task<global::Unit> showCollectAnimation(global::heat.rings.collectringspoints.CollectRingPointsResult collectResult, global::heat.rings.collectringspoints.IRingPointsBonusView bonusView, global::heat.rings.collectringspoints.CollectRingsPointsAnimationParams animationParams, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			int ringId = 0;
			int collectedPoints = 0;
			int startPoints = 0;
			int targetPoints = 0;
			int transferedPoints = 0;
			bool ringAchieved = false;
			switch (collectResult.index)
			{
				case 0:
				{
					ringId = global::haxe.lang.Runtime.toInt(collectResult.@params[0]);
					collectedPoints = global::haxe.lang.Runtime.toInt(collectResult.@params[2]);
					targetPoints = global::haxe.lang.Runtime.toInt(collectResult.@params[3]);
					transferedPoints = global::haxe.lang.Runtime.toInt(collectResult.@params[4]);
					startPoints = ( targetPoints - transferedPoints );
					ringAchieved = true;
					break;
				}
				
				
				case 1:
				{
					global::heat.rings.dto.RingDto ring = ( ( this._ringsService.data == null ) ? null : this._ringsService.data.getProgressingRing() );
					if (( ring == null ))
					{
						return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null);
					}
					
					ringId = ring.id;
					collectedPoints = global::haxe.lang.Runtime.toInt(collectResult.@params[0]);
					transferedPoints = collectedPoints;
					startPoints = ( global::haxe.lang.Runtime.toInt(collectResult.@params[1]) - collectedPoints );
					targetPoints = ring.targetPoints;
					break;
				}
				
				
				default:
				{
					return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null);
				}
				
			}
			
			global::hxasync.Task<global::heat.rings.collectringspoints.RingsTooltipPresenter> createTooltip = this._presenterFactory.createAndInitializeAsync_heat_views_ext_rings_collectRingPoints_SceneRingPopupView_heat_rings_collectringspoints_RingsTooltipPresenter(typeof(global::heat.rings.collectringspoints.RingsTooltipPresenter), cancellationToken);
			return createTooltip.continueWithTask<global::Unit>(new global::heat.rings.collectringspoints.CollectRingsPointsAnimation_showCollectAnimation_77__Fun(bonusView, animationParams, ringId, collectedPoints, startPoints, targetPoints, transferedPoints, ringAchieved, cancellationToken), null, null);
		}
		
		
	}
}
