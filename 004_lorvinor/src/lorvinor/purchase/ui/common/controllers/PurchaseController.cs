/*
 * The controller's result is settled once the executor's buy task ends, in onPurchaseFinished.
 */
namespace lorvinor.purchase.ui.common.controllers
{
	/// <summary>
	/// Buys one product: a purchase executor runs the payment server's transaction, the store
	/// purchase and the server's verification, under the spinner unless the caller turned it off.
	/// A verified purchase sets the player's chips to the server's total, is told to those above
	/// (PurchaseSuccessfullyCompletedEvent) and ends Purchased with the chips bought; a purchase the
	/// store charged nothing for ends NotCharged, one the player left or the store still holds
	/// Closed, one the device's store can't make NotAvailable, any other Error.
	/// </summary>
	public class PurchaseController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult>, global::hxautofac.IInjectable
	{
		/// <summary>
		/// By default the spinner is shown and the purchase runs in Regular mode. A caller changes
		/// withSpinnerOverlay, mode or product before onStart, because onStart reads all three.
		/// </summary>
		public PurchaseController(global::lorvinor.purchase.framework.common.services.IPurchaseExecutorBuilder executorBuilder, global::britevex.shared.common.model.IBalance balance, global::lorvinor.presenters.SpinnerOverlayFactory spinnerOverlayFactory)
		{
			this._executorBuilder = executorBuilder;
			this._balance = balance;
			this._spinnerOverlayFactory = spinnerOverlayFactory;
			this.withSpinnerOverlay = true;
			this.mode = global::lorvinor.purchase.framework.common.services.data.PurchaseMode.Regular;
		}

		public global::lorvinor.purchase.framework.common.services.IPurchaseExecutorBuilder _executorBuilder;

		public global::britevex.shared.common.model.IBalance _balance;

		public global::lorvinor.presenters.SpinnerOverlayFactory _spinnerOverlayFactory;

		/// <summary>
		/// Null whenever no overlay is on screen; hideSpinner relies on this to remove an overlay
		/// only once.
		/// </summary>
		public global::lorvinor.presenters.SpinnerOverlay _spinner;

		/// <summary>
		/// Must be set before onStart; it is handed to the executor builder there.
		/// </summary>
		public global::lorvinor.purchase.framework.common.services.data.Product product;

		public global::lorvinor.purchase.framework.common.services.data.PurchaseMode mode;

		public bool withSpinnerOverlay;

		/// <summary>
		/// Built anew in each onStart, so it holds the settings read at that time.
		/// </summary>
		public global::lorvinor.purchase.framework.common.services.IRestorePurchaseExecutor _executor;

		public override void onStart()
		{
			this.showSpinner();
			// The stop token ties the purchase to this controller's lifetime, so stopping the
			// controller cancels the purchase.
			this._executor = this._executorBuilder.setProduct(this.product).setMode(this.mode).setCancellationToken(this.get_stopToken()).build();
			this._executor.buy().continueWith<object>(new global::haxe.lang.Closure(this, "onPurchaseFinished", 1380128658), null, null);
		}

		public virtual void onPurchaseFinished(global::hxasync.Task<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> task)
		{
			this.hideSpinner();
			// Both a faulted task and a cancelled task become null here, which toPurchaseResult
			// turns into Error.
			global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult result = ( task.get_isSuccessed() ? task.get_result().@value : null );
			this.complete(this.toPurchaseResult(result));
		}

		public virtual global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult toPurchaseResult(global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult result)
		{
			if (( result == null ))
			{
				return new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult(global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Error, default(global::haxe.lang.Null<double>));
			}

			// The cases follow PurchaseServiceResult's indices, not PurchaseResultType's.
			switch (result.index)
			{
				case 0:
				{
					// The balance is set before the event is dispatched, so listeners already see
					// the new total. With params[1] = 5000 and params[2] = 125000, the real
					// balance becomes 125000 and the result is Purchased with 5000.
					this._balance.setRealBalance(global::haxe.lang.Runtime.toDouble(result.@params[2]));
					this.dispatchBubblingEvent(new global::lorvinor.purchase.ui.common.controllers.PurchaseSuccessfullyCompletedEvent());
					return new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult(global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Purchased, new global::haxe.lang.Null<double>(global::haxe.lang.Runtime.toDouble(result.@params[1]), true));
				}


				case 1:
				{
					return new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult(global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.NotCharged, default(global::haxe.lang.Null<double>));
				}


				case 2:
				case 3:
				{
					return new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult(global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Closed, default(global::haxe.lang.Null<double>));
				}


				case 4:
				{
					return new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult(global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.NotAvailable, default(global::haxe.lang.Null<double>));
				}


				default:
				{
					return new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult(global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Error, default(global::haxe.lang.Null<double>));
				}

			}
		}

		public virtual void showSpinner()
		{
			// With the overlay turned off, or with no view context, _spinner stays null and
			// hideSpinner does nothing.
			if (( this.withSpinnerOverlay && ( this.viewContext != null ) ))
			{
				this._spinner = this._spinnerOverlayFactory.get_spinner();
				this._spinner.set_showSpinner(true);
				this._spinner.addTo(((global::core.ui.IViewContext<global::Evtero.Scene.V3.ContainerNode>) (this.viewContext)).get_view());
			}

		}

		public virtual void hideSpinner()
		{
			if (( this._spinner != null ))
			{
				// The overlay is removed from the view it was added to, and the field is cleared
				// so a later call does not remove it again.
				this._spinner.removeFrom(((global::core.ui.IViewContext<global::Evtero.Scene.V3.ContainerNode>) (this.viewContext)).get_view());
				this._spinner = null;
			}

		}

		public override void onStop()
		{
			// Stopping in the middle of a purchase still takes the overlay down, and after
			// onPurchaseFinished this call does nothing.
			this.hideSpinner();
		}
	}
}
