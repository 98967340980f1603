namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// "Purchase product and Claim Special Action": the promotion item the action names
	/// ("productId", "optionId") is bought, then the special action it names ("name") is claimed on
	/// the server; the popup ends MADE_PURCHASE. Not bought, it ends CLOSED.
	/// </summary>
	public class PurchaseProductAndTriggerServerRuleInAppController : global::lorvinor.serverpopup.inapp.TriggerServerRuleInAppController
	{
		public PurchaseProductAndTriggerServerRuleInAppController(global::lorvinor.controllers.IClaimSpecialActionService claimSpecialActionService, global::lorvinor.purchase.IPurchaseFacade purchaseFacade) : base(claimSpecialActionService)
		{
			this._purchaseFacade = purchaseFacade;
		}

		public global::lorvinor.purchase.IPurchaseFacade _purchaseFacade;

		public override void runAction()
		{
			global::haxe.lang.Null<double> optionId = this.getNumberParam("optionId");
			global::lorvinor.purchase.framework.common.services.data.ProductId productId = new global::lorvinor.purchase.framework.common.services.data.ProductId(this.getParam("productId", null), optionId.hasValue ? new global::haxe.lang.Null<int>((int) optionId.@value, true) : default(global::haxe.lang.Null<int>));
			this._purchaseFacade.makePromotionItemPurchase(this, productId).continueWith<object>(new global::haxe.lang.Closure(this, "onPurchaseDone", 1439032482), null, null);
		}

		public virtual void onPurchaseDone(global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> task)
		{
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.type == global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Purchased)
			{
				this.claimSpecialAction();
				return;
			}
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
		}

		public override void onSpecialActionClaimed(global::hxasync.Task<global::Unit> task)
		{
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.MADE_PURCHASE, null);
		}
	}
}
