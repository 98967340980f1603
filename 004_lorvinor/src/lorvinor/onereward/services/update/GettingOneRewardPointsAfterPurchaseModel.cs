namespace lorvinor.onereward.services.update
{
	/// <summary>
	/// The OneReward points a purchase brought: every status the notifier reports with more points
	/// than the last one is kept as a pending update; the purchase popup plays it once
	/// (tryDisplayCustomAnimation) and nothing when none is pending.
	/// </summary>
	public class GettingOneRewardPointsAfterPurchaseModel : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable
	{
		public GettingOneRewardPointsAfterPurchaseModel(global::haxe.lang.EmptyObject empty)
		{
		}

		public GettingOneRewardPointsAfterPurchaseModel(global::lorvinor.onereward.services.IOneRewardStatusUpdateNotifier notifier)
		{
			global::lorvinor.onereward.services.update.GettingOneRewardPointsAfterPurchaseModel.__hx_ctor_lorvinor_onereward_services_update_GettingOneRewardPointsAfterPurchaseModel(this, notifier);
		}


		public static void __hx_ctor_lorvinor_onereward_services_update_GettingOneRewardPointsAfterPurchaseModel(global::lorvinor.onereward.services.update.GettingOneRewardPointsAfterPurchaseModel __hx_this, global::lorvinor.onereward.services.IOneRewardStatusUpdateNotifier notifier)
		{
			__hx_this._lastPoints = -1;
			__hx_this._subscription = notifier.subscribeForStatusUpdate(new global::haxe.lang.Closure(__hx_this, "onStatusUpdate", 387822234));
		}

		public global::System.IDisposable _subscription;

		public int _lastPoints;

		public global::lorvinor.onereward.services.update.OneRewardUpdatePayloadDto _pendingUpdate;

		public virtual void onStatusUpdate(global::lorvinor.onereward.services.OneRewardStatusUpdate update)
		{
			if (update.index != 0)
			{
				return;
			}
			int points = ((global::lorvinor.onereward.services.OneRewardStatus) update.@params[0]).statusPoints;
			if (this._lastPoints >= 0 && points > this._lastPoints)
			{
				this._pendingUpdate = new global::lorvinor.onereward.services.update.OneRewardUpdatePayloadDto(this._lastPoints, points);
			}
			this._lastPoints = points;
		}

		/// <summary>
		/// display(update, cancellationToken) plays the pending update; its task is the result.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> tryDisplayCustomAnimation(global::haxe.lang.Function display, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::lorvinor.onereward.services.update.OneRewardUpdatePayloadDto update = this._pendingUpdate;
			this._pendingUpdate = null;
			if (update == null)
			{
				return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null);
			}
			return (global::hxasync.Task<global::Unit>) display.__hx_invoke2_o(0.0, update, 0.0, cancellationToken);
		}

		public virtual void Dispose()
		{
			this._subscription.Dispose();
		}
	}
}
