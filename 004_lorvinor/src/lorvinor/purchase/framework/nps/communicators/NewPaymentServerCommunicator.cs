/*
 * Sends this class's payment-server requests. getPaymentPage, createTransaction, updateTransaction
 * and getTransactionStatus each fill a request DTO and pass it, with an endpoint and the type the
 * reply is parsed into, to sendPurchaseRequest. sendPurchaseRequest stamps the API version on the
 * DTO, builds a form-encoded POST to the payments URL plus that endpoint, and hands it to the
 * inherited processApiRequest. updateTransaction also reads the app data provider, which decides
 * the payment method, the ticket and which purchase fields are sent. The remaining overrides route
 * dynamic field reads, writes and calls by hash to these members.
 */
using System;
using global::haxe.lang;
using global::lorvinor.data.providers;
using global::lorvinor.events;
using global::lorvinor.purchase.framework.common.services.data;
using global::lorvinor.purchase.framework.nps.communicators.data;
using global::lorvinor.purchase.framework.store;
using global::lorvinor.servercommunication;
using global::lorvinor.servercommunication.@base;
using global::lorvinor.servercommunication.@base.builders;
using global::lorvinor.servercommunication.@base.data;
using global::lorvinor.servercommunication.uriprovider;
using global::haxe.crypto;
using global::haxe.io;
using global::hxasync;
using global::hxasync.cancellation;
using global::lorvinor.authentication.services;

namespace lorvinor.purchase.framework.nps.communicators
{
	public class NewPaymentServerCommunicator : global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator, global::hxautofac.IInjectable, global::lorvinor.purchase.framework.nps.communicators.INewPaymentServerCommunicator
	{
		/// <summary>
		/// Endpoint paths are relative to get_paymentsApiUrl and are set once in the static
		/// constructor. They are public and not readonly, so a reassignment changes every later
		/// request.
		/// </summary>
		public static string API_VERSION;
		public static string API_GET_PAYMENT_PAGE;
		public static string API_CREATE_TRANSACTION;
		public static string API_UPDATE_TRANSACTION;
		public static string API_GET_TRANSACTION_STATUS;
		/// <summary>
		/// Set only by the constructor helper or __hx_setField. Read per call by updateTransaction
		/// and getPaymentMethod, so a replaced provider takes effect on the next request.
		/// </summary>
		public global::lorvinor.data.providers.AppDataProvider _appDataProvider;
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
		/// <summary>
		/// Runs before any instance or static member is used, so the endpoint fields are filled
		/// before the first request is sent.
		/// </summary>
		static NewPaymentServerCommunicator() {
			global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_VERSION = "3.0";
			global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_GET_PAYMENT_PAGE = "page/getPaymentPage.do";
			global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_CREATE_TRANSACTION = "transaction/createTransaction.do";
			global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_UPDATE_TRANSACTION = "transaction/updateTransaction.do";
			global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_GET_TRANSACTION_STATUS = "transaction/getTransactionStatus.do";
		}
		/// <summary>
		/// Skips field setup: both providers stay null. They must be assigned, for example through
		/// __hx_setField, before any request is built.
		/// </summary>
		public NewPaymentServerCommunicator(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		public NewPaymentServerCommunicator(global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.data.providers.AppDataProvider appDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.__hx_ctor_pf_purchase_framework_nps_communicators_NewPaymentServerCommunicator(this, requestManager, eventDispatcher, userDataProvider, refreshService, appDataProvider, uriProvider);
		}
		/// <summary>
		/// Base initialisation runs first, and only then are the two providers stored.
		/// </summary>
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_NewPaymentServerCommunicator(global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator __hx_this, global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.data.providers.AppDataProvider appDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) {
			global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaApiServiceCommunicator(__hx_this, requestManager, eventDispatcher, userDataProvider, refreshService);
			__hx_this._appDataProvider = appDataProvider;
			__hx_this._uriProvider = uriProvider;
		}
		/// <summary>
		/// Asked of the URI provider on every request and never cached, so a change in the
		/// provider's URL applies to the next send.
		/// </summary>
		public virtual string get_paymentsApiUrl() {
			return this._uriProvider.getNewPaymentServiceUrl();
		}
		/// <summary>
		/// The page type goes into the DTO as is, and the reply is parsed as
		/// PaymentPageResponseDTO.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getPaymentPage(int type, global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageRequestDTO data = new global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageRequestDTO();
			@data.paymentPageType = type;
			return this.sendPurchaseRequest<object>(typeof(global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResponseDTO), @data, global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_GET_PAYMENT_PAGE, cancellationToken);
		}
		/// <summary>
		/// The parameter order differs from the order of the assignments below. A call such as
		/// createTransaction(7, 2, 1, token) sends paymentPageId 7, paymentOptionId 2 and
		/// transactionSourceTypeId 1.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> createTransaction(int paymentPageId, int optionId, int transactionSourceTypeId, global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::lorvinor.purchase.framework.nps.communicators.data.CreateTransactionRequestDTO data = new global::lorvinor.purchase.framework.nps.communicators.data.CreateTransactionRequestDTO();
			@data.transactionSourceTypeId = transactionSourceTypeId;
			@data.paymentPageId = paymentPageId;
			@data.paymentOptionId = optionId;
			return this.sendPurchaseRequest<object>(typeof(global::lorvinor.purchase.framework.nps.communicators.data.CreateTransactionResponseDTO), @data, global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_CREATE_TRANSACTION, cancellationToken);
		}
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> updateTransaction(string transaction, global::lorvinor.purchase.framework.store.IPurchase purchase, global::lorvinor.purchase.framework.common.services.data.PurchaseMode mode, global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::lorvinor.purchase.framework.nps.communicators.data.UpdateTransactionRequestDTO data = new global::lorvinor.purchase.framework.nps.communicators.data.UpdateTransactionRequestDTO();
			// Set in both modes, from the device type mapping in getPaymentMethod.
			@data.paymentMethodId = this.getPaymentMethod();
			// In Restore mode the ticket comes from the purchase itself, not from the transaction
			// argument, and recovery is flagged. If the purchase has no transaction id, the ticket
			// stays unset but recovery is still true. In every other mode the passed string
			// becomes the ticket and recovery is left untouched.
			if (global::haxe.lang.Runtime.eq(mode, global::lorvinor.purchase.framework.common.services.data.PurchaseMode.Restore)) {
				if (purchase.get_hasTransactionId()) {
					// Read dynamically by field name and hash, then converted to a string.
					@data.transactionTicket = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(purchase, "transactionId", 2051364185, true));
				}
				@data.recovery = true;
			}
			else {
				@data.transactionTicket = transaction;
			}
			// The platform type decides which DTO fields receive the purchase's receipt and
			// signature. A value other than 1, 2, 4 or 5 matches no case, so the request still
			// goes out with only the payment method, the ticket and the recovery flag.
			int platformType = this._appDataProvider.getPurchasePlatformType();
			switch (platformType) {
				case 1:
				{
					@data.signedData = purchase.get_receipt();
					@data.signature = purchase.get_signature();
					break;
				}
				
				case 2:
				{
					// Here the signature becomes the native transaction id, and the receipt is
					// Base64-encoded instead of being sent raw.
					@data.nativeTransactionId = purchase.get_signature();
					@data.receiptData = this.encodeReceipt(purchase.get_receipt());
					break;
				}
				
				case 4:
				{
					@data.signedRequest = purchase.get_signature();
					break;
				}
				
				case 5:
				{
					// Receipt and signature map to token and user id, the reverse of how case 1
					// pairs them with signedData and signature.
					@data.token = purchase.get_receipt();
					@data.amazonUserId = purchase.get_signature();
					break;
				}
				
			}
			return this.sendPurchaseRequest<object>(typeof(global::lorvinor.purchase.framework.nps.communicators.data.TransactionResponseDTO), @data, global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_UPDATE_TRANSACTION, cancellationToken);
		}
		/// <summary>
		/// Maps the app's device type string to a payment method number. For example, "3" returns
		/// 1. A null or unlisted device type falls to the default and returns 0.
		/// </summary>
		public virtual int getPaymentMethod() {
			string deviceType = this._appDataProvider.deviceType;
			{
				string deviceTypeKey = deviceType;
				switch (deviceTypeKey) {
					case "1":
					{
						return 5;
					}
					
					
					case "2":
					{
						return 8;
					}
					
					
					case "3":
					{
						return 1;
					}
					
					
					case "4":
					{
						return 6;
					}
					
					
					case "5":
					{
						return 12;
					}
					
					
					default:
					{
						return 0;
					}
					
				}
				
			}
		}
		/// <summary>
		/// Turns the receipt string into bytes with Bytes.ofString and Base64-encodes them. The
		/// encode option is passed as an unset Null&lt;bool&gt;, so encode applies its own default.
		/// For example, "abc" becomes "YWJj".
		/// </summary>
		public virtual string encodeReceipt(string receipt) {
			global::haxe.io.Bytes bytes = global::haxe.io.Bytes.ofString(receipt);
			global::haxe.lang.Null<bool> urlSafe = default(global::haxe.lang.Null<bool>);
			return global::haxe.crypto.Base64.encode(bytes, urlSafe);
		}
		/// <summary>
		/// Sends only the ticket. The reply is parsed into the same TransactionResponseDTO type
		/// that updateTransaction uses.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getTransactionStatus(string transaction, global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::lorvinor.purchase.framework.nps.communicators.data.GetTransactionStatusRequestDTO data = new global::lorvinor.purchase.framework.nps.communicators.data.GetTransactionStatusRequestDTO();
			@data.transactionTicket = transaction;
			return this.sendPurchaseRequest<object>(typeof(global::lorvinor.purchase.framework.nps.communicators.data.TransactionResponseDTO), @data, global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_GET_TRANSACTION_STATUS, cancellationToken);
		}
		/// <summary>
		/// Writes apiVersion "3.0" into the caller's DTO, so the object passed in is modified.
		/// Every call in this class uses object for TResult and relies on the type argument to
		/// parse the reply.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> sendPurchaseRequest<TResult>(global::System.Type type, global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO data, string endpoint, global::hxasync.cancellation.CancellationToken cancellationToken) {
			data.apiVersion = global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_VERSION;
			// The DTO is serialised by FormEncodedConvertStrategy to match the form URL-encoded
			// content type, and sent as a POST. The casts keep the chain typed as
			// TelraniaApiRequestMessageBuilder up to build().
			global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message = ((global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder) (((global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder) (new global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder(this.get_paymentsApiUrl(), endpoint).setBodyData(data).setBodyDataConvertStrategy(new global::lorvinor.servercommunication.FormEncodedConvertStrategy()).setContentType(global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_FORM_URL_ENCODED))).setHttpMethod(global::lorvinor.servercommunication.PFRequestMethod.POST))).build();
			// The 3 passed here is forwarded as is to processApiRequest; no state injector is given,
			// so the player's session is stamped in. The reply is parsed into the given type.
			return this.processApiRequest<TResult>(message, type, new global::haxe.lang.Null<int>(3, true), cancellationToken, default(global::lorvinor.servercommunication.IStateInjector));
		}
		/// <summary>
		/// Writes are matched by hash. Only the two provider fields are handled here; every other
		/// hash is passed to the base class. The assigned value is returned.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1858720446:
				{
					return this._uriProvider = ((global::lorvinor.servercommunication.uriprovider.IUriProvider) (value) );
				}
				
				
				case 1703196221:
				{
					return this._appDataProvider = ((global::lorvinor.data.providers.AppDataProvider) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Method names return a Closure bound to this that carries the same hash, so a later
		/// dynamic call on it goes through __hx_invokeField. The get_paymentsApiUrl name yields
		/// such a closure, while the property hash calls the getter and returns the URL itself.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1858720446:
				{
					return this._uriProvider;
				}
				
				
				case 1703196221:
				{
					return this._appDataProvider;
				}
				
				
				case 23368267:
				{
					return new global::haxe.lang.Closure(this, "get_paymentsApiUrl", 23368267);
				}
				
				
				case 1707782530:
				{
					return this.get_paymentsApiUrl();
				}
				
				
				case 916045695:
				{
					return new global::haxe.lang.Closure(this, "getPaymentPage", 916045695);
				}
				
				
				case 505625666:
				{
					return new global::haxe.lang.Closure(this, "createTransaction", 505625666);
				}
				
				
				case 803999317:
				{
					return new global::haxe.lang.Closure(this, "updateTransaction", 803999317);
				}
				
				
				case 55216145:
				{
					return new global::haxe.lang.Closure(this, "getPaymentMethod", 55216145);
				}
				
				
				case 1784521026:
				{
					return new global::haxe.lang.Closure(this, "encodeReceipt", 1784521026);
				}
				
				
				case 1822666298:
				{
					return new global::haxe.lang.Closure(this, "getTransactionStatus", 1822666298);
				}
				
				
				case 977021222:
				{
					return new global::haxe.lang.Closure(this, "sendPurchaseRequest", 977021222);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Arguments are read from dynargs by position. Ints go through Runtime.toInt and strings
		/// through Runtime.toString. Other arguments are cast directly, so an argument of the wrong
		/// type throws InvalidCastException. sendPurchaseRequest is invoked with object as TResult.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 23368267:
				{
					return this.get_paymentsApiUrl();
				}
				
				
				case 916045695:
				{
					return this.getPaymentPage(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ));
				}
				
				
				case 505625666:
				{
					return this.createTransaction(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[3]) ));
				}
				
				
				case 803999317:
				{
					return this.updateTransaction(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::lorvinor.purchase.framework.store.IPurchase) (dynargs[1]) ), ((global::lorvinor.purchase.framework.common.services.data.PurchaseMode) (dynargs[2]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[3]) ));
				}
				
				
				case 55216145:
				{
					return this.getPaymentMethod();
				}
				
				
				case 1784521026:
				{
					return this.encodeReceipt(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1822666298:
				{
					return this.getTransactionStatus(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ));
				}
				
				
				case 977021222:
				{
					return this.sendPurchaseRequest<object>(((global::System.Type) (dynargs[0]) ), ((global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO) (dynargs[1]) ), global::haxe.lang.Runtime.toString(dynargs[2]), ((global::hxasync.cancellation.CancellationToken) (dynargs[3]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		/// <summary>
		/// Adds the property name and the two provider fields before the base class appends its own
		/// field names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("paymentsApiUrl");
			baseArr.push("_uriProvider");
			baseArr.push("_appDataProvider");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}
