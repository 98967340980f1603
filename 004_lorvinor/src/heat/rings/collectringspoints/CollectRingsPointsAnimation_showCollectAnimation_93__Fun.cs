/*
 * Drives the collect animation as a chain of continuations. Each instance holds one step number
 * and all values of the collect, starts that step's task, and attaches a new instance for step + 1
 * through continueWithTask. Every way out, whether after step 3 or on an earlier fault or cancel,
 * removes the tooltip once and returns the task it was given. The caller therefore gets the
 * outcome of the last step that ran.
 */
namespace heat.rings.collectringspoints
{
	/// <summary>
	/// One step of the animation, run when the step before it ended: 0 makes the crowns, 1 flies
	/// them to the ring once the bonus view shows its points, 2 announces a completed ring, 3 hides
	/// the tooltip; after the last step, or when a step failed or was cancelled, the tooltip is
	/// taken away and the outcome is passed on.
	/// </summary>
	public class CollectRingsPointsAnimation_showCollectAnimation_93__Fun : global::haxe.lang.Function
	{
		public CollectRingsPointsAnimation_showCollectAnimation_93__Fun(int step, global::heat.rings.collectringspoints.RingsTooltipPresenter tooltip, global::heat.rings.collectringspoints.IRingPointsBonusView bonusView, global::heat.rings.collectringspoints.CollectRingsPointsAnimationParams animationParams, int ringId, int collectedPoints, int startPoints, int targetPoints, int transferedPoints, bool ringAchieved, global::hxasync.cancellation.CancellationToken cancellationToken) : base(1, 0)
		{
			this.step = step;
			this.tooltip = tooltip;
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
			global::hxasync.Task<global::Unit> previous = ((global::hxasync.Task<global::Unit>) (__fn_dyn1) );
			// A faulted or cancelled previous step skips all remaining steps; previous is returned
			// so its error or cancelled state reaches the caller.
			if (( previous.get_isFaulted() || previous.get_isCancelled() ))
			{
				this.removeTooltip();
				return previous;
			}
			
			global::hxasync.Task<global::Unit> current = default(global::hxasync.Task<global::Unit>);
			switch (this.step)
			{
				case 0:
				{
					// For example, an instance with step 0 makes the crowns; when that task ends,
					// a new instance with step 1 runs with the result.
					current = this.tooltip.prepareCrownsForAnimation(this.collectedPoints, this.transferedPoints, this.bonusView, this.cancellationToken);
					break;
				}
				
				
				case 1:
				{
					global::Evtero.Actions.AbstractAction waitForPoints = new global::momo.ext.actions.LazyAction(new global::heat.rings.collectringspoints.CollectRingsPointsAnimation_showCollectAnimation_118__Fun(this.bonusView, this.cancellationToken));
					current = this.tooltip.startBonusTransferAnimation(waitForPoints, this.ringId, this.startPoints, this.targetPoints, this.transferedPoints, this.cancellationToken);
					break;
				}
				
				
				case 2:
				{
					// When no ring was achieved, a completed task is used, so the chain goes
					// straight on to step 3 without changing the step numbering.
					current = ( this.ringAchieved ? this.tooltip.showRingAchived(this.ringId, this.cancellationToken) : global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null) );
					break;
				}
				
				
				case 3:
				{
					current = this.tooltip.finishBonusTransferAnimation(this.cancellationToken);
					break;
				}
				
				
				default:
				{
					// Reached as step 4, after finishBonusTransferAnimation; previous is then that
					// step's successful task.
					this.removeTooltip();
					return previous;
				}
				
			}
			
			// With continueWithTask, the returned task follows the one the next instance returns,
			// so the outer task ends only when the chain ends.
			return current.continueWithTask<global::Unit>(new global::heat.rings.collectringspoints.CollectRingsPointsAnimation_showCollectAnimation_93__Fun(( this.step + 1 ), this.tooltip, this.bonusView, this.animationParams, this.ringId, this.collectedPoints, this.startPoints, this.targetPoints, this.transferedPoints, this.ringAchieved, this.cancellationToken), null, null);
		}
		
		
		public virtual void removeTooltip()
		{
			// The view is taken off and disposed through the container strategy before the
			// presenter itself is disposed.
			this.animationParams.ringsTooltipContainer.removeAndDisposeTooltip(this.tooltip.view);
			this.tooltip.Dispose();
		}
		
		
		public int step;
		
		public global::heat.rings.collectringspoints.RingsTooltipPresenter tooltip;
		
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
