/*
 * Tracks OneReward points across status updates and keeps a running sum of increases until the
 * caller takes it. The constructor subscribes at once, so updates that arrive before any popup are
 * already counted, and Dispose ends that subscription. Only rises count; a drop just moves the
 * baseline.
 */
namespace lorvinor.onereward.services.update
{
	/// <summary>
	/// The OneReward points a level-up brought: the points every status the notifier reports adds
	/// to the last one are gathered, and the level-up popup takes them all at once (flushPoints).
	/// </summary>
	public class GettingOneRewardAfterLevelUpModel : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable
	{
		public GettingOneRewardAfterLevelUpModel(global::haxe.lang.EmptyObject empty)
		{
		}

		public GettingOneRewardAfterLevelUpModel(global::lorvinor.onereward.services.IOneRewardStatusUpdateNotifier notifier)
		{
			global::lorvinor.onereward.services.update.GettingOneRewardAfterLevelUpModel.__hx_ctor_lorvinor_onereward_services_update_GettingOneRewardAfterLevelUpModel(this, notifier);
		}


		public static void __hx_ctor_lorvinor_onereward_services_update_GettingOneRewardAfterLevelUpModel(global::lorvinor.onereward.services.update.GettingOneRewardAfterLevelUpModel __hx_this, global::lorvinor.onereward.services.IOneRewardStatusUpdateNotifier notifier)
		{
			// -1 marks that no status has been seen yet, so the first status only sets the
			// baseline and adds nothing.
			__hx_this._lastPoints = -1;
			__hx_this._subscription = notifier.subscribeForStatusUpdate(new global::haxe.lang.Closure(__hx_this, "onStatusUpdate", 387822234));
		}

		public global::System.IDisposable _subscription;

		public int _lastPoints;

		public int _pendingPoints;

		public virtual void onStatusUpdate(global::lorvinor.onereward.services.OneRewardStatusUpdate update)
		{
			// Only the first case (index 0), which carries a OneRewardStatus, is used; other cases
			// leave both counters alone.
			if (update.index != 0)
			{
				return;
			}
			int points = ((global::lorvinor.onereward.services.OneRewardStatus) update.@params[0]).statusPoints;
			// With a baseline of 100, an update to 130 adds 30. A later 120 adds nothing but makes
			// 120 the baseline, so 150 then adds 30 more.
			if (this._lastPoints >= 0 && points > this._lastPoints)
			{
				this._pendingPoints += points - this._lastPoints;
			}
			this._lastPoints = points;
		}

		public virtual int flushPoints()
		{
			int points = this._pendingPoints;
			this._pendingPoints = 0;
			return points;
		}

		public virtual void Dispose()
		{
			this._subscription.Dispose();
		}
	}
}
