/*
 * Shows the general lobby payment page through IPurchaseFacade, with this controller passed as the
 * owner, and onPurchaseDone turns the purchase task's outcome into the popup's result.
 */
namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// "Payment page": the lobby's payment page opens; the popup ends MADE_PURCHASE when the player
	/// bought chips there, CLOSED otherwise.
	/// </summary>
	public class PaymentPageInAppController : global::lorvinor.serverpopup.inapp.InAppActionController
	{
		public PaymentPageInAppController(global::lorvinor.purchase.IPurchaseFacade purchaseFacade)
		{
			this._purchaseFacade = purchaseFacade;
		}

		public global::lorvinor.purchase.IPurchaseFacade _purchaseFacade;

		public override void runAction()
		{
			this._purchaseFacade.showPaymentPage(this, global::lorvinor.purchase.framework.common.services.data.PurchaseScreen.GeneralPaymentPageLobby).continueWith<object>(new global::haxe.lang.Closure(this, "onPurchaseDone", 1439032482), null, null);
		}

		public virtual void onPurchaseDone(global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> task)
		{
			// Only a task that neither faulted nor was cancelled and whose result type is
			// Purchased counts, so a dismissed page and an error both give CLOSED.
			bool purchased = !task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.type == global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Purchased;
			this.completeWith(purchased ? global::lorvinor.serverpopup.ServerPopupResultType.MADE_PURCHASE : global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
		}
	}
}
