/*
 * Runs once the task that creates the RingsTooltipPresenter ends, and starts the stepped
 * animation. It holds every value of the collect and passes them unchanged to a
 * CollectRingsPointsAnimation_showCollectAnimation_93__Fun at step 0. It returns the task that
 * step returns, so the caller's task follows the whole sequence.
 */
namespace heat.rings.collectringspoints
{
	/// <summary>
	/// The tooltip is made: it takes the animation params and goes into its container, then the
	/// steps of the animation run one after another.
	/// </summary>
	public class CollectRingsPointsAnimation_showCollectAnimation_77__Fun : global::haxe.lang.Function
	{
		public CollectRingsPointsAnimation_showCollectAnimation_77__Fun(global::heat.rings.collectringspoints.IRingPointsBonusView bonusView, global::heat.rings.collectringspoints.CollectRingsPointsAnimationParams animationParams, int ringId, int collectedPoints, int startPoints, int targetPoints, int transferedPoints, bool ringAchieved, global::hxasync.cancellation.CancellationToken cancellationToken) : base(1, 0)
		{
			this.bonusView = bonusView;
			this.animationParams = animationParams;
			this.ringId = ringId;
			this.collectedPoints = collectedPoints;
			this.startPoints = startPoints;
			this.targetPoints = targetPoints;
			this.transferedPoints = transferedPoints;
			this.ringAchieved = ringAchieved;
			this.cancellationToken = cancellationToken;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The finished task is cast straight from the object slot, with no undefined check.
			global::hxasync.Task<global::heat.rings.collectringspoints.RingsTooltipPresenter> created = ((global::hxasync.Task<global::heat.rings.collectringspoints.RingsTooltipPresenter>) (__fn_dyn1) );
			if (created.get_isFaulted())
			{
				// A failed creation turns into a faulted Task<Unit> with the same error; no
				// tooltip exists yet, so there is nothing to remove.
				return global::hxasync.Task<object>.forError<global::Unit>(created.get_error());
			}
			
			if (created.get_isCancelled())
			{
				// Cancellation likewise returns before any tooltip is added.
				return global::hxasync.Task<object>.cancelled<global::Unit>();
			}
			
			// value unwraps the Null wrapper around the result.
			global::heat.rings.collectringspoints.RingsTooltipPresenter tooltip = created.get_result().value;
			// The params go onto the presenter before its view is put into the container.
			tooltip.animaitonParams = this.animationParams;
			this.animationParams.ringsTooltipContainer.addTooltip(tooltip.view);
			global::heat.rings.collectringspoints.CollectRingsPointsAnimation_showCollectAnimation_93__Fun nextStep = new global::heat.rings.collectringspoints.CollectRingsPointsAnimation_showCollectAnimation_93__Fun(0, tooltip, this.bonusView, this.animationParams, this.ringId, this.collectedPoints, this.startPoints, this.targetPoints, this.transferedPoints, this.ringAchieved, this.cancellationToken);
			// Step 0 is given an already completed Task<Unit>, which passes its fault check, so
			// crown preparation starts at once.
			return nextStep.__hx_invoke1_o(0.0, global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null));
		}
		
		
		public global::heat.rings.collectringspoints.IRingPointsBonusView bonusView;
		
		public global::heat.rings.collectringspoints.CollectRingsPointsAnimationParams animationParams;
		
		public int ringId;
		
		public int collectedPoints;
		
		public int startPoints;
		
		public int targetPoints;
		
		public int transferedPoints;
		
		public bool ringAchieved;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
	}
}
