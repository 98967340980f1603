/*
 * Runs purchase, restore, preload and error-popup flows for an owning controller and returns each
 * outcome as an hxasync task. Most entry points first test the owner with
 * assertOwnerIsInCorrectState and, if it fails, resolve at once with a closed result or Unit.
 * Otherwise a method either queries IPaymentPageService or builds a child controller through
 * ControllerFactory in the owner's view context, adds it to the owner and waits on its result.
 * Each async method shares one shape: a TaskCompletionSource, a complete function wrapping it, a
 * finishWith function wrapping complete, a two-step continueWith chain, and a catch that hands
 * synchronous exceptions to finishWith.
 */
using haxe.ds;
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using hxasync.tools;
using lorvinor.controllers;
using lorvinor.log;
using lorvinor.presenters.popup;
using lorvinor.purchase.framework.common.services;
using lorvinor.purchase.framework.common.services.data;
using lorvinor.purchase.ui.common.controllers;
using lorvinor.purchase.ui.common.controllers.data;
using lorvinor.purchase.ui.paymentpage.fastpurchase;
using lorvinor.purchase.ui.paymentpage.general.controllers;
using lorvinor.text.generated;
using lorvinor.utils.tasks;
using sydenor.common.controllers.infra;
using britevex.shared;

namespace lorvinor.purchase
{
	public class PurchaseFacade : HxObject, hxautofac.IInjectable, IPurchaseFacade
	{
		/// <summary>
		/// Page type passed to getPaymentPage by getPromotionItems.
		/// </summary>
		private const int PromotionPageMessageType = 48;

		/// <summary>
		/// Page type passed to getPaymentPage by preloadFastPurchaseItems.
		/// </summary>
		private const int FastPurchaseExclusiveStarterPackMessageType = 33;

		public static string NPS_PAYMENT_OPTION = "npo";

		/// <summary>
		/// Source of every child controller built here, each bound to the owner's viewContext.
		/// </summary>
		public ControllerFactory _controllerFactory;

		/// <summary>
		/// Queried for isNps and for payment pages by type.
		/// </summary>
		public IPaymentPageService _paymentService;

		/// <summary>
		/// One per facade; showPaymentPage and makeFastPurchase call startPurchase on it after
		/// adding their controller and before waiting on its result.
		/// </summary>
		public PurchaseState purchaseState;

		/// <summary>
		/// Starts empty; getPromotionItems hands its continuation a separate fresh map, not this
		/// one.
		/// </summary>
		public StringMap<object> promotionItems;

		public PurchaseFacade(ControllerFactory controllerFactory, IPaymentPageService paymentService)
		{
			this.purchaseState = new PurchaseState();
			this._controllerFactory = controllerFactory;
			this._paymentService = paymentService;
			this.promotionItems = new StringMap<object>();
		}

		/// <summary>
		/// Builds a new Closed result with no amount on every call; the owner-state gates return it
		/// when the check fails.
		/// </summary>
		public virtual PurchaseResult get_closed()
		{
			return new PurchaseResult(PurchaseResultType.Closed, default(Null<double>));
		}

		public virtual PurchaseResult get_error()
		{
			return new PurchaseResult(PurchaseResultType.Error, default(Null<double>));
		}

		/// <summary>
		/// Popup data with the default error title and the not-charged message; the last two
		/// strings are left null.
		/// </summary>
		public virtual SystemPopupData get_purchaseNotChargedErrorMessage()
		{
			return new SystemPopupData(LocalizedText_en.defaultErrorPopupTitle, LocalizedText_en.purchaseNotChargedErrorMessage, default(string), default(string));
		}

		/// <summary>
		/// Sets up the async pattern used by every method below: taskSource backs the returned
		/// task, complete wraps taskSource, and finishWith wraps complete. The isNps result goes to
		/// the first continuation along with the popups, the token and this facade; the second
		/// continuation receives only finishWith. Both continueWith calls pass a default token and
		/// executor, so the continuations get no cancellation token of their own and
		/// cancellationToken reaches only the isNps request.
		/// </summary>
		public virtual Task<Unit> preloadPromotionItems(Array<object> popups, CancellationToken cancellationToken)
		{
			TaskCompletionSource<Unit> taskSource = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function complete = new PurchaseFacade_preloadPromotionItems_546__Fun(taskSource);
			Function finishWith = new PurchaseFacade_preloadPromotionItems_366__Fun(complete);
			try
			{
				Task<bool> isNpsTask = this._paymentService.isNps(cancellationToken).getAwaiter();
				AsyncCallStack.csWrap<bool>(isNpsTask)
					.continueWith<object>(new PurchaseFacade_preloadPromotionItems_33__Fun(popups, cancellationToken, this, finishWith, taskSource, complete), default(CancellationToken), default(global::hxasync.executors.TaskExecutor))
					.continueWith<object>(new PurchaseFacade_preloadPromotionItems_39__Fun_0(finishWith), default(CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (System.Exception caught)
			{
				// A synchronous throw while starting the request or chain lands here: it is
				// recorded in Exceptions.exception, a HaxeException is unwrapped to the value it
				// carries, and that value goes to finishWith with 0.0 in the numeric slot. Every
				// method below handles it the same way.
				Exceptions.exception = caught;
				object error = caught;
				if (error is HaxeException)
				{
					error = ((HaxeException)caught).obj;
				}
				finishWith.__hx_invoke1_o(0.0, error);
			}

			return taskSource.task;
		}

		public virtual Task<StringMap<object>> getPromotionItems(CancellationToken cancellationToken)
		{
			TaskCompletionSource<StringMap<object>> taskSource = new TaskCompletionSource<StringMap<object>>(default(CancellationTokenSource));
			Function complete = new PurchaseFacade_getPromotionItems_546__Fun(taskSource);
			Function finishWith = new PurchaseFacade_getPromotionItems_366__Fun(complete);
			try
			{
				// A fresh map is built per call and given to the first continuation; the
				// promotionItems field is not passed along.
				StringMap<object> promotionItemsCopy = new StringMap<object>();
				// Requests page type PromotionPageMessageType (48) with the caller's token.
				Task<OptionalResult> pageTask = this._paymentService.getPaymentPage(PromotionPageMessageType, cancellationToken).getAwaiter();
				AsyncCallStack.csWrap<OptionalResult>(pageTask)
					.continueWith<object>(new PurchaseFacade_getPromotionItems_33__Fun(promotionItemsCopy, finishWith, taskSource), default(CancellationToken), default(global::hxasync.executors.TaskExecutor))
					.continueWith<object>(new PurchaseFacade_getPromotionItems_39__Fun(finishWith), default(CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (System.Exception caught)
			{
				Exceptions.exception = caught;
				object error = caught;
				if (error is HaxeException)
				{
					error = ((HaxeException)caught).obj;
				}
				finishWith.__hx_invoke1_o(0.0, error);
			}

			return taskSource.task;
		}

		public virtual Task<Unit> preloadFastPurchaseItems(ControllerBase owner)
		{
			TaskCompletionSource<Unit> taskSource = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function complete = new PurchaseFacade_preloadFastPurchaseItems_546__Fun(taskSource);
			Function finishWith = new PurchaseFacade_preloadFastPurchaseItems_366__Fun(complete);
			try
			{
				// A null, uninitialized, disposing or disposed owner ends the preload at once,
				// with default(Unit) set directly on taskSource and bypassing complete and
				// finishWith.
				if (!this.assertOwnerIsInCorrectState(owner))
				{
					taskSource.setResult(default(Unit));
				}
				else
				{
					// Debug log entry, written only when the owner passed the check.
					PFLog.d("preloadFastPurchaseItems", null, new DynamicObject(new int[] { 302979532, 1547539107, 1648581351 }, new object[] { "preloadFastPurchaseItems", "pf.purchase.PurchaseFacade", "PurchaseFacade.hx" }, new int[] { 1981972957 }, new double[] { 118.0 }));
					// Page type 33 is requested with the owner's dispose token, not a
					// caller-supplied one; the continuation also gets the owner, this facade and
					// complete.
					Task<OptionalResult> pageTask = this._paymentService.getPaymentPage(FastPurchaseExclusiveStarterPackMessageType, owner.get_disposeToken()).getAwaiter();
					AsyncCallStack.csWrap<OptionalResult>(pageTask)
						.continueWith<object>(new PurchaseFacade_preloadFastPurchaseItems_33__Fun(owner, this, finishWith, taskSource, complete), default(CancellationToken), default(global::hxasync.executors.TaskExecutor))
						.continueWith<object>(new PurchaseFacade_preloadFastPurchaseItems_39__Fun_0(finishWith), default(CancellationToken), default(global::hxasync.executors.TaskExecutor));
				}
			}
			catch (System.Exception caught)
			{
				Exceptions.exception = caught;
				object error = caught;
				if (error is HaxeException)
				{
					error = ((HaxeException)caught).obj;
				}
				finishWith.__hx_invoke1_o(0.0, error);
			}

			return taskSource.task;
		}

		public virtual Task<PurchaseResult> showPaymentPage(ControllerBase owner, PurchaseScreen screen)
		{
			TaskCompletionSource<PurchaseResult> taskSource = new TaskCompletionSource<PurchaseResult>(default(CancellationTokenSource));
			Function complete = new PurchaseFacade_showPaymentPage_546__Fun(taskSource);
			Function finishWith = new PurchaseFacade_showPaymentPage_366__Fun(complete);
			try
			{
				// Same owner gate as above, but the early result is get_closed() rather than Unit.
				if (!this.assertOwnerIsInCorrectState(owner))
				{
					taskSource.setResult(this.get_closed());
				}
				else
				{
					// The store controller is built in the owner's view context and given the
					// screen before it is added to the owner.
					StoreController storeController = this._controllerFactory.createEx<StoreController>(typeof(StoreController), null).withContext(owner.viewContext).build();
					storeController.screen = screen;
					owner.addController(storeController);
					// startPurchase runs after the controller is attached and before its result is
					// awaited; the continuation receives storeController and owner along with this
					// facade.
					this.purchaseState.startPurchase();
					Task<PurchaseResult> resultTask = storeController.get_result().getAwaiter();
					AsyncCallStack.csWrap<PurchaseResult>(resultTask)
						.continueWith<object>(new PurchaseFacade_showPaymentPage_33__Fun(storeController, owner, this, finishWith, taskSource), default(CancellationToken), default(global::hxasync.executors.TaskExecutor))
						.continueWith<object>(new PurchaseFacade_showPaymentPage_39__Fun(finishWith), default(CancellationToken), default(global::hxasync.executors.TaskExecutor));
				}
			}
			catch (System.Exception caught)
			{
				Exceptions.exception = caught;
				object error = caught;
				if (error is HaxeException)
				{
					error = ((HaxeException)caught).obj;
				}
				finishWith.__hx_invoke1_o(0.0, error);
			}

			return taskSource.task;
		}

		public virtual Task<PurchaseResult> makeFastPurchase(ControllerBase owner, double minimumAmount, double targetAmount, PurchaseScreen screen)
		{
			TaskCompletionSource<PurchaseResult> taskSource = new TaskCompletionSource<PurchaseResult>(default(CancellationTokenSource));
			Function complete = new PurchaseFacade_makeFastPurchase_546__Fun(taskSource);
			Function finishWith = new PurchaseFacade_makeFastPurchase_366__Fun(complete);
			try
			{
				if (!this.assertOwnerIsInCorrectState(owner))
				{
					taskSource.setResult(this.get_closed());
				}
				else
				{
					// Example: makeFastPurchase(owner, 100, 250, screen) sets minimumAmount to 100
					// and targetAmount to 250; the signature puts the minimum first, so swapped
					// arguments land in swapped fields.
					FastPurchaseController payController = this._controllerFactory.createEx<FastPurchaseController>(typeof(FastPurchaseController), null).withContext(owner.viewContext).build();
					payController.screen = screen;
					payController.targetAmount = targetAmount;
					payController.minimumAmount = minimumAmount;
					owner.addController(payController);
					// As in showPaymentPage, startPurchase runs after attaching and before
					// awaiting the result.
					this.purchaseState.startPurchase();
					Task<PurchaseResult> resultTask = payController.get_result().getAwaiter();
					AsyncCallStack.csWrap<PurchaseResult>(resultTask)
						.continueWith<object>(new PurchaseFacade_makeFastPurchase_33__Fun(owner, payController, this, finishWith, taskSource), default(CancellationToken), default(global::hxasync.executors.TaskExecutor))
						.continueWith<object>(new PurchaseFacade_makeFastPurchase_39__Fun(finishWith), default(CancellationToken), default(global::hxasync.executors.TaskExecutor));
				}
			}
			catch (System.Exception caught)
			{
				Exceptions.exception = caught;
				object error = caught;
				if (error is HaxeException)
				{
					error = ((HaxeException)caught).obj;
				}
				finishWith.__hx_invoke1_o(0.0, error);
			}

			return taskSource.task;
		}

		public virtual Task<PurchaseResult> makePromotionItemPurchase(ControllerBase owner, ProductId id)
		{
			TaskCompletionSource<PurchaseResult> taskSource = new TaskCompletionSource<PurchaseResult>(default(CancellationTokenSource));
			Function complete = new PurchaseFacade_makePromotionItemPurchase_546__Fun(taskSource);
			Function finishWith = new PurchaseFacade_makePromotionItemPurchase_366__Fun(complete);
			try
			{
				if (!this.assertOwnerIsInCorrectState(owner))
				{
					taskSource.setResult(this.get_closed());
				}
				else
				{
					// Asks isNps first with the owner's dispose token; the purchase itself is left
					// to the continuation, which gets the owner, id and this facade.
					Task<bool> isNpsTask = this._paymentService.isNps(owner.get_disposeToken()).getAwaiter();
					AsyncCallStack.csWrap<bool>(isNpsTask)
						.continueWith<object>(new PurchaseFacade_makePromotionItemPurchase_33__Fun(owner, id, this, finishWith, taskSource), default(CancellationToken), default(global::hxasync.executors.TaskExecutor))
						.continueWith<object>(new PurchaseFacade_makePromotionItemPurchase_39__Fun_1(finishWith), default(CancellationToken), default(global::hxasync.executors.TaskExecutor));
				}
			}
			catch (System.Exception caught)
			{
				Exceptions.exception = caught;
				object error = caught;
				if (error is HaxeException)
				{
					error = ((HaxeException)caught).obj;
				}
				finishWith.__hx_invoke1_o(0.0, error);
			}

			return taskSource.task;
		}

		public virtual Task<PurchaseResult> makeDailyStreakPurchase(ControllerBase owner, string productId)
		{
			TaskCompletionSource<PurchaseResult> taskSource = new TaskCompletionSource<PurchaseResult>(default(CancellationTokenSource));
			Function complete = new PurchaseFacade_makeDailyStreakPurchase_546__Fun(taskSource);
			Function finishWith = new PurchaseFacade_makeDailyStreakPurchase_366__Fun(complete);
			try
			{
				if (!this.assertOwnerIsInCorrectState(owner))
				{
					taskSource.setResult(this.get_closed());
				}
				else
				{
					// Same isNps-first flow as makePromotionItemPurchase, but the product is named
					// by a plain string productId.
					Task<bool> isNpsTask = this._paymentService.isNps(owner.get_disposeToken()).getAwaiter();
					AsyncCallStack.csWrap<bool>(isNpsTask)
						.continueWith<object>(new PurchaseFacade_makeDailyStreakPurchase_33__Fun(productId, owner, this, finishWith, taskSource), default(CancellationToken), default(global::hxasync.executors.TaskExecutor))
						.continueWith<object>(new PurchaseFacade_makeDailyStreakPurchase_39__Fun_3(finishWith), default(CancellationToken), default(global::hxasync.executors.TaskExecutor));
				}
			}
			catch (System.Exception caught)
			{
				Exceptions.exception = caught;
				object error = caught;
				if (error is HaxeException)
				{
					error = ((HaxeException)caught).obj;
				}
				finishWith.__hx_invoke1_o(0.0, error);
			}

			return taskSource.task;
		}

		public virtual Task<PurchaseResult> makePurchase(ControllerBase owner, Product product)
		{
			TaskCompletionSource<PurchaseResult> taskSource = new TaskCompletionSource<PurchaseResult>(default(CancellationTokenSource));
			Function complete = new PurchaseFacade_makePurchase_546__Fun(taskSource);
			Function finishWith = new PurchaseFacade_makePurchase_366__Fun(complete);
			try
			{
				// No owner-state check here: a null owner throws at owner.viewContext, and the
				// catch passes that to finishWith. withSpinnerOverlay is turned off. Unlike
				// showPaymentPage and makeFastPurchase, this path does not call startPurchase, and
				// its continuation is not given this facade.
				PurchaseController purchaseController = this._controllerFactory.createEx<PurchaseController>(typeof(PurchaseController), null).withContext(owner.viewContext).build();
				purchaseController.product = product;
				purchaseController.withSpinnerOverlay = false;
				owner.addController(purchaseController);
				Task<PurchaseResult> resultTask = purchaseController.get_result().getAwaiter();
				AsyncCallStack.csWrap<PurchaseResult>(resultTask)
					.continueWith<object>(new PurchaseFacade_makePurchase_33__Fun(purchaseController, owner, finishWith, taskSource), default(CancellationToken), default(global::hxasync.executors.TaskExecutor))
					.continueWith<object>(new PurchaseFacade_makePurchase_39__Fun(finishWith), default(CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (System.Exception caught)
			{
				Exceptions.exception = caught;
				object error = caught;
				if (error is HaxeException)
				{
					error = ((HaxeException)caught).obj;
				}
				finishWith.__hx_invoke1_o(0.0, error);
			}

			return taskSource.task;
		}

		public virtual Task<Unit> restorePurchases(ControllerBase owner)
		{
			TaskCompletionSource<Unit> taskSource = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function complete = new PurchaseFacade_restorePurchases_546__Fun(taskSource);
			Function finishWith = new PurchaseFacade_restorePurchases_366__Fun(complete);
			try
			{
				// Owner gate resolves with default(Unit) directly.
				if (!this.assertOwnerIsInCorrectState(owner))
				{
					taskSource.setResult(default(Unit));
				}
				else
				{
					RestorePurchaseController controller = this._controllerFactory.createEx<RestorePurchaseController>(typeof(RestorePurchaseController), null).withContext(owner.viewContext).build();
					owner.addController(controller);
					// The controller yields a PurchaseResult but the returned task is Unit; the
					// continuation receives controller, owner, this facade and complete.
					Task<PurchaseResult> resultTask = controller.get_result().getAwaiter();
					AsyncCallStack.csWrap<PurchaseResult>(resultTask)
						.continueWith<object>(new PurchaseFacade_restorePurchases_33__Fun(controller, owner, this, finishWith, taskSource, complete), default(CancellationToken), default(global::hxasync.executors.TaskExecutor))
						.continueWith<object>(new PurchaseFacade_restorePurchases_39__Fun_0(finishWith), default(CancellationToken), default(global::hxasync.executors.TaskExecutor));
				}
			}
			catch (System.Exception caught)
			{
				Exceptions.exception = caught;
				object error = caught;
				if (error is HaxeException)
				{
					error = ((HaxeException)caught).obj;
				}
				finishWith.__hx_invoke1_o(0.0, error);
			}

			return taskSource.task;
		}

		/// <summary>
		/// True only for a non-null owner whose state is neither NotInitialized, Disposing nor
		/// Disposed. Example: an owner in Disposing passes the first test because it is
		/// initialized, but it fails the second, so the result is false. A null owner makes both
		/// flags false, and the result is false.
		/// </summary>
		public virtual bool assertOwnerIsInCorrectState(ControllerBase owner)
		{
			bool untilInitializedOrDisposed = owner != null && owner.get_state() != ControllerState.NotInitialized;
			bool cancellationRequested = owner != null && (owner.get_state() == ControllerState.Disposed || owner.get_state() == ControllerState.Disposing);
			return untilInitializedOrDisposed && !cancellationRequested;
		}

		public virtual Task<Unit> showErrorPopup(ControllerBase owner, SystemPopupData errorData)
		{
			TaskCompletionSource<Unit> taskSource = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function complete = new PurchaseFacade_showErrorPopup_546__Fun(taskSource);
			Function finishWith = new PurchaseFacade_showErrorPopup_366__Fun(complete);
			try
			{
				// Like makePurchase, there is no owner-state check; errorData is applied with
				// setup before the popup is added to the owner, and the returned task is Unit
				// although the popup yields a SystemPopupResult.
				ErrorPopupController controller = this._controllerFactory.createEx<ErrorPopupController>(typeof(ErrorPopupController), null).withContext(owner.viewContext).build();
				controller.setup(errorData);
				owner.addController(controller);
				Task<SystemPopupResult> resultTask = controller.get_result().getAwaiter();
				AsyncCallStack.csWrap<SystemPopupResult>(resultTask)
					.continueWith<object>(new PurchaseFacade_showErrorPopup_33__Fun(owner, controller, finishWith, taskSource), default(CancellationToken), default(global::hxasync.executors.TaskExecutor))
					.continueWith<object>(new PurchaseFacade_showErrorPopup_39__Fun(finishWith), default(CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (System.Exception caught)
			{
				Exceptions.exception = caught;
				object error = caught;
				if (error is HaxeException)
				{
					error = ((HaxeException)caught).obj;
				}
				finishWith.__hx_invoke1_o(0.0, error);
			}

			return taskSource.task;
		}
	}
}
