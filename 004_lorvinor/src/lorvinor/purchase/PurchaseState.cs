namespace lorvinor.purchase
{
	/// <summary>
	/// Whether one of the facade's purchase screens is open; those who must not start a second
	/// purchase check it or wait for the running one to finish.
	/// </summary>
	public class PurchaseState : global::haxe.lang.HxObject, global::lorvinor.purchase.IPurchaseState
	{
		public PurchaseState(global::haxe.lang.EmptyObject empty)
		{
		}


		public PurchaseState()
		{
			global::lorvinor.purchase.PurchaseState.__hx_ctor_pf_purchase_PurchaseState(this);
		}


		public static void __hx_ctor_pf_purchase_PurchaseState(global::lorvinor.purchase.PurchaseState __hx_this)
		{
			__hx_this.purchaseFinished = global::momo.signals._Signal0.Signal0_Impl_._new();
		}


		public bool _isPurchaseInProgress;

		public global::momo.signals.SignalBase0 purchaseFinished;

		public virtual bool get_isPurchaseInProgress()
		{
			return this._isPurchaseInProgress;
		}


		public virtual void startPurchase()
		{
			this._isPurchaseInProgress = true;
		}


		public virtual void finishPurchase()
		{
			if (this._isPurchaseInProgress)
			{
				this._isPurchaseInProgress = false;
				this.purchaseFinished.emit();
			}

		}


		/// <summary>
		/// Ends at once when no purchase runs, otherwise when the running one finishes.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> waitForPurchaseFinish(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			if ( ! (this._isPurchaseInProgress) )
			{
				return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), cancellationToken);
			}

			return global::lorvinor.utils.tasks.TaskUtils.signalToTask(this.purchaseFinished, cancellationToken);
		}

	}
}
