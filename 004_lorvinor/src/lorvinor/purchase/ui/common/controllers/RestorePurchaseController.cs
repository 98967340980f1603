/*
 * Restore runs in two steps. First the store's unfinished purchases are gathered into the
 * executor; then, only if any exist, the inherited buy and onPurchaseFinished path verifies them.
 * The spinner comes up before the first step and is taken down on every way the flow can end.
 */
namespace lorvinor.purchase.ui.common.controllers
{
	/// <summary>
	/// Restores the purchases the store still holds: they are collected first, and when there are
	/// any the executor has them verified as PurchaseController does; with none it ends Closed.
	/// </summary>
	public class RestorePurchaseController : global::lorvinor.purchase.ui.common.controllers.PurchaseController
	{
		public RestorePurchaseController(global::lorvinor.purchase.framework.common.services.IPurchaseExecutorBuilder executorBuilder, global::britevex.shared.common.model.IBalance balance, global::lorvinor.presenters.SpinnerOverlayFactory spinnerOverlayFactory) : base(executorBuilder, balance, spinnerOverlayFactory)
		{
			// This runs after the base constructor, replacing its Regular mode with Restore before
			// the executor is built.
			this.mode = global::lorvinor.purchase.framework.common.services.data.PurchaseMode.Restore;
		}

		public override void onStart()
		{
			this.showSpinner();
			this._executor = this._executorBuilder.setProduct(this.product).setMode(this.mode).setCancellationToken(this.get_stopToken()).build();
			this._executor.collectPendingPurchasesFromStore().continueWith<object>(new global::haxe.lang.Closure(this, "onPendingPurchasesCollected", 87398319), null, null);
		}

		/// <summary>
		/// hasPendingPurchases is asked only after a successful collection; a failed collection
		/// ends as Error without asking it.
		/// </summary>
		public virtual void onPendingPurchasesCollected(global::hxasync.Task<global::Unit> task)
		{
			if (( task.get_isSuccessed() && this._executor.hasPendingPurchases() ))
			{
				// The spinner stays up here; the inherited onPurchaseFinished removes it when buy
				// ends.
				this._executor.buy().continueWith<object>(new global::haxe.lang.Closure(this, "onPurchaseFinished", 1380128658), null, null);
			}
			else
			{
				this.hideSpinner();
				this.complete(new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult(( task.get_isSuccessed() ? global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Closed : global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Error ), default(global::haxe.lang.Null<double>)));
			}

		}
	}
}
