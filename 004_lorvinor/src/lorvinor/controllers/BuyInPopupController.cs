namespace lorvinor.controllers
{
	/// <summary>
	/// The buy-in popup of a table: a slider from the table's minimum to its maximum buy-in in
	/// steps of the big blind, set at the largest amount the balance covers. A chosen amount the
	/// balance covers ends it as Selected; one it does not starts a fast purchase on the given
	/// screen first, and ends it as Selected (with userMadePurchase) once the balance covers it,
	/// else leaves it open with the new balance. Closing ends it as Closed.
	/// </summary>
	public class BuyInPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.presenters.popup.BuyInPopupResult>, global::hxautofac.IInjectable
	{
		public BuyInPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::britevex.shared.common.model.IBalance balance, global::lorvinor.purchase.IPurchaseFacade purchaseFacade)
		{
			this._presenterFactory = presenterFactory;
			this._balance = balance;
			this._purchaseFacade = purchaseFacade;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::britevex.shared.common.model.IBalance _balance;

		public global::lorvinor.purchase.IPurchaseFacade _purchaseFacade;

		public global::lorvinor.presenters.popup.BuyInPopupPresenter _popupPresenter;

		/// <summary>
		/// The screen a fast purchase from this popup is made on.
		/// </summary>
		public global::lorvinor.purchase.framework.common.services.data.PurchaseScreen screen;

		public double _minBuyIn;

		public double _maxBuyIn;

		public double _step;

		public double _bigBlind;

		public double _fastPurchaseMultiplier;

		public override void onInitialize()
		{
			this._popupPresenter = this._presenterFactory.createAndInitializePopup_pf_presenters_popup_BuyInPopupResult_heat_views_lobby_popups_SceneBuyInPopupView_pf_presenters_popup_BuyInPopupPresenter(typeof(global::lorvinor.presenters.popup.BuyInPopupPresenter));
			this._popupPresenter.onSelectedBuyIn.@add(new global::haxe.lang.Closure(this, "onSelectedBuyIn", 951919569));
		}

		public virtual void setupTableData(double minBuyIn, double maxBuyIn, double step, double bigBlind, double fastPurchaseMultiplier)
		{
			this._minBuyIn = minBuyIn;
			this._maxBuyIn = maxBuyIn;
			this._step = step;
			this._bigBlind = bigBlind;
			this._fastPurchaseMultiplier = fastPurchaseMultiplier;
		}

		/// <summary>
		/// The slider is set up once the balance is known; the balance is given again after it, so
		/// a balance below the preselected amount shows the popup as overpriced from the start.
		/// </summary>
		public override void onStart()
		{
			this._popupPresenter.updateAvailableChips(this._balance.get_realBalance());
			this._popupPresenter.setupBuyIns(this._minBuyIn, this._maxBuyIn, this._step, this._bigBlind, this._fastPurchaseMultiplier);
			this._popupPresenter.updateAvailableChips(this._balance.get_realBalance());
			this.viewContext.show<global::lorvinor.presenters.popup.BuyInPopupResult>(this._popupPresenter.popup, this.get_stopToken(), null, new global::haxe.lang.Null<bool>(true, true)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public override void onDispose()
		{
			this._popupPresenter.onSelectedBuyIn.@remove(new global::haxe.lang.Closure(this, "onSelectedBuyIn", 951919569));
			this._popupPresenter.dispose();
		}

		public virtual void close()
		{
			this._popupPresenter.close(new global::lorvinor.presenters.popup.BuyInPopupResult(global::lorvinor.presenters.popup.BuyInPopupResultType.Closed, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<bool>)));
		}

		public virtual void onSelectedBuyIn(double buyIn)
		{
			if (( this._balance.get_realBalance() >= buyIn ))
			{
				this._popupPresenter.close(new global::lorvinor.presenters.popup.BuyInPopupResult(global::lorvinor.presenters.popup.BuyInPopupResultType.Selected, new global::haxe.lang.Null<double>(buyIn, true), new global::haxe.lang.Null<bool>(false, true)));
			}
			else
			{
				this._purchaseFacade.makeFastPurchase(this, buyIn, buyIn, this.screen).continueWith<object>(new global::lorvinor.controllers.BuyInPopupController_onSelectedBuyIn_96__Fun(buyIn, this), null, null);
			}
		}

		/// <summary>
		/// A popup taken off without a result (back, or the controller stopped) counts as closed.
		/// </summary>
		public virtual void onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::lorvinor.presenters.popup.BuyInPopupResult>> task)
		{
			if (task.get_isSuccessed() && task.get_result().@value.isCompleted && ( task.get_result().@value.@value != null ))
			{
				this.complete(task.get_result().@value.@value);
			}
			else
			{
				this.complete(new global::lorvinor.presenters.popup.BuyInPopupResult(global::lorvinor.presenters.popup.BuyInPopupResultType.Closed, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<bool>)));
			}
		}
	}
}
