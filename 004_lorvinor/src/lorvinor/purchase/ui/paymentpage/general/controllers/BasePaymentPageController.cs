/*
 * Runs one purchase as a child controller and ends the screen with its result. buy builds a
 * Product from the chosen option, the page id and this screen, then starts a PurchaseController
 * under the same view context. onPurchaseFinished drops that child and keeps the result. When the
 * result brings error popup data, the popup is shown first and onErrorPopupClosed completes with
 * the stored result.
 */
namespace lorvinor.purchase.ui.paymentpage.general.controllers
{
	/// <summary>
	/// Base of the screens that sell packages of a payment page (the store, the fast purchase):
	/// the package the player picked is bought (PurchaseController); a purchase that did not go
	/// through is told in the error popup; the screen ends with the purchase's result.
	/// </summary>
	public class BasePaymentPageController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult>
	{
		public BasePaymentPageController(global::britevex.shared.ControllerFactory controllerFactory)
		{
			this._controllerFactory = controllerFactory;
		}


		/// <summary>
		/// Builds the purchase and error popup children, each bound to this screen's viewContext
		/// before it is added.
		/// </summary>
		public global::britevex.shared.ControllerFactory _controllerFactory;

		/// <summary>
		/// Never set in this code; whatever it holds when buy runs is stamped on the product, and
		/// the store also sends it to the old payment server.
		/// </summary>
		public global::lorvinor.purchase.framework.common.services.data.PurchaseScreen screen;

		/// <summary>
		/// Replaced on every buy call; onPurchaseFinished removes and disposes whichever controller
		/// it holds then.
		/// </summary>
		public global::lorvinor.purchase.ui.common.controllers.PurchaseController _purchaseController;

		public global::lorvinor.controllers.ErrorPopupController _errorPopup;

		/// <summary>
		/// Kept across the error popup so the screen completes with the purchase's result rather
		/// than the popup's.
		/// </summary>
		public global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult _purchaseResult;

		/// <summary>
		/// The option of a page is bought as sold from this screen.
		/// </summary>
		public virtual void buy(global::lorvinor.purchase.framework.common.services.data.ProductId id, int paymentPageId)
		{
			global::lorvinor.purchase.framework.common.services.data.Product product = new global::lorvinor.purchase.framework.common.services.data.Product();
			product.id = id;
			product.paymentPageId = paymentPageId;
			product.screen = this.screen;
			// The child is created fresh for each purchase and shares this screen's view context,
			// so its own views open on the same surface.
			this._purchaseController = this._controllerFactory.createEx<global::lorvinor.purchase.ui.common.controllers.PurchaseController>(typeof(global::lorvinor.purchase.ui.common.controllers.PurchaseController), null).withContext(this.viewContext).build();
			this._purchaseController.product = product;
			this.addController(this._purchaseController);
			// The continuation names its handler by string, so renaming onPurchaseFinished breaks
			// it.
			this._purchaseController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onPurchaseFinished", 1380128658), null, null);
		}


		public virtual void onPurchaseFinished(global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> task)
		{
			// The child is removed and disposed before anything else runs, so an error popup never
			// sits on top of a live purchase controller.
			this.removeController(this._purchaseController);
			this._purchaseController.Dispose();
			// A purchase task that did not succeed becomes an Error result with no amount, so the
			// steps below always have a result to read.
			this._purchaseResult = ( (task.get_isSuccessed()) ? (task.get_result().@value) : (new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult(global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Error, default(global::haxe.lang.Null<double>))) );
			global::lorvinor.presenters.popup.SystemPopupData errorData = this._purchaseResult.get_errorPopupData();
			// No popup data means nothing to tell the player; the screen ends here with the result
			// as it is.
			if (( errorData == null ))
			{
				this.complete(this._purchaseResult);
				return;
			}

			this._errorPopup = this._controllerFactory.createEx<global::lorvinor.controllers.ErrorPopupController>(typeof(global::lorvinor.controllers.ErrorPopupController), null).withContext(this.viewContext).build();
			this._errorPopup.setup(errorData);
			this.addController(this._errorPopup);
			this._errorPopup.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onErrorPopupClosed", 80153935), null, null);
		}


		public virtual void onErrorPopupClosed(object task)
		{
			this.removeController(this._errorPopup);
			this._errorPopup.Dispose();
			// The popup's own result is ignored; the screen ends with the purchase result kept in
			// onPurchaseFinished.
			this.complete(this._purchaseResult);
		}

	}
}
