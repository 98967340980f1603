/*
 * Collects the settings for one purchase and turns them into a PurchaseExecutor. The payment
 * service, purchase manager and analytics tracker come in through the constructor. The product,
 * mode, cancellation token and store finished signal are set through chained setters, each
 * returning the builder. build copies whatever is set at that moment into a new executor, so the
 * setters must run before build. Settings stay on the builder, so a later build reuses any that
 * were not set again.
 */
namespace lorvinor.purchase.framework.common.services
{
	/// <summary>
	/// Makes the executor of one purchase: the product, mode, cancellation and the signal for the
	/// end of the store step that the purchase screen sets, with the payment service, the store and
	/// analytics the executor works with. Without a signal of its own the executor gets a new one.
	/// </summary>
	public class PurchaseExecutorBuilder : global::haxe.lang.HxObject, global::lorvinor.purchase.framework.common.services.IPurchaseExecutorBuilder, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Leaves every field at its default; the services stay null until something assigns them.
		/// </summary>
		public PurchaseExecutorBuilder(global::haxe.lang.EmptyObject empty)
		{
		}


		public PurchaseExecutorBuilder(global::lorvinor.purchase.framework.common.services.IPaymentService paymentService, global::lorvinor.purchase.framework.store.IPurchaseManager purchaseManager, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker)
		{
			global::lorvinor.purchase.framework.common.services.PurchaseExecutorBuilder.__hx_ctor_pf_purchase_framework_common_services_PurchaseExecutorBuilder(this, paymentService, purchaseManager, analyticsTracker);
		}


		/// <summary>
		/// The constructor body lives in this static method so that it can run on an instance made
		/// through the EmptyObject constructor.
		/// </summary>
		public static void __hx_ctor_pf_purchase_framework_common_services_PurchaseExecutorBuilder(global::lorvinor.purchase.framework.common.services.PurchaseExecutorBuilder __hx_this, global::lorvinor.purchase.framework.common.services.IPaymentService paymentService, global::lorvinor.purchase.framework.store.IPurchaseManager purchaseManager, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker)
		{
			__hx_this._paymentService = paymentService;
			__hx_this._purchaseManager = purchaseManager;
			__hx_this._analyticsTracker = analyticsTracker;
		}


		public global::lorvinor.purchase.framework.common.services.IPaymentService _paymentService;

		public global::lorvinor.purchase.framework.store.IPurchaseManager _purchaseManager;

		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;

		/// <summary>
		/// Null until setProduct is called; build copies it as it is.
		/// </summary>
		public global::lorvinor.purchase.framework.common.services.data.Product _product;

		public global::lorvinor.purchase.framework.common.services.data.PurchaseMode _mode;

		/// <summary>
		/// The default token unless setCancellationToken is called.
		/// </summary>
		public global::hxasync.cancellation.CancellationToken _cancellationToken;

		/// <summary>
		/// Null until onFinishedBuyingInStore is called; build checks this one.
		/// </summary>
		public global::momo.signals.SignalBase0 _finishedBuyingInStore;

		/// <summary>
		/// Each call returns a fresh executor, typed as IRestorePurchaseExecutor. Two builds with
		/// no setter calls in between get the same product, mode and token.
		/// </summary>
		public virtual global::lorvinor.purchase.framework.common.services.IRestorePurchaseExecutor build()
		{
			global::lorvinor.purchase.framework.common.services.PurchaseExecutor executor = new global::lorvinor.purchase.framework.common.services.PurchaseExecutor();
			executor.paymentService = this._paymentService;
			executor.purchaseManager = this._purchaseManager;
			executor.analyticsTracker = this._analyticsTracker;
			executor.product = this._product;
			executor.mode = this._mode;
			executor.cancellationToken = this._cancellationToken;
			// Without a signal, each build makes a new Signal0 that no caller holds, so nothing
			// outside hears the executor fire it. A signal that was set is shared by every
			// executor built while it stays set.
			executor.finishedBuyingInStore = ( (( this._finishedBuyingInStore != null )) ? (this._finishedBuyingInStore) : (global::momo.signals._Signal0.Signal0_Impl_._new()) );
			return executor;
		}


		public virtual global::lorvinor.purchase.framework.common.services.IPurchaseExecutorBuilder setCancellationToken(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// A later call replaces the earlier token; the last value before build wins.
			this._cancellationToken = cancellationToken;
			return this;
		}


		public virtual global::lorvinor.purchase.framework.common.services.IPurchaseExecutorBuilder onFinishedBuyingInStore(global::momo.signals.SignalBase0 signal)
		{
			// Passing null here brings back the new-signal fallback in build.
			this._finishedBuyingInStore = signal;
			return this;
		}


		public virtual global::lorvinor.purchase.framework.common.services.IPurchaseExecutorBuilder setMode(global::lorvinor.purchase.framework.common.services.data.PurchaseMode mode)
		{
			this._mode = mode;
			return this;
		}


		public virtual global::lorvinor.purchase.framework.common.services.IPurchaseExecutorBuilder setProduct(global::lorvinor.purchase.framework.common.services.data.Product product)
		{
			this._product = product;
			return this;
		}

	}
}
