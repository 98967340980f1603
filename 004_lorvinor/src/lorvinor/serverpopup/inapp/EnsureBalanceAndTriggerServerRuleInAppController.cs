namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// "Ensure balance and Claim Special Action": a player with less than the balance the action asks
	/// ("balance") is offered a fast purchase up to it first; with the balance, the
	/// special action the action names is claimed on the server. Without it the popup ends CLOSED.
	/// </summary>
	public class EnsureBalanceAndTriggerServerRuleInAppController : global::lorvinor.serverpopup.inapp.TriggerServerRuleInAppController
	{
		public EnsureBalanceAndTriggerServerRuleInAppController(global::lorvinor.controllers.IClaimSpecialActionService claimSpecialActionService, global::lorvinor.purchase.IPurchaseFacade purchaseFacade, global::britevex.shared.common.model.IBalance balance) : base(claimSpecialActionService)
		{
			this._purchaseFacade = purchaseFacade;
			this._balance = balance;
		}

		public global::lorvinor.purchase.IPurchaseFacade _purchaseFacade;

		public global::britevex.shared.common.model.IBalance _balance;

		public bool _purchased;

		public override void runAction()
		{
			global::haxe.lang.Null<double> required = this.getNumberParam("balance");
			double balance = ( required.hasValue ? required.@value : 0 );
			if (balance <= this._balance.get_realBalance())
			{
				this.claimSpecialAction();
				return;
			}
			this._purchaseFacade.makeFastPurchase(this, balance, balance, global::lorvinor.purchase.framework.common.services.data.PurchaseScreen.FastPurchaseLobbyBuyIn).continueWith<object>(new global::haxe.lang.Closure(this, "onPurchaseDone", 1439032482), null, null);
		}

		public virtual void onPurchaseDone(global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> task)
		{
			this._purchased = !task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.type == global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Purchased;
			if (this._purchased)
			{
				this.claimSpecialAction();
				return;
			}
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
		}

		public override void onSpecialActionClaimed(global::hxasync.Task<global::Unit> task)
		{
			this.completeWith(this._purchased ? global::lorvinor.serverpopup.ServerPopupResultType.MADE_PURCHASE : global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
		}
	}
}
