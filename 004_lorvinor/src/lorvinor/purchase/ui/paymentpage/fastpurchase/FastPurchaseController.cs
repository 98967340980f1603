namespace lorvinor.purchase.ui.paymentpage.fastpurchase
{
	/// <summary>
	/// The fast purchase when the player's chips are short: of the fast purchase page's packages
	/// the smallest that brings the chips up to the target amount (the largest when none does) is
	/// offered with the least the player needs; bought when the player takes it. The popup shown
	/// and hidden is told on the event dispatcher (FAST_PURCHASE_POPUP_SHOWED and _HIDDEN). Ends
	/// Closed when the player closes the offer, Error when there was no page.
	/// </summary>
	public class FastPurchaseController : global::lorvinor.purchase.ui.paymentpage.general.controllers.BasePaymentPageController, global::hxautofac.IInjectable
	{
		public FastPurchaseController(global::lorvinor.purchase.framework.common.services.IPaymentPageService paymentService, global::britevex.shared.common.model.IBalance balance, global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.events.IEventDispatcher eventDispatcher, global::britevex.shared.ControllerFactory controllerFactory) : base(controllerFactory)
		{
			this._paymentService = paymentService;
			this._balance = balance;
			this._presenterFactory = presenterFactory;
			this._eventDispatcher = eventDispatcher;
		}


		/// <summary>
		/// The payment page type of the fast purchase.
		/// </summary>
		public static int PAYMENT_PAGE_TYPE = 2;

		public global::lorvinor.purchase.framework.common.services.IPaymentPageService _paymentService;

		public global::britevex.shared.common.model.IBalance _balance;

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.events.IEventDispatcher _eventDispatcher;

		public double targetAmount;

		public double minimumAmount;

		public global::lorvinor.purchase.framework.common.services.data.PaymentOption _option;

		public global::heat.fastpurchase.FastPurchasePopupPresenter _popup;

		public override void onStart()
		{
			this._paymentService.getPaymentPage(global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseController.PAYMENT_PAGE_TYPE, this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onPageLoaded", 1587043763), null, null);
		}


		public virtual void onPageLoaded(global::hxasync.Task<global::lorvinor.utils.tasks.OptionalResult> task)
		{
			this._option = ( (( task.get_isSuccessed() && ( task.get_result().@value.index == 0 ) )) ? (this.pickOption(((global::lorvinor.purchase.framework.common.services.data.PaymentPage) (task.get_result().@value.@params[0]) ))) : (null) );
			if (( this._option == null ))
			{
				this.complete(new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult(global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Error, default(global::haxe.lang.Null<double>)));
				return;
			}

			this._popup = this._presenterFactory.createAndInitializePopup_pf_purchase_ui_paymentpage_fastpurchase_data_FastPurchasePopupResult_heat_views_lobby_popups_fastPurchase_SceneFastPurchase2View_heat_fastpurchase_FastPurchasePopupPresenter(typeof(global::heat.fastpurchase.FastPurchasePopupPresenter));
			this._popup.setupData(this._option.chipsAmout, this._option.price, this.minimumAmount);
			this._eventDispatcher.dispatchEvent("FAST_PURCHASE_POPUP_SHOWED", global::Unit.NOTHING);
			this.viewContext.show<global::lorvinor.purchase.ui.paymentpage.fastpurchase.data.FastPurchasePopupResult>(this._popup.popup, this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}


		public virtual void onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::lorvinor.purchase.ui.paymentpage.fastpurchase.data.FastPurchasePopupResult>> task)
		{
			this._eventDispatcher.dispatchEvent("FAST_PURCHASE_POPUP_HIDDEN", global::Unit.NOTHING);
			this._popup.dispose();
			global::core.OperationResult<global::lorvinor.purchase.ui.paymentpage.fastpurchase.data.FastPurchasePopupResult> closed = ( (task.get_isSuccessed()) ? (task.get_result().@value) : (null) );
			if (( ( closed == null ) || !(closed.isCompleted) || ( closed.@value != global::lorvinor.purchase.ui.paymentpage.fastpurchase.data.FastPurchasePopupResult.BUY ) ))
			{
				this.complete(new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult(global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Closed, default(global::haxe.lang.Null<double>)));
				return;
			}

			this.buy(this._option.id, this._option.owner.id);
		}


		/// <summary>
		/// The chips missing to the target are the target less the player's chips; null when the
		/// page has no package.
		/// </summary>
		public virtual global::lorvinor.purchase.framework.common.services.data.PaymentOption pickOption(global::lorvinor.purchase.framework.common.services.data.PaymentPage page)
		{
			double missing = ( this.targetAmount - this._balance.get_realBalance() );
			global::lorvinor.purchase.framework.common.services.data.PaymentOption enough = null;
			global::lorvinor.purchase.framework.common.services.data.PaymentOption largest = null;
			int i = 0;
			while (( i < page.options.length ))
			{
				global::lorvinor.purchase.framework.common.services.data.PaymentOption option = ((global::lorvinor.purchase.framework.common.services.data.PaymentOption) (page.options[i]) );
				++ i;
				if (( ( option.chipsAmout >= missing ) && ( ( enough == null ) || ( option.chipsAmout < enough.chipsAmout ) ) ))
				{
					enough = option;
				}

				if (( ( largest == null ) || ( option.chipsAmout > largest.chipsAmout ) ))
				{
					largest = option;
				}

			}

			return ( (( enough != null )) ? (enough) : (largest) );
		}

	}
}
