/*
 * Buys one promotion item through IPurchaseFacade: getProductId builds the ProductId from the
 * action's parameters, runAction starts the purchase with it, and onPurchaseDone turns the outcome
 * into MADE_PURCHASE or CLOSED.
 */
namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// "Purchase item": the promotion item the action names ("productId", its "optionId") is
	/// bought; the popup ends MADE_PURCHASE when it was, CLOSED otherwise.
	/// </summary>
	public class PurchaseItemInAppController : global::lorvinor.serverpopup.inapp.InAppActionController
	{
		public PurchaseItemInAppController(global::lorvinor.purchase.IPurchaseFacade purchaseFacade)
		{
			this._purchaseFacade = purchaseFacade;
		}

		public global::lorvinor.purchase.IPurchaseFacade _purchaseFacade;

		public override void runAction()
		{
			this._purchaseFacade.makePromotionItemPurchase(this, this.getProductId()).continueWith<object>(new global::haxe.lang.Closure(this, "onPurchaseDone", 1439032482), null, null);
		}

		public virtual global::lorvinor.purchase.framework.common.services.data.ProductId getProductId()
		{
			// optionId arrives as a number and is truncated to int, so 3.0 and 3.9 both become 3.
			// If the parameter is absent, the ProductId gets no option at all rather than 0.
			global::haxe.lang.Null<double> optionId = this.getNumberParam("optionId");
			return new global::lorvinor.purchase.framework.common.services.data.ProductId(this.getParam("productId", null), optionId.hasValue ? new global::haxe.lang.Null<int>((int) optionId.@value, true) : default(global::haxe.lang.Null<int>));
		}

		public virtual void onPurchaseDone(global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> task)
		{
			// Purchased is the only result type that yields MADE_PURCHASE; faulted or cancelled
			// tasks and any other result type end CLOSED.
			bool purchased = !task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.type == global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Purchased;
			this.completeWith(purchased ? global::lorvinor.serverpopup.ServerPopupResultType.MADE_PURCHASE : global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
		}
	}
}
