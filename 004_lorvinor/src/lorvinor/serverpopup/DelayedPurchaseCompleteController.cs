namespace lorvinor.serverpopup
{
	/// <summary>
	/// A purchase the server completed later than the store ("14"): the chips bought ("amount") are
	/// added to the player's, the purchase success popup shows them and the purchase is told to
	/// those above (PurchaseSuccessfullyCompletedEvent); the popup ends with MADE_PURCHASE once the
	/// success popup closed.
	/// </summary>
	public class DelayedPurchaseCompleteController : global::lorvinor.serverpopup.DynamicPopupController
	{
		public DelayedPurchaseCompleteController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::britevex.shared.common.model.IBalance balance)
		{
			this._presenterFactory = presenterFactory;
			this._balance = balance;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::britevex.shared.common.model.IBalance _balance;

		public global::lorvinor.presenters.popup.AddChipsPopupPresenter _presenter;

		public override void onStart()
		{
			double amount = global::Std.parseFloat(this._popup.getField("amount", "0"));
			this._balance.increaseBalance(amount);
			this.dispatchBubblingEvent(new global::lorvinor.purchase.ui.common.controllers.PurchaseSuccessfullyCompletedEvent());
			this._presenter = this._presenterFactory.createAndInitializePopup_Unit_heat_views_lobby_popups_purchaseSuccessfullV2_ScenePurchaseSuccessfullView_pf_presenters_popup_AddChipsPopupPresenter(typeof(global::lorvinor.presenters.popup.AddChipsPopupPresenter));
			this._presenter.setupAmounts(amount);
			this.viewContext.show<global::Unit>(this._presenter.popup, this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onPopupClosed(object task)
		{
			this._presenter.dispose();
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.MADE_PURCHASE, null);
		}
	}
}
