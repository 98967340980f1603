/*
 * Adapts a payment server communicator into the app's payment service. It fetches payment pages
 * and turns their option DTOs into PaymentPage and PaymentOption models with assets, promotion
 * badges and formatted amounts, and it creates and updates transactions and polls their status
 * until a VerifyResult is decided. Each asynchronous method builds a TaskCompletionSource, starts
 * a communicator call, chains continuation objects that receive the captured arguments, and
 * returns the source's task at once. Exceptions thrown while setting up a call go to an onComplete
 * function built around a fail function that holds the source. processTransactionStatus maps the
 * server's status string to a VerifyResult, consults a HangingTransactionDetector for unclear
 * cases and cleans it once the result is resolved, reporting its outcomes to analytics through
 * trackVerifyResult.
 */
using System;
using hxasync.cancellation;
using hxasync.tools;
using lorvinor.purchase.framework.nps;
using lorvinor.storage;
using lorvinor.purchase.framework.common.services.data;
using lorvinor.purchase.framework.nps.communicators;
using lorvinor.purchase.framework.common.services;
using lorvinor.purchase.framework.nps.communicators.data;
using lorvinor.formatting.amount;
using lorvinor.assets.services;
using lorvinor.dynamicconfig;
using britevex.shared.common.model;
using lorvinor.data.providers;
using lorvinor.controllers.analytics;
using lorvinor.log;
using haxe.ds;
using lorvinor.purchase.framework.store;
using lorvinor.analytics;
using lorvinor.analytics.eventstreaming;
using haxe.lang;
namespace lorvinor.purchase.framework.nps.services {
	/// <summary>
	/// Implements both IPaymentService and IPaymentPageService over one communicator, so page
	/// loading and the transaction flow share the same dependencies; as an HxObject it also
	/// supports dynamic field access by name hash.
	/// </summary>
	public class NewPaymentService : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.purchase.framework.common.services.IPaymentService, global::haxe.lang.IHxObject, global::lorvinor.purchase.framework.common.services.IPaymentPageService {
		/// <summary>
		/// Leaves all ten dependency fields null; an instance made this way needs its fields
		/// assigned, for example through __hx_setField, before any method that reads them runs.
		/// </summary>
		public NewPaymentService(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Stores the ten dependencies by delegating to the static helper below; nothing is
		/// validated, so a null argument only surfaces when a method dereferences that field.
		/// </summary>
		public NewPaymentService(global::lorvinor.purchase.framework.nps.communicators.INewPaymentServerCommunicator communicator, global::lorvinor.formatting.amount.IAmountFormatter amountFormatter, global::lorvinor.storage.IStorage storage, global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::britevex.shared.common.model.IBalance balance, global::lorvinor.data.providers.IUserDataProvider userDataProvider, global::lorvinor.assets.services.IAssetsService assetsService, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.data.providers.AppDataProvider appDataProvider, global::lorvinor.purchase.framework.nps.ProductIdResolver productIdResolver) {
			global::lorvinor.purchase.framework.nps.services.NewPaymentService.__hx_ctor_pf_purchase_framework_nps_services_NewPaymentService(this, communicator, amountFormatter, storage, projectConfig, balance, userDataProvider, assetsService, analyticsTracker, appDataProvider, productIdResolver);
		}
		
		
		/// <summary>
		/// Performs the field assignment on the given instance; no field is read here, so the order
		/// of assignment has no effect.
		/// </summary>
		public static void __hx_ctor_pf_purchase_framework_nps_services_NewPaymentService(global::lorvinor.purchase.framework.nps.services.NewPaymentService __hx_this, global::lorvinor.purchase.framework.nps.communicators.INewPaymentServerCommunicator communicator, global::lorvinor.formatting.amount.IAmountFormatter amountFormatter, global::lorvinor.storage.IStorage storage, global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::britevex.shared.common.model.IBalance balance, global::lorvinor.data.providers.IUserDataProvider userDataProvider, global::lorvinor.assets.services.IAssetsService assetsService, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.data.providers.AppDataProvider appDataProvider, global::lorvinor.purchase.framework.nps.ProductIdResolver productIdResolver) {
			__hx_this._communicator = communicator;
			__hx_this._amountFormatter = amountFormatter;
			__hx_this._storage = storage;
			__hx_this._balance = balance;
			__hx_this._projectConfig = projectConfig;
			__hx_this._assetsService = assetsService;
			__hx_this._userDataProvider = userDataProvider;
			__hx_this._analyticsTracker = analyticsTracker;
			__hx_this._appDataProvider = appDataProvider;
			__hx_this._productIdResolver = productIdResolver;
		}
		
		
		/// <summary>
		/// Every network call in this class (page, create, update, status) goes through this
		/// communicator, and each returns a CommunicatorResult task.
		/// </summary>
		public global::lorvinor.purchase.framework.nps.communicators.INewPaymentServerCommunicator _communicator;
		
		/// <summary>
		/// Formats the chips amount into each option's short description in toPaymentOption.
		/// </summary>
		public global::lorvinor.formatting.amount.IAmountFormatter _amountFormatter;
		
		/// <summary>
		/// Supplies per-option asset data keyed by option id, requested in getAssets.
		/// </summary>
		public global::lorvinor.assets.services.IAssetsService _assetsService;
		
		public global::lorvinor.data.providers.IUserDataProvider _userDataProvider;
		
		/// <summary>
		/// Receives the NPS_TRANSACTION_START and NPS_TRANSACTION_STATUS events.
		/// </summary>
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		
		/// <summary>
		/// Its deviceType drives get_isFacebook, which in turn changes the hang-detector key and
		/// the already-provided rule.
		/// </summary>
		public global::lorvinor.data.providers.AppDataProvider _appDataProvider;
		
		/// <summary>
		/// Turns an option DTO plus the page type into the product id stored on each PaymentOption.
		/// </summary>
		public global::lorvinor.purchase.framework.nps.ProductIdResolver _productIdResolver;
		
		/// <summary>
		/// Handed to every HangingTransactionDetector this service creates; the service itself does
		/// not read it.
		/// </summary>
		public global::lorvinor.storage.IStorage _storage;
		
		/// <summary>
		/// Read in toVerifyData to compute the total chips reported after a successful
		/// verification.
		/// </summary>
		public global::britevex.shared.common.model.IBalance _balance;
		
		/// <summary>
		/// Gives the polling delay for in-process transactions and is also handed to each
		/// HangingTransactionDetector.
		/// </summary>
		public global::lorvinor.dynamicconfig.IProjectConfig _projectConfig;
		
		/// <summary>
		/// Plain string comparison of deviceType against "3"; any other value, including null,
		/// yields false.
		/// </summary>
		public virtual bool get_isFacebook() {
			unchecked {
				return string.Equals(this._appDataProvider.deviceType, "3");
			}
		}
		
		
		/// <summary>
		/// Always answers true through an already completed task; the cancellation token is
		/// ignored, so callers never wait or get cancelled here.
		/// </summary>
		public virtual global::hxasync.Task<bool> isNps(global::hxasync.cancellation.CancellationToken cancellationToken) {
			unchecked {
				return global::hxasync.Task<object>.forResult<bool>(new global::haxe.lang.Null<bool>(true, true), default(global::hxasync.cancellation.CancellationToken));
			}
		}
		
		
		/// <summary>
		/// Loads a payment page of the given type and returns a task for an OptionalResult. The
		/// communicator call and the later steps run through continuation objects, and the task
		/// completes only when one of them or the fail path sets the source.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.utils.tasks.OptionalResult> getPaymentPage(int paymentPageType, global::hxasync.cancellation.CancellationToken cancellationToken) {
			unchecked {
				// Captures the service so the continuation can call back into it.
				global::lorvinor.purchase.framework.nps.services.NewPaymentService __temp_executeetypectx113 = ((global::lorvinor.purchase.framework.nps.services.NewPaymentService) (this) );
				// The returned task belongs to this source; it stays pending until a continuation
				// or the fail path completes it.
				global::hxasync.TaskCompletionSource<global::lorvinor.utils.tasks.OptionalResult> taskCompletionSource = new global::hxasync.TaskCompletionSource<global::lorvinor.utils.tasks.OptionalResult>(default(global::hxasync.cancellation.CancellationTokenSource));
				// fail closes over the completion source and onComplete closes over fail, so the
				// catch block reaches the completion source only through onComplete.
				global::haxe.lang.Function fail = ((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_getPaymentPage_546__Fun(taskCompletionSource)) );
				global::haxe.lang.Function onComplete = ((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_getPaymentPage_366__Fun(fail)) );
				try {
					// A linked source derived from the caller's token is made here and handed to
					// the first continuation; the communicator request itself receives the
					// original token.
					global::hxasync.cancellation.CancellationTokenSource linkedCancellation = global::hxasync.cancellation.CancellationTokenSource.createLinkedTokenSource(new global::Array<object>(new object[]{cancellationToken}));
					// Starts the server request; getAwaiter yields the task the continuations are
					// chained on.
					global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> _Statement1 = this._communicator.getPaymentPage(paymentPageType, cancellationToken).getAwaiter();
					// The first continuation gets the page type, the linked source, the service
					// and both completion objects; the second is chained after it and is given
					// only onComplete.
					global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(_Statement1).continueWith<object>(((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_getPaymentPage_33__Fun(paymentPageType, linkedCancellation, __temp_executeetypectx113, onComplete, taskCompletionSource)) ), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_getPaymentPage_39__Fun_0(onComplete)) ), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
				}
				catch (global::System.Exception ex) {
					// Records the exception in the runtime's shared static slot before handling
					// it.
					global::haxe.lang.Exceptions.exception = ex;
					object __temp_ex736 = ex;
					// A HaxeException wraps a thrown value that is not an exception; unwrapping
					// passes the original thrown value to onComplete rather than the wrapper.
					if (( __temp_ex736 is global::haxe.lang.HaxeException )) {
						__temp_ex736 = ((global::haxe.lang.HaxeException) (__temp_ex736) ).obj;
					}
					
					object e = __temp_ex736;
					// Called with 0 as the first argument and the error as the second; this covers
					// only exceptions thrown while setting up the chain, not failures inside the
					// continuations.
					onComplete.__hx_invoke1_o(( (double) (0) ), e);
				}
				
				// Returned immediately, before the server has answered.
				return taskCompletionSource.task;
			}
		}
		
		
		/// <summary>
		/// Starts a server transaction for the chosen product and returns a task for a
		/// CreateTransactionResult, following the same completion-source pattern as getPaymentPage.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult> createTransaction(global::lorvinor.purchase.framework.common.services.data.Product product, global::hxasync.cancellation.CancellationToken cancellationToken) {
			unchecked {
				global::lorvinor.purchase.framework.nps.services.NewPaymentService __temp_executeetypectx114 = ((global::lorvinor.purchase.framework.nps.services.NewPaymentService) (this) );
				global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult> taskCompletionSource = new global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult>(default(global::hxasync.cancellation.CancellationTokenSource));
				global::haxe.lang.Function fail = ((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_createTransaction_546__Fun(taskCompletionSource)) );
				global::haxe.lang.Function onComplete = ((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_createTransaction_366__Fun(fail)) );
				try {
					// Sends the page id, the option id unwrapped from its nullable holder, and the
					// numeric source id mapped from the product's screen. Example: a product on
					// the screen with index 6 is sent with source id 130.
					global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> _Statement1 = this._communicator.createTransaction(product.paymentPageId, product.id.optionId.value, this.toTransactionSourceTypeId(product.screen), cancellationToken).getAwaiter();
					// The continuation receives only the service and the completion objects, so
					// the product itself is not passed on.
					global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(_Statement1).continueWith<object>(((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_createTransaction_33__Fun(__temp_executeetypectx114, onComplete, taskCompletionSource)) ), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_createTransaction_39__Fun(onComplete)) ), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
				}
				catch (global::System.Exception ex) {
					global::haxe.lang.Exceptions.exception = ex;
					object __temp_ex737 = ex;
					if (( __temp_ex737 is global::haxe.lang.HaxeException )) {
						__temp_ex737 = ((global::haxe.lang.HaxeException) (__temp_ex737) ).obj;
					}
					
					object e = __temp_ex737;
					onComplete.__hx_invoke1_o(( (double) (0) ), e);
				}
				
				return taskCompletionSource.task;
			}
		}
		
		
		/// <summary>
		/// Reports the native purchase to the server through updateTransaction, then hands the
		/// response to a continuation that also receives transactionId, product, mode and the
		/// token, the same values processTransactionStatus takes.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.purchase.framework.common.services.data.VerifyResult> verify(global::lorvinor.purchase.framework.store.IPurchase purchase, global::lorvinor.purchase.framework.common.services.data.Product product, global::lorvinor.purchase.framework.common.services.data.PurchaseMode mode, string transactionId, global::hxasync.cancellation.CancellationToken cancellationToken) {
			unchecked {
				global::lorvinor.purchase.framework.nps.services.NewPaymentService __temp_executeetypectx115 = ((global::lorvinor.purchase.framework.nps.services.NewPaymentService) (this) );
				global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.VerifyResult> taskCompletionSource = new global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.VerifyResult>(default(global::hxasync.cancellation.CancellationTokenSource));
				global::haxe.lang.Function fail = ((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_verify_546__Fun(taskCompletionSource)) );
				global::haxe.lang.Function onComplete = ((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_verify_366__Fun(fail)) );
				try {
					// transactionId may be null here; processTransactionStatus can fill it in from
					// the response body.
					global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> _Statement1 = this._communicator.updateTransaction(transactionId, purchase, mode, cancellationToken).getAwaiter();
					global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(_Statement1).continueWith<object>(((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_verify_33__Fun(transactionId, product, mode, cancellationToken, __temp_executeetypectx115, onComplete, taskCompletionSource)) ), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_verify_39__Fun_0(onComplete)) ), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
				}
				catch (global::System.Exception ex) {
					global::haxe.lang.Exceptions.exception = ex;
					object __temp_ex738 = ex;
					if (( __temp_ex738 is global::haxe.lang.HaxeException )) {
						__temp_ex738 = ((global::haxe.lang.HaxeException) (__temp_ex738) ).obj;
					}
					
					object e = __temp_ex738;
					onComplete.__hx_invoke1_o(( (double) (0) ), e);
				}
				
				return taskCompletionSource.task;
			}
		}
		
		
		/// <summary>
		/// Fetches the asset map for a payment page response, keyed by option id, without a server
		/// round trip when the page has no image data.
		/// </summary>
		public virtual global::hxasync.Task<global::haxe.ds.IntMap<object>> getAssets(global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResponseDTO paymentPageResponse, global::hxasync.cancellation.CancellationToken cancellationToken) {
			unchecked {
				// Without localizedImagesUrls there is no asset id to request, so the method logs
				// a warning with the page contents and returns an empty map at once instead of
				// calling the asset service.
				if (( paymentPageResponse.result.paymentPage.localizedImagesUrls == default(global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageImagesDTO) )) {
					// The trailing DynamicObject carries the method, class and file name as the
					// log position.
					global::lorvinor.log.PFLog.w(global::haxe.lang.Runtime.concat("WARNING| Payment page has no assets: ", global::Std.@string(paymentPageResponse.result.paymentPage)), default(global::Array<object>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getAssets", "lorvinor.purchase.framework.nps.services.NewPaymentService", "NewPaymentService.hx"}, new int[]{1981972957}, new double[]{140}));
					// An empty map gives every option in toPaymentPage no asset, so each falls
					// back to promotion Normal and a null image URL.
					return global::hxasync.Task<object>.forResult<global::haxe.ds.IntMap<object>>(new global::haxe.lang.Null<global::haxe.ds.IntMap<object>>(new global::haxe.ds.IntMap<object>(), true), default(global::hxasync.cancellation.CancellationToken));
				}
				
				// Delegates to the asset service with the page's asset id; toPaymentPage then
				// looks each option up in the result by its optionId.
				return this._assetsService.getPaymentPageOptionAssets(paymentPageResponse.result.paymentPage.localizedImagesUrls.assetId, cancellationToken);
			}
		}
		
		
		/// <summary>
		/// Maps a PurchaseScreen variant index to the numeric source id sent with
		/// createTransaction; several indices share one id.
		/// </summary>
		public virtual int toTransactionSourceTypeId(global::lorvinor.purchase.framework.common.services.data.PurchaseScreen screen) {
			switch (screen.index) {
				case 0:
				{
					return 1;
				}
				
				
				case 1:
				{
					return 142;
				}
				
				
				case 2:
				{
					return 143;
				}
				
				
				// Seven screen indices (3, 4, 5, 7, 17, 18, 19) share source id 129.
				case 3:
				
				case 4:
				
				case 5:
				
				case 7:
				
				case 17:
				
				case 18:
				
				case 19:
				{
					return 129;
				}
				
				
				case 6:
				{
					return 130;
				}
				
				
				// Indices 8 and 9 share source id 131.
				case 8:
				
				case 9:
				{
					return 131;
				}
				
				
				// Index 10 maps to 134 while 11 and 12 map to 132 and 133, so the ids do not
				// follow index order.
				case 10:
				{
					return 134;
				}
				
				
				case 11:
				{
					return 132;
				}
				
				
				case 12:
				{
					return 133;
				}
				
				
				case 13:
				{
					return 135;
				}
				
				
				case 14:
				{
					return 136;
				}
				
				
				case 15:
				{
					return 137;
				}
				
				
				// Index 16 gets 5, outside the 129 to 143 range used by most screens, as index 0
				// gets 1.
				case 16:
				{
					return 5;
				}
				
				
				// Any index not listed, such as 20 or above, is sent as 0.
				default:
				{
					return 0;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Sends one NPS_TRANSACTION_START event for a create result.
		/// </summary>
		public virtual global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult trackCreateTransactionResult(global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult result) {
			unchecked {
				// Variant 0 carries the transaction ticket as its first parameter; it is converted
				// to a string and logged with the label Created.
				if (( result.index == 0 )) {
					string ticket = global::haxe.lang.Runtime.toString(result.@params[0]);
					this._analyticsTracker.trackEvent("NPS_TRANSACTION_START", global::lorvinor.analytics.eventstreaming.ES.npsTransactionStartedEvent("Created", ticket), default(global::haxe.lang.Null<int>));
				}
				else {
					// Any other variant is logged by its string form with no ticket.
					this._analyticsTracker.trackEvent("NPS_TRANSACTION_START", global::lorvinor.analytics.eventstreaming.ES.npsTransactionStartedEvent(global::Std.@string(result), default(string)), default(global::haxe.lang.Null<int>));
				}
				
				// Returned unchanged so the call can sit inside a result chain.
				return result;
			}
		}
		
		
		/// <summary>
		/// Builds the PaymentPage model from the server response, copying the page id and the
		/// requested type and converting each option DTO together with its asset.
		/// </summary>
		public virtual global::lorvinor.purchase.framework.common.services.data.PaymentPage toPaymentPage(global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResponseDTO response, int paymentPageType, global::haxe.ds.IntMap<object> assets) {
			unchecked {
				global::lorvinor.purchase.framework.common.services.data.PaymentPage result = new global::lorvinor.purchase.framework.common.services.data.PaymentPage();
				result.id = response.result.paymentPage.pageId;
				// type must be set before the loop because toPaymentOption reads page.type to
				// resolve each product id.
				result.type = paymentPageType;
				// Options keep the server's order; an empty server list yields a page with no
				// options.
				result.options = new global::Array<object>();
				{
					int _g = 0;
					global::Array<object> _g1 = response.result.paymentPage.options;
					while (( _g < _g1.length )) {
						global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionDTO option = ((global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionDTO) (_g1[_g]) );
						 ++_g;
						// Assets are looked up by option id; an option with no entry gets a null
						// asset, which getPromotion and getImageUrl both accept.
						global::lorvinor.assets.services.data.PaymentOptionAsset asset = ((global::lorvinor.assets.services.data.PaymentOptionAsset) (assets.@get(option.optionId).value) );
						// Each option receives the page under construction as its owner, so the
						// page and its options refer to each other.
						result.options.push(this.toPaymentOption(option, response, result, asset));
					}
					
				}
				
				return result;
			}
		}
		
		
		/// <summary>
		/// Converts one option DTO to the model, linking it to its page and taking badges and image
		/// from the asset.
		/// </summary>
		public virtual global::lorvinor.purchase.framework.common.services.data.PaymentOption toPaymentOption(global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionDTO optionItem, global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResponseDTO response, global::lorvinor.purchase.framework.common.services.data.PaymentPage page, global::lorvinor.assets.services.data.PaymentOptionAsset asset) {
			unchecked {
				global::lorvinor.purchase.framework.common.services.data.PaymentOption result = new global::lorvinor.purchase.framework.common.services.data.PaymentOption();
				// Chips, undiscounted chips and discount are read through the DTO's getter
				// methods.
				result.chipsAmout = optionItem.getChipsAmount();
				result.chipsAmountWithoutDiscount = optionItem.getChipsAmountWithoutDiscount();
				result.discount = optionItem.getDiscount();
				result.promotion = this.getPromotion(asset);
				// Uses page.type, so the page passed in must already carry its type.
				result.id = this._productIdResolver.resolveProductId(optionItem, page.type);
				result.price = optionItem.cost;
				// The description is the chips amount in the formatter's short form, not the
				// price, which is copied from cost above.
				result.description = this._amountFormatter.format(optionItem.getChipsAmount(), global::lorvinor.formatting.amount.AmountFormatOptions.@short());
				result.imageUrl = this.getImageUrl(asset);
				// Marks the option the server flags as its default.
				result.isTargetItem = optionItem.defaultOption;
				result.owner = page;
				return result;
			}
		}
		
		
		/// <summary>
		/// Most Popular wins over Best Value when an asset has both badges; a null asset or one
		/// with neither badge gives Normal.
		/// </summary>
		public virtual string getPromotion(global::lorvinor.assets.services.data.PaymentOptionAsset asset) {
			unchecked {
				if (( asset == default(global::lorvinor.assets.services.data.PaymentOptionAsset) )) {
					return "Normal";
				}
				
				if (asset.hasMostPopularBadge) {
					return "Most Popular";
				}
				
				if (asset.hasBestValueBadge) {
					return "Best Value";
				}
				
				return "Normal";
			}
		}
		
		
		/// <summary>
		/// Returns null when there is no asset, so callers must accept a missing image URL.
		/// </summary>
		public virtual string getImageUrl(global::lorvinor.assets.services.data.PaymentOptionAsset asset) {
			unchecked {
				if (( asset != default(global::lorvinor.assets.services.data.PaymentOptionAsset) )) {
					return asset.imageUrl;
				}
				
				return default(string);
			}
		}
		
		
		/// <summary>
		/// Polls the server once for a transaction's status, with tries as the remaining budget,
		/// and returns a task for the VerifyResult.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.purchase.framework.common.services.data.VerifyResult> getStatus(string transactionId, global::lorvinor.purchase.framework.common.services.data.Product product, global::lorvinor.purchase.framework.common.services.data.PurchaseMode mode, global::hxasync.cancellation.CancellationToken cancellationToken, int tries) {
			unchecked {
				// tries is boxed in a one-element array so the continuation holds the same slot as
				// this method.
				int[] tries1 = new int[]{tries};
				global::lorvinor.purchase.framework.nps.services.NewPaymentService __temp_executeetypectx116 = ((global::lorvinor.purchase.framework.nps.services.NewPaymentService) (this) );
				global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.VerifyResult> taskCompletionSource = new global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.VerifyResult>(default(global::hxasync.cancellation.CancellationTokenSource));
				global::haxe.lang.Function fail = ((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_getStatus_546__Fun(taskCompletionSource)) );
				global::haxe.lang.Function onComplete = ((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_getStatus_366__Fun(fail)) );
				try {
					// With no tries left the result is RestoreNeeded and the server is not
					// queried. Example: tries 0 or -1 completes at once with RestoreNeeded, and
					// this path sends no analytics event.
					if (( tries1[0] <= 0 )) {
						taskCompletionSource.setResult(global::lorvinor.purchase.framework.common.services.data.VerifyResult.RestoreNeeded);
					}
					else {
						// Queries the status by transactionId with the caller's token.
						global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> _Statement1 = this._communicator.getTransactionStatus(transactionId, cancellationToken).getAwaiter();
						// The continuation receives the boxed tries together with every value
						// processTransactionStatus takes.
						global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(_Statement1).continueWith<object>(((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_getStatus_33__Fun(tries1, transactionId, product, mode, cancellationToken, __temp_executeetypectx116, onComplete, taskCompletionSource)) ), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_getStatus_39__Fun_0(onComplete)) ), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
					}
					
				}
				catch (global::System.Exception ex) {
					global::haxe.lang.Exceptions.exception = ex;
					object __temp_ex739 = ex;
					if (( __temp_ex739 is global::haxe.lang.HaxeException )) {
						__temp_ex739 = ((global::haxe.lang.HaxeException) (__temp_ex739) ).obj;
					}
					
					object e = __temp_ex739;
					onComplete.__hx_invoke1_o(( (double) (0) ), e);
				}
				
				return taskCompletionSource.task;
			}
		}
		
		
		/// <summary>
		/// Turns one status response into a VerifyResult and completes the returned task, except
		/// for IN_PROCESS, where completion is left to a continuation after a delay.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.purchase.framework.common.services.data.VerifyResult> processTransactionStatus(global::lorvinor.servercommunication.@base.data.CommunicatorResult status, string transactionId, global::lorvinor.purchase.framework.common.services.data.Product product, global::lorvinor.purchase.framework.common.services.data.PurchaseMode mode, global::hxasync.cancellation.CancellationToken cancellationToken, int tries) {
			unchecked {
				global::lorvinor.purchase.framework.nps.services.NewPaymentService __temp_executeetypectx117 = ((global::lorvinor.purchase.framework.nps.services.NewPaymentService) (this) );
				global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.VerifyResult> taskCompletionSource = new global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.VerifyResult>(default(global::hxasync.cancellation.CancellationTokenSource));
				global::haxe.lang.Function fail = ((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_processTransactionStatus_546__Fun(taskCompletionSource)) );
				global::haxe.lang.Function onComplete = ((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_processTransactionStatus_366__Fun(fail)) );
				try {
					// A new detector is built on every call, keyed by transaction id on the
					// Facebook device type and by product id otherwise.
					global::lorvinor.purchase.framework.nps.services.HangingTransactionDetector transactionDetector = this.getTransactionHangDetector(transactionId, product.id.productId);
					// Holds the outcome in a one-element array so the delayed continuation in the
					// IN_PROCESS branch shares it; it starts as Cancelled.
					global::lorvinor.purchase.framework.common.services.data.VerifyResult[] result = new global::lorvinor.purchase.framework.common.services.data.VerifyResult[]{global::lorvinor.purchase.framework.common.services.data.VerifyResult.Cancelled};
					// Stays UNKNOWN unless the response carries a body, so results from the
					// variant 2, variant 6 and default branches are tracked with status UNKNOWN.
					string requestStatus = "UNKNOWN";
					// Variant 0 carries the response body, variant 2 an integer code, and variant
					// 6 maps to Cancelled; any other variant goes to the detector.
					switch (status.index) {
						case 0:
						{
							global::lorvinor.purchase.framework.nps.communicators.data.TransactionResponseDTO response = ((global::lorvinor.purchase.framework.nps.communicators.data.TransactionResponseDTO) (status.@params[0]) );
							global::lorvinor.purchase.framework.nps.communicators.data.TransactionResponseDTO body = response;
							// When the caller had no transaction id, the ticket from the response
							// fills it in for analytics and the later steps; it stays null if
							// transactionInfo is absent.
							if (( (object) (transactionId) == null )) {
								if (( body.result.transactionInfo != default(global::lorvinor.purchase.framework.nps.communicators.data.TransactionInfoDTO) )) {
									transactionId = body.result.transactionInfo.transactionTicket;
								}
								
							}
							
							requestStatus = body.result.status;
							switch (requestStatus) {
								// These six statuses all end as Rejected.
								case "FORCE_CLOSE":
								
								case "FULFILLED_EXTERNALLY":
								
								case "NATIVE_TRANSACTION_DUPLICATED":
								
								case "RECEIPT_VALIDATION_FAILED":
								
								case "REWARD_FAILED":
								
								case "TRANSACTION_REJECTED":
								{
									result[0] = global::lorvinor.purchase.framework.common.services.data.VerifyResult.Rejected;
									if (this.isTransactionStatusResolved(result[0])) {
										transactionDetector.clean();
									}
									
									// Tracking happens after the detector check, and the tracked
									// result is what completes the task.
									global::lorvinor.purchase.framework.common.services.data.VerifyResult _temp = this.trackVerifyResult(result[0], transactionId, requestStatus, tries);
									taskCompletionSource.setResult(_temp);
									break;
								}
								
								
								// INVALID_REQUEST asks the caller to restore rather than
								// rejecting.
								case "INVALID_REQUEST":
								{
									result[0] = global::lorvinor.purchase.framework.common.services.data.VerifyResult.RestoreNeeded;
									if (this.isTransactionStatusResolved(result[0])) {
										transactionDetector.clean();
									}
									
									global::lorvinor.purchase.framework.common.services.data.VerifyResult _temp1 = this.trackVerifyResult(result[0], transactionId, requestStatus, tries);
									taskCompletionSource.setResult(_temp1);
									break;
								}
								
								
								// Still processing: waits the configured polling delay, then a
								// continuation receives tries, status, ids, the result slot, the
								// detector and the completion objects; this branch itself neither
								// tracks nor completes anything.
								case "IN_PROCESS":
								{
									// The delay is given a default token, so cancelling the
									// caller's token does not cut this wait short.
									global::hxasync.Task<Unit> _Statement1 = global::hxasync.Task<object>.delay(this._projectConfig.getNpsPollingDelayMilliseconds(), default(global::hxasync.cancellation.CancellationToken)).getAwaiter();
									global::hxasync.tools.AsyncCallStack.csWrap<Unit>(_Statement1).continueWith<object>(((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_processTransactionStatus_33__Fun(tries, requestStatus, transactionId, product, result, mode, transactionDetector, cancellationToken, __temp_executeetypectx117, onComplete, taskCompletionSource)) ), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(((global::haxe.lang.Function) (new global::lorvinor.purchase.framework.nps.services.NewPaymentService_processTransactionStatus_39__Fun_0(onComplete)) ), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
									break;
								}
								
								
								// ALREADY_PROVIDED and OK both succeed; chipsAlreadyProvided then
								// decides whether the purchased chips are added to the reported
								// total.
								case "ALREADY_PROVIDED":
								
								case "OK":
								{
									// toVerifyData runs before the detector check, so a response
									// without transactionInfo throws here and reaches onComplete
									// through the catch block.
									result[0] = global::lorvinor.purchase.framework.common.services.data.VerifyResult.Success(this.toVerifyData(body, requestStatus, mode));
									if (this.isTransactionStatusResolved(result[0])) {
										transactionDetector.clean();
									}
									
									global::lorvinor.purchase.framework.common.services.data.VerifyResult _temp2 = this.trackVerifyResult(result[0], transactionId, requestStatus, tries);
									taskCompletionSource.setResult(_temp2);
									break;
								}
								
								
								// A missing transaction is not final by itself; the detector
								// decides the result given the reason TransactionNotFound.
								case "TRANSACTION_NOT_FOUND":
								{
									result[0] = transactionDetector.process("TransactionNotFound");
									if (this.isTransactionStatusResolved(result[0])) {
										transactionDetector.clean();
									}
									
									global::lorvinor.purchase.framework.common.services.data.VerifyResult _temp3 = this.trackVerifyResult(result[0], transactionId, requestStatus, tries);
									taskCompletionSource.setResult(_temp3);
									break;
								}
								
								
								// Unrecognised status strings go to the detector as
								// UnknownStatusCode.
								default:
								{
									result[0] = transactionDetector.process("UnknownStatusCode");
									if (this.isTransactionStatusResolved(result[0])) {
										transactionDetector.clean();
									}
									
									global::lorvinor.purchase.framework.common.services.data.VerifyResult _temp4 = this.trackVerifyResult(result[0], transactionId, requestStatus, tries);
									taskCompletionSource.setResult(_temp4);
									break;
								}
								
							}
							
							break;
						}
						
						
						// Variant 2 with code 0 means restore is needed; any other code is treated
						// like an unknown status.
						case 2:
						{
							if (( global::haxe.lang.Runtime.toInt(status.@params[0]) == 0 )) {
								result[0] = global::lorvinor.purchase.framework.common.services.data.VerifyResult.RestoreNeeded;
								if (this.isTransactionStatusResolved(result[0])) {
									transactionDetector.clean();
								}
								
								global::lorvinor.purchase.framework.common.services.data.VerifyResult _temp5 = this.trackVerifyResult(result[0], transactionId, requestStatus, tries);
								taskCompletionSource.setResult(_temp5);
							}
							else {
								result[0] = transactionDetector.process("UnknownStatusCode");
								if (this.isTransactionStatusResolved(result[0])) {
									transactionDetector.clean();
								}
								
								global::lorvinor.purchase.framework.common.services.data.VerifyResult _temp6 = this.trackVerifyResult(result[0], transactionId, requestStatus, tries);
								taskCompletionSource.setResult(_temp6);
							}
							
							break;
						}
						
						
						// Variant 6 sets Cancelled directly without asking the detector.
						case 6:
						{
							result[0] = global::lorvinor.purchase.framework.common.services.data.VerifyResult.Cancelled;
							if (this.isTransactionStatusResolved(result[0])) {
								transactionDetector.clean();
							}
							
							global::lorvinor.purchase.framework.common.services.data.VerifyResult _temp7 = this.trackVerifyResult(result[0], transactionId, requestStatus, tries);
							taskCompletionSource.setResult(_temp7);
							break;
						}
						
						
						// Every other communicator variant is handed to the detector as
						// UnknownStatusCode.
						default:
						{
							result[0] = transactionDetector.process("UnknownStatusCode");
							if (this.isTransactionStatusResolved(result[0])) {
								transactionDetector.clean();
							}
							
							global::lorvinor.purchase.framework.common.services.data.VerifyResult _temp8 = this.trackVerifyResult(result[0], transactionId, requestStatus, tries);
							taskCompletionSource.setResult(_temp8);
							break;
						}
						
					}
					
				}
				catch (global::System.Exception ex) {
					global::haxe.lang.Exceptions.exception = ex;
					object __temp_ex740 = ex;
					if (( __temp_ex740 is global::haxe.lang.HaxeException )) {
						__temp_ex740 = ((global::haxe.lang.HaxeException) (__temp_ex740) ).obj;
					}
					
					object e = __temp_ex740;
					onComplete.__hx_invoke1_o(( (double) (0) ), e);
				}
				
				return taskCompletionSource.task;
			}
		}
		
		
		/// <summary>
		/// Variants 1 and 3 count as unresolved, so callers skip clean() for them; every other
		/// variant counts as resolved and lets the caller clean the detector.
		/// </summary>
		public virtual bool isTransactionStatusResolved(global::lorvinor.purchase.framework.common.services.data.VerifyResult result) {
			unchecked {
				int _g = result.index;
				switch (_g) {
					case 1:
					
					case 3:
					{
						return false;
					}
					
					
					default:
					{
						return true;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reports a status event unless the status is IN_PROCESS; index 0 is labelled Success and
		/// any other variant by its string form. Example: status OK with a Success result and tries
		/// 3 logs the id, OK, Success and 3. The result passes through unchanged.
		/// </summary>
		public virtual global::lorvinor.purchase.framework.common.services.data.VerifyResult trackVerifyResult(global::lorvinor.purchase.framework.common.services.data.VerifyResult result, string transactionId, string transactionStatus, int tries) {
			unchecked {
				if (( transactionStatus != "IN_PROCESS" )) {
					this._analyticsTracker.trackEvent("NPS_TRANSACTION_STATUS", global::lorvinor.analytics.eventstreaming.ES.npsTransactionStatusEvent(transactionId, transactionStatus, ( (( result.index == 0 )) ? "Success" : global::Std.@string(result) ), tries), default(global::haxe.lang.Null<int>));
				}
				
				return result;
			}
		}
		
		
		/// <summary>
		/// On the Facebook device type the detector is keyed by the transaction id, otherwise by
		/// the product id; a null transaction id on that path gives a null key.
		/// </summary>
		public virtual global::lorvinor.purchase.framework.nps.services.HangingTransactionDetector getTransactionHangDetector(string transaction, string productId) {
			unchecked {
				return new global::lorvinor.purchase.framework.nps.services.HangingTransactionDetector(this._storage, this._projectConfig, ( (this.get_isFacebook()) ? ( ((string) (transaction) ) ) : ( ((string) (productId) ) ) ));
			}
		}
		
		
		/// <summary>
		/// Builds the success data: chips from the bundle, the total after purchase, and the price
		/// from the transaction details.
		/// </summary>
		public virtual global::lorvinor.purchase.framework.common.services.data.VerifyData toVerifyData(global::lorvinor.purchase.framework.nps.communicators.data.TransactionResponseDTO data, string status, global::lorvinor.purchase.framework.common.services.data.PurchaseMode mode) {
			unchecked {
				global::lorvinor.purchase.framework.common.services.data.VerifyData result = new global::lorvinor.purchase.framework.common.services.data.VerifyData();
				result.chipsAmount = this.getQuantity(data);
				// Example: a balance of 1000 and a bundle of 500 chips give 1500 for a fresh OK,
				// but 1000 when the chips were already provided, so the current balance is
				// reported as is.
				result.totalChips = ( (( this.chipsAlreadyProvided(status, mode) )) ? ( ((double) (this._balance.get_realBalance()) ) ) : ( ((double) (( this._balance.get_realBalance() + result.chipsAmount )) ) ) );
				result.price = data.result.transactionInfo.transactionDetails.cost;
				return result;
			}
		}
		
		
		/// <summary>
		/// True for ALREADY_PROVIDED on any device, and for any status during a Restore on the
		/// Facebook device type.
		/// </summary>
		public virtual bool chipsAlreadyProvided(string status, global::lorvinor.purchase.framework.common.services.data.PurchaseMode mode) {
			unchecked {
				return ( (( ( this.get_isFacebook() && ( mode == global::lorvinor.purchase.framework.common.services.data.PurchaseMode.Restore ) ) )) || (string.Equals(status, "ALREADY_PROVIDED")) );
			}
		}
		
		
		/// <summary>
		/// Looks up the bundle item with sku 0 in the transaction's bundle details; without one the
		/// quantity is 0, which leaves the total equal to the balance.
		/// </summary>
		public virtual double getQuantity(global::lorvinor.purchase.framework.nps.communicators.data.TransactionResponseDTO data) {
			unchecked {
				global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleItemDTO bundle = global::lorvinor.purchase.framework.nps.utils.PurchaseUtilsExtensions.getBundleItemBySku(data.result.transactionInfo.transactionDetails.bundleDetails, 0);
				if (( bundle != default(global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleItemDTO) )) {
					return bundle.quantity;
				}
				
				return ( (double) (0) );
			}
		}
		
		
		/// <summary>
		/// Assigns the dependency field chosen by the field name hash, casting the value to the
		/// field's type, and returns the value as given; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				#line 18 "NewPaymentService.hx"
				switch (hash) {
					case 888075964:
					{
						#line 18 "NewPaymentService.hx"
						this._projectConfig = ((global::lorvinor.dynamicconfig.IProjectConfig) (value) );
						#line 18 "NewPaymentService.hx"
						return value;
					}
					
					
					case 1564866205:
					{
						#line 18 "NewPaymentService.hx"
						this._balance = ((global::britevex.shared.common.model.IBalance) (value) );
						#line 18 "NewPaymentService.hx"
						return value;
					}
					
					
					case 2120300732:
					{
						#line 18 "NewPaymentService.hx"
						this._storage = ((global::lorvinor.storage.IStorage) (value) );
						#line 18 "NewPaymentService.hx"
						return value;
					}
					
					
					case 1253535697:
					{
						#line 18 "NewPaymentService.hx"
						this._productIdResolver = ((global::lorvinor.purchase.framework.nps.ProductIdResolver) (value) );
						#line 18 "NewPaymentService.hx"
						return value;
					}
					
					
					case 1703196221:
					{
						#line 18 "NewPaymentService.hx"
						this._appDataProvider = ((global::lorvinor.data.providers.AppDataProvider) (value) );
						#line 18 "NewPaymentService.hx"
						return value;
					}
					
					
					case 937962609:
					{
						#line 18 "NewPaymentService.hx"
						this._analyticsTracker = ((global::lorvinor.controllers.analytics.IAnalyticsTracker) (value) );
						#line 18 "NewPaymentService.hx"
						return value;
					}
					
					
					case 1138937541:
					{
						#line 18 "NewPaymentService.hx"
						this._userDataProvider = ((global::lorvinor.data.providers.IUserDataProvider) (value) );
						#line 18 "NewPaymentService.hx"
						return value;
					}
					
					
					case 219566643:
					{
						#line 18 "NewPaymentService.hx"
						this._assetsService = ((global::lorvinor.assets.services.IAssetsService) (value) );
						#line 18 "NewPaymentService.hx"
						return value;
					}
					
					
					case 1233256595:
					{
						#line 18 "NewPaymentService.hx"
						this._amountFormatter = ((global::lorvinor.formatting.amount.IAmountFormatter) (value) );
						#line 18 "NewPaymentService.hx"
						return value;
					}
					
					
					case 524734644:
					{
						#line 18 "NewPaymentService.hx"
						this._communicator = ((global::lorvinor.purchase.framework.nps.communicators.INewPaymentServerCommunicator) (value) );
						#line 18 "NewPaymentService.hx"
						return value;
					}
					
					
					default:
					{
						#line 18 "NewPaymentService.hx"
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns, by name hash, a bound closure for each method, the isFacebook value computed on
		/// each read, or a dependency field; other hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 18 "NewPaymentService.hx"
				switch (hash) {
					case 1379273281:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getQuantity", 1379273281)) );
					}
					
					
					case 237755252:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "chipsAlreadyProvided", 237755252)) );
					}
					
					
					case 626321310:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "toVerifyData", 626321310)) );
					}
					
					
					case 1192479968:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getTransactionHangDetector", 1192479968)) );
					}
					
					
					case 819249249:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "trackVerifyResult", 819249249)) );
					}
					
					
					case 377217662:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "isTransactionStatusResolved", 377217662)) );
					}
					
					
					case 413657153:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "processTransactionStatus", 413657153)) );
					}
					
					
					case 38957160:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getStatus", 38957160)) );
					}
					
					
					case 707744138:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getImageUrl", 707744138)) );
					}
					
					
					case 613900973:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getPromotion", 613900973)) );
					}
					
					
					case 1852150944:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "toPaymentOption", 1852150944)) );
					}
					
					
					case 812083898:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "toPaymentPage", 812083898)) );
					}
					
					
					case 1755349364:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "trackCreateTransactionResult", 1755349364)) );
					}
					
					
					case 1201628467:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "toTransactionSourceTypeId", 1201628467)) );
					}
					
					
					case 1213845945:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getAssets", 1213845945)) );
					}
					
					
					case 557810553:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "verify", 557810553)) );
					}
					
					
					case 505625666:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "createTransaction", 505625666)) );
					}
					
					
					case 916045695:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getPaymentPage", 916045695)) );
					}
					
					
					case 1095894055:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "isNps", 1095894055)) );
					}
					
					
					case 2051597721:
					{
						#line 18 "NewPaymentService.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "get_isFacebook", 2051597721)) );
					}
					
					
					// isFacebook is a property computed by get_isFacebook, not a stored field, so
					// it has a getter case here but no setter case.
					case 72572240:
					{
						#line 18 "NewPaymentService.hx"
						return this.get_isFacebook();
					}
					
					
					case 888075964:
					{
						#line 18 "NewPaymentService.hx"
						return this._projectConfig;
					}
					
					
					case 1564866205:
					{
						#line 18 "NewPaymentService.hx"
						return this._balance;
					}
					
					
					case 2120300732:
					{
						#line 18 "NewPaymentService.hx"
						return this._storage;
					}
					
					
					case 1253535697:
					{
						#line 18 "NewPaymentService.hx"
						return this._productIdResolver;
					}
					
					
					case 1703196221:
					{
						#line 18 "NewPaymentService.hx"
						return this._appDataProvider;
					}
					
					
					case 937962609:
					{
						#line 18 "NewPaymentService.hx"
						return this._analyticsTracker;
					}
					
					
					case 1138937541:
					{
						#line 18 "NewPaymentService.hx"
						return this._userDataProvider;
					}
					
					
					case 219566643:
					{
						#line 18 "NewPaymentService.hx"
						return this._assetsService;
					}
					
					
					case 1233256595:
					{
						#line 18 "NewPaymentService.hx"
						return this._amountFormatter;
					}
					
					
					case 524734644:
					{
						#line 18 "NewPaymentService.hx"
						return this._communicator;
					}
					
					
					default:
					{
						#line 18 "NewPaymentService.hx"
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by name hash, converting each dynamic argument by position with casts,
		/// toString or toInt; the argument order must match the method signatures above.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				#line 18 "NewPaymentService.hx"
				switch (hash) {
					case 1379273281:
					{
						#line 18 "NewPaymentService.hx"
						return this.getQuantity(((global::lorvinor.purchase.framework.nps.communicators.data.TransactionResponseDTO) (dynargs[0]) ));
					}
					
					
					case 237755252:
					{
						#line 18 "NewPaymentService.hx"
						return this.chipsAlreadyProvided(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::lorvinor.purchase.framework.common.services.data.PurchaseMode) (dynargs[1]) ));
					}
					
					
					case 626321310:
					{
						#line 18 "NewPaymentService.hx"
						return this.toVerifyData(((global::lorvinor.purchase.framework.nps.communicators.data.TransactionResponseDTO) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::lorvinor.purchase.framework.common.services.data.PurchaseMode) (dynargs[2]) ));
					}
					
					
					case 1192479968:
					{
						#line 18 "NewPaymentService.hx"
						return this.getTransactionHangDetector(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 819249249:
					{
						#line 18 "NewPaymentService.hx"
						return this.trackVerifyResult(((global::lorvinor.purchase.framework.common.services.data.VerifyResult) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), global::haxe.lang.Runtime.toInt(dynargs[3]));
					}
					
					
					case 377217662:
					{
						#line 18 "NewPaymentService.hx"
						return this.isTransactionStatusResolved(((global::lorvinor.purchase.framework.common.services.data.VerifyResult) (dynargs[0]) ));
					}
					
					
					case 413657153:
					{
						#line 18 "NewPaymentService.hx"
						return this.processTransactionStatus(((global::lorvinor.servercommunication.@base.data.CommunicatorResult) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::lorvinor.purchase.framework.common.services.data.Product) (dynargs[2]) ), ((global::lorvinor.purchase.framework.common.services.data.PurchaseMode) (dynargs[3]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[4]) ), global::haxe.lang.Runtime.toInt(dynargs[5]));
					}
					
					
					case 38957160:
					{
						#line 18 "NewPaymentService.hx"
						return this.getStatus(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::lorvinor.purchase.framework.common.services.data.Product) (dynargs[1]) ), ((global::lorvinor.purchase.framework.common.services.data.PurchaseMode) (dynargs[2]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[3]) ), global::haxe.lang.Runtime.toInt(dynargs[4]));
					}
					
					
					case 707744138:
					{
						#line 18 "NewPaymentService.hx"
						return this.getImageUrl(((global::lorvinor.assets.services.data.PaymentOptionAsset) (dynargs[0]) ));
					}
					
					
					case 613900973:
					{
						#line 18 "NewPaymentService.hx"
						return this.getPromotion(((global::lorvinor.assets.services.data.PaymentOptionAsset) (dynargs[0]) ));
					}
					
					
					case 1852150944:
					{
						#line 18 "NewPaymentService.hx"
						return this.toPaymentOption(((global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionDTO) (dynargs[0]) ), ((global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResponseDTO) (dynargs[1]) ), ((global::lorvinor.purchase.framework.common.services.data.PaymentPage) (dynargs[2]) ), ((global::lorvinor.assets.services.data.PaymentOptionAsset) (dynargs[3]) ));
					}
					
					
					case 812083898:
					{
						#line 18 "NewPaymentService.hx"
						// The map argument is cast to the untyped IntMap and then converted to
						// IntMap<object> before the call.
						return this.toPaymentPage(((global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResponseDTO) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.ds.IntMap<object>.__hx_cast<object>(((global::haxe.ds.IntMap) (dynargs[2]) )));
					}
					
					
					case 1755349364:
					{
						#line 18 "NewPaymentService.hx"
						return this.trackCreateTransactionResult(((global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult) (dynargs[0]) ));
					}
					
					
					case 1201628467:
					{
						#line 18 "NewPaymentService.hx"
						return this.toTransactionSourceTypeId(((global::lorvinor.purchase.framework.common.services.data.PurchaseScreen) (dynargs[0]) ));
					}
					
					
					case 1213845945:
					{
						#line 18 "NewPaymentService.hx"
						return this.getAssets(((global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResponseDTO) (dynargs[0]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ));
					}
					
					
					case 557810553:
					{
						#line 18 "NewPaymentService.hx"
						return this.verify(((global::lorvinor.purchase.framework.store.IPurchase) (dynargs[0]) ), ((global::lorvinor.purchase.framework.common.services.data.Product) (dynargs[1]) ), ((global::lorvinor.purchase.framework.common.services.data.PurchaseMode) (dynargs[2]) ), global::haxe.lang.Runtime.toString(dynargs[3]), ((global::hxasync.cancellation.CancellationToken) (dynargs[4]) ));
					}
					
					
					case 505625666:
					{
						#line 18 "NewPaymentService.hx"
						return this.createTransaction(((global::lorvinor.purchase.framework.common.services.data.Product) (dynargs[0]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ));
					}
					
					
					case 916045695:
					{
						#line 18 "NewPaymentService.hx"
						return this.getPaymentPage(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ));
					}
					
					
					case 1095894055:
					{
						#line 18 "NewPaymentService.hx"
						return this.isNps(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
					}
					
					
					case 2051597721:
					{
						#line 18 "NewPaymentService.hx"
						return this.get_isFacebook();
					}
					
					
					default:
					{
						#line 18 "NewPaymentService.hx"
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists the property isFacebook and the ten dependency fields, then appends the base
		/// class's names; methods are not listed.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			#line 18 "NewPaymentService.hx"
			baseArr.push("isFacebook");
			#line 18 "NewPaymentService.hx"
			baseArr.push("_projectConfig");
			#line 18 "NewPaymentService.hx"
			baseArr.push("_balance");
			#line 18 "NewPaymentService.hx"
			baseArr.push("_storage");
			#line 18 "NewPaymentService.hx"
			baseArr.push("_productIdResolver");
			#line 18 "NewPaymentService.hx"
			baseArr.push("_appDataProvider");
			#line 18 "NewPaymentService.hx"
			baseArr.push("_analyticsTracker");
			#line 18 "NewPaymentService.hx"
			baseArr.push("_userDataProvider");
			#line 18 "NewPaymentService.hx"
			baseArr.push("_assetsService");
			#line 18 "NewPaymentService.hx"
			baseArr.push("_amountFormatter");
			#line 18 "NewPaymentService.hx"
			baseArr.push("_communicator");
			#line 18 "NewPaymentService.hx"
			base.__hx_getFields(baseArr);
		}
		
	}
}
