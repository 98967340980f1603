/*
 * Loads and shows the store, then hands the package the player picks to buy. onStart asks the
 * payment page service for page type 1; onPageLoaded keeps that page and asks the old payment
 * server for the store data of this screen; onStoreLoaded turns each option into a
 * PaymentItemModel, finds the package to focus and the league's chips multiplier, and opens the
 * popup. The three steps run in that order because each depends on the one before: _page must be
 * set before the store data comes back. Every request is tied to the stop token, so stopping the
 * controller cancels whatever is pending.
 */
namespace lorvinor.purchase.ui.paymentpage.general.controllers
{
	/// <summary>
	/// The store: the payment server's page of packages is shown with the player's league and the
	/// chips benefit it gives on purchases (the store data of the old payment server), the package
	/// of the page's target first in view; the package picked is bought. Ends Closed when the player
	/// leaves, Error when the page or the store data could not be had.
	/// </summary>
	public class StoreController : global::lorvinor.purchase.ui.paymentpage.general.controllers.BasePaymentPageController, global::hxautofac.IInjectable
	{
		public StoreController(global::lorvinor.purchase.framework.common.services.IPaymentPageService paymentService, global::lorvinor.purchase.framework.ops.communicators.IOldPaymentServerCommunicator storeCommunicator, global::lorvinor.presenters.PresenterFactory presenterFactory, global::britevex.shared.ControllerFactory controllerFactory) : base(controllerFactory)
		{
			this._paymentService = paymentService;
			this._storeCommunicator = storeCommunicator;
			this._presenterFactory = presenterFactory;
		}


		/// <summary>
		/// The payment page type of the store.
		/// </summary>
		public static int PAYMENT_PAGE_TYPE = 1;

		public global::lorvinor.purchase.framework.common.services.IPaymentPageService _paymentService;

		public global::lorvinor.purchase.framework.ops.communicators.IOldPaymentServerCommunicator _storeCommunicator;

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		/// <summary>
		/// Set in onPageLoaded and read again in onStoreLoaded and onPopupClosed, whose page id
		/// goes into the product bought.
		/// </summary>
		public global::lorvinor.purchase.framework.common.services.data.PaymentPage _page;

		public global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPagePopupPresenter _popup;

		public override void onStart()
		{
			this._paymentService.getPaymentPage(global::lorvinor.purchase.ui.paymentpage.general.controllers.StoreController.PAYMENT_PAGE_TYPE, this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onPageLoaded", 1587043763), null, null);
		}


		public virtual void onPageLoaded(global::hxasync.Task<global::lorvinor.utils.tasks.OptionalResult> task)
		{
			// Index 0 is the case whose first parameter carries the page; a failed task or any
			// other case ends the screen with Error.
			if (( !(task.get_isSuccessed()) || ( task.get_result().@value.index != 0 ) ))
			{
				this.complete(new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult(global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Error, default(global::haxe.lang.Null<double>)));
				return;
			}

			this._page = ((global::lorvinor.purchase.framework.common.services.data.PaymentPage) (task.get_result().@value.@params[0]) );
			// The false flag and the screen go into the PaymentContext sent to the old payment
			// server.
			this._storeCommunicator.getPaymentPage(new global::lorvinor.purchase.framework.ops.services.data.PaymentContext(this.screen, false), this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onStoreLoaded", 1286704103), null, null);
		}


		public virtual void onStoreLoaded(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task)
		{
			// As with the page, only case 0 carries the data, here a StoreDTO; anything else ends
			// the screen with Error.
			if (( !(task.get_isSuccessed()) || ( task.get_result().@value.index != 0 ) ))
			{
				this.complete(new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult(global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Error, default(global::haxe.lang.Null<double>)));
				return;
			}

			global::lorvinor.purchase.framework.ops.communicators.data.StoreDTO store = ((global::lorvinor.purchase.framework.ops.communicators.data.StoreDTO) (task.get_result().@value.@params[0]) );
			global::Array<object> items = new global::Array<object>();
			// Starts at 0 and moves to each option marked as the target, so when several are
			// marked the last one wins. For example, targets at 1 and 3 give 3; with none the row
			// opens at its start.
			int focusedItemIndex = 0;
			int i = 0;
			while (( i < this._page.options.length ))
			{
				global::lorvinor.purchase.framework.common.services.data.PaymentOption option = ((global::lorvinor.purchase.framework.common.services.data.PaymentOption) (this._page.options[i]) );
				if (option.isTargetItem)
				{
					focusedItemIndex = i;
				}

				items.push(this.toPaymentItem(option));
				++ i;
			}

			// A missing league name becomes an empty string, so getBenefit compares against it and
			// matches only a benefit whose league name is also empty.
			string leagueName = ( (( store.LeagueName != null )) ? (store.LeagueName) : ("") );
			this._popup = this._presenterFactory.createAndInitializePopup_pf_purchase_ui_paymentpage_general_presenters_PaymentPagePopupResult_heat_views_lobby_popups_paymentPage_ScenePaymentPageView_pf_purchase_ui_paymentpage_general_presenters_PaymentPagePopupPresenter(typeof(global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPagePopupPresenter));
			// The image cache is new for each popup, and cacheReady is passed as true.
			this._popup.setupData(items, this.getBenefit(store, leagueName), leagueName, focusedItemIndex, new global::sydenor.common.ui.controls.WebImageCache(default(global::haxe.lang.Null<int>)), true);
			// Completion is handled in onPopupClosed, which disposes the popup whatever the
			// outcome.
			this.viewContext.show<global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPagePopupResult>(this._popup.popup, this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}


		/// <summary>
		/// A package picked is bought; the page left any other way closes the store.
		/// </summary>
		public virtual void onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPagePopupResult>> task)
		{
			this._popup.dispose();
			// A task that did not succeed is treated like a close without a pick.
			global::core.OperationResult<global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPagePopupResult> closed = ( (task.get_isSuccessed()) ? (task.get_result().@value) : (null) );
			// Only a completed popup whose result type is case 0 counts as a pick; a null result,
			// an incomplete one or any other type ends the store as Closed.
			if (( ( closed == null ) || !(closed.isCompleted) || ( closed.@value.type.index != 0 ) ))
			{
				this.complete(new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult(global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Closed, default(global::haxe.lang.Null<double>)));
				return;
			}

			// The screen does not complete here; buy runs the purchase and the base class
			// completes it later.
			this.buy(closed.@value.item.id, this._page.id);
		}


		/// <summary>
		/// The page's badge gives the package's look: "Most Popular" silver, "Best Value" gold,
		/// any other the normal one.
		/// </summary>
		public virtual global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel toPaymentItem(global::lorvinor.purchase.framework.common.services.data.PaymentOption option)
		{
			// All of the option's display fields are copied as they are; focused mirrors the
			// target flag that also chose the scroll position.
			global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel item = new global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel();
			item.id = option.id;
			item.price = option.price;
			item.description = option.description;
			item.backUrl = option.imageUrl;
			item.focused = option.isTargetItem;
			item.chipsAmount = option.chipsAmout;
			// The comparison is exact and case-sensitive, so "most popular" or a null promotion
			// falls through to Normal.
			if (string.Equals(option.promotion, "Most Popular"))
			{
				item.type = global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemType.Silver;
			}
			else if (string.Equals(option.promotion, "Best Value"))
			{
				item.type = global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemType.Gold;
			}
			else
			{
				item.type = global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemType.Normal;
			}

			return item;
		}


		/// <summary>
		/// The chips multiplier of the player's league; 1 when the store names none for it.
		/// </summary>
		public virtual double getBenefit(global::lorvinor.purchase.framework.ops.communicators.data.StoreDTO store, string leagueName)
		{
			// A null benefit list is treated like an empty one and gives the multiplier 1.0.
			if (( store.Benefits != null ))
			{
				int i = 0;
				while (( i < store.Benefits.length ))
				{
					global::lorvinor.purchase.framework.ops.communicators.data.BenefitDTO benefit = ((global::lorvinor.purchase.framework.ops.communicators.data.BenefitDTO) (store.Benefits[i]) );
					// The index moves forward before the check, so the loop goes on past a null
					// entry instead of stopping there.
					++ i;
					// The first entry whose league name matches wins. For example, entries for
					// "Gold" at 1.5 and again at 2.0 return 1.5.
					if (( ( benefit != null ) && string.Equals(benefit.leagueName, leagueName) ))
					{
						return benefit.multiplier;
					}

				}

			}

			return 1.0;
		}

	}
}
