namespace heat.rings.collectringspoints
{
	/// <summary>
	/// Collects a ring points bonus (the gifts tab's): the bonus is collected from the user bonuses
	/// service and the rings are read again; the points went into the ring in progress before the
	/// collect, and when they reached its target the ring is achieved with its jackpot and the
	/// points beyond go on into the next ring. Without a ring in progress nothing is collected
	/// (Skipped); a failed collect is Failed.
	/// </summary>
	public class CollectRingPointsService : global::haxe.lang.HxObject, global::heat.rings.collectringspoints.ICollectRingPointsService, global::hxautofac.IInjectable
	{
		public CollectRingPointsService(global::haxe.lang.EmptyObject empty)
		{
		}

		public CollectRingPointsService(global::heat.bonus.BonusService bonusService, global::Autofac.ILifetimeScope scope)
		{
			global::heat.rings.collectringspoints.CollectRingPointsService.__hx_ctor_heat_rings_collectringspoints_CollectRingPointsService(this, bonusService, scope);
		}

		public static void __hx_ctor_heat_rings_collectringspoints_CollectRingPointsService(global::heat.rings.collectringspoints.CollectRingPointsService __hx_this, global::heat.bonus.BonusService bonusService, global::Autofac.ILifetimeScope scope)
		{
			__hx_this._bonusService = bonusService;
			__hx_this._scope = scope;
		}

		public global::heat.bonus.BonusService _bonusService;

		public global::Autofac.ILifetimeScope _scope;

		public global::heat.rings.RingsService _ringsService;

		public global::heat.rings.dto.RingDto _ring;

		public int _pointsBefore;

		public global::hxasync.cancellation.CancellationToken _cancellationToken;

		public global::hxasync.TaskCompletionSource<global::heat.rings.collectringspoints.CollectRingPointsResult> _tcs;

		public virtual global::hxasync.Task<global::heat.rings.collectringspoints.CollectRingPointsResult> collect(double bonusId, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// The game's rings service is taken from the scope when a bonus is collected.
			this._ringsService = global::Autofac.ResolutionExtensions.Resolve<global::heat.rings.RingsService>(this._scope);
			this._ring = ( this._ringsService.data == null ) ? null : this._ringsService.data.getProgressingRing();
			if (this._ring == null)
			{
				return global::hxasync.Task<object>.forResult<global::heat.rings.collectringspoints.CollectRingPointsResult>(new global::haxe.lang.Null<global::heat.rings.collectringspoints.CollectRingPointsResult>(global::heat.rings.collectringspoints.CollectRingPointsResult.Skipped, true), cancellationToken);
			}

			this._pointsBefore = this._ring.currentPoints;
			this._cancellationToken = cancellationToken;
			this._tcs = new global::hxasync.TaskCompletionSource<global::heat.rings.collectringspoints.CollectRingPointsResult>((global::hxasync.cancellation.CancellationTokenSource) null);
			this._bonusService.collectBonusAsync(bonusId, cancellationToken).continueWith<object>(new global::haxe.lang.Closure(this, "onBonusCollected", 2104129385), null, null);
			return this._tcs.task;
		}

		public virtual void onBonusCollected(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			if (task.get_isFaulted() || task.get_isCancelled() || task.get_result().@value.index != 0)
			{
				this._tcs.setResult(global::heat.rings.collectringspoints.CollectRingPointsResult.Failed);
				return;
			}

			this._ringsService.loadRingsData(this._cancellationToken).continueWith<object>(new global::haxe.lang.Closure(this, "onRingsLoaded", 112207945), null, null);
		}

		public virtual void onRingsLoaded(global::hxasync.Task<global::Unit> task)
		{
			global::heat.rings.dto.RingDto ring = ( this._ringsService.data == null ) ? null : this._ringsService.data.getRingById(this._ring.id);
			if (task.get_isFaulted() || task.get_isCancelled() || ring == null)
			{
				this._tcs.setResult(global::heat.rings.collectringspoints.CollectRingPointsResult.Failed);
				return;
			}

			if (ring.state == "ACHIEVED")
			{
				global::heat.rings.dto.RingDto next = this._ringsService.data.getProgressingRing();
				int transfered = ( next == null ) ? 0 : next.currentPoints;
				this._tcs.setResult(global::heat.rings.collectringspoints.CollectRingPointsResult.CollectedWithRingAchived(ring.id, ring.chipsPrize, ( ring.targetPoints - this._pointsBefore ) + transfered, ring.targetPoints, transfered));
				return;
			}

			this._tcs.setResult(global::heat.rings.collectringspoints.CollectRingPointsResult.Collected(ring.currentPoints - this._pointsBefore, ring.currentPoints));
		}
	}
}
