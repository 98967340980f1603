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
	/// <summary>
	/// Client for the payment server. Each public call builds a request object, fills its fields
	/// and hands it to sendPurchaseRequest, which adds the api version and posts it.
	/// </summary>
	public class NewPaymentServerCommunicator : global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator, global::hxautofac.IInjectable, global::lorvinor.purchase.framework.nps.communicators.INewPaymentServerCommunicator
	{
		/// <summary>
		/// These are set once in the static constructor and, being public static and not readonly,
		/// can be changed at run time; every request reads them at send time.
		/// </summary>
		public static string API_VERSION;
		public static string API_GET_PAYMENT_PAGE;
		public static string API_CREATE_TRANSACTION;
		public static string API_UPDATE_TRANSACTION;
		public static string API_GET_TRANSACTION_STATUS;
		public global::lorvinor.data.providers.AppDataProvider _appDataProvider;
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
		static NewPaymentServerCommunicator() {
			global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_VERSION = "3.0";
			global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_GET_PAYMENT_PAGE = "page/getPaymentPage.do";
			global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_CREATE_TRANSACTION = "transaction/createTransaction.do";
			global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_UPDATE_TRANSACTION = "transaction/updateTransaction.do";
			global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_GET_TRANSACTION_STATUS = "transaction/getTransactionStatus.do";
		}
		/// <summary>
		/// Haxe construction runs in two steps: this empty constructor creates the object, and the
		/// static __hx_ctor method fills it, so subclasses can chain the initialisation themselves.
		/// </summary>
		public NewPaymentServerCommunicator(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		public NewPaymentServerCommunicator(global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.data.providers.AppDataProvider appDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.__hx_ctor_pf_purchase_framework_nps_communicators_NewPaymentServerCommunicator(this, requestManager, eventDispatcher, userDataProvider, refreshService, appDataProvider, uriProvider);
		}
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_NewPaymentServerCommunicator(global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator __hx_this, global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.data.providers.AppDataProvider appDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) {
			// The base communicator must be set up first, with the request manager, event
			// dispatcher, user data and session refresh service, before this class adds its own
			// providers.
			global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaApiServiceCommunicator(__hx_this, requestManager, eventDispatcher, userDataProvider, refreshService);
			__hx_this._appDataProvider = appDataProvider;
			__hx_this._uriProvider = uriProvider;
		}
		/// <summary>
		/// The url is looked up each time rather than cached, so a change in the uri provider
		/// applies to the next request.
		/// </summary>
		public virtual string get_paymentsApiUrl() {
			return this._uriProvider.getNewPaymentServiceUrl();
		}
		/// <summary>
		/// Asks for a payment page of the given type; the reply is parsed as
		/// PaymentPageResponseDTO.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getPaymentPage(int type, global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageRequestDTO data = new global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageRequestDTO();
			@data.paymentPageType = type;
			return this.sendPurchaseRequest<object>(typeof(global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResponseDTO), @data, global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_GET_PAYMENT_PAGE, cancellationToken);
		}
		/// <summary>
		/// Opens a transaction for one option of a payment page. The reply is parsed as
		/// CreateTransactionResponseDTO.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> createTransaction(int paymentPageId, int optionId, int transactionSourceTypeId, global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::lorvinor.purchase.framework.nps.communicators.data.CreateTransactionRequestDTO data = new global::lorvinor.purchase.framework.nps.communicators.data.CreateTransactionRequestDTO();
			@data.transactionSourceTypeId = transactionSourceTypeId;
			@data.paymentPageId = paymentPageId;
			@data.paymentOptionId = optionId;
			return this.sendPurchaseRequest<object>(typeof(global::lorvinor.purchase.framework.nps.communicators.data.CreateTransactionResponseDTO), @data, global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_CREATE_TRANSACTION, cancellationToken);
		}
		/// <summary>
		/// Sends the store's proof of purchase for a transaction. The fields filled depend on both
		/// the purchase mode and the platform type.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> updateTransaction(string transaction, global::lorvinor.purchase.framework.store.IPurchase purchase, global::lorvinor.purchase.framework.common.services.data.PurchaseMode mode, global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::lorvinor.purchase.framework.nps.communicators.data.UpdateTransactionRequestDTO data = new global::lorvinor.purchase.framework.nps.communicators.data.UpdateTransactionRequestDTO();
			// The payment method is set before the mode and platform branches, so it is sent for
			// restores and fresh purchases alike.
			@data.paymentMethodId = this.getPaymentMethod();
			// Restore mode ignores the transaction argument entirely: the ticket comes from the
			// purchase itself, and is left null when the purchase has no transaction id, while
			// recovery is still set to true.
			if (global::haxe.lang.Runtime.eq(mode, global::lorvinor.purchase.framework.common.services.data.PurchaseMode.Restore)) {
				if (purchase.get_hasTransactionId()) {
					// The transaction id is read through the Haxe dynamic field lookup rather than
					// a typed getter, so the value is converted to a string whatever its runtime
					// type.
					@data.transactionTicket = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(purchase, "transactionId", 2051364185, true));
				}
				// Recovery stays false in the normal path, so the server can only tell a restored
				// purchase from a fresh one by this flag.
				@data.recovery = true;
			}
			else {
				// In normal mode the caller's transaction ticket (usually from createTransaction)
				// is passed through unchanged; a null here reaches the request as is.
				@data.transactionTicket = transaction;
			}
			// The platform type picks which store fields are filled. Any value other than 1, 2, 4
			// or 5 falls through with no store data, so the request carries only the ticket,
			// method id and api version.
			int platformType = this._appDataProvider.getPurchasePlatformType();
			switch (platformType) {
				case 1:
				{
					// For platform 1 the receipt and signature travel separately as signedData and
					// signature, both unchanged.
					@data.signedData = purchase.get_receipt();
					@data.signature = purchase.get_signature();
					break;
				}
				
				case 2:
				{
					// For platform 2 the purchase's signature is reused as the native transaction
					// id, and the receipt is sent Base64 encoded rather than raw.
					@data.nativeTransactionId = purchase.get_signature();
					@data.receiptData = this.encodeReceipt(purchase.get_receipt());
					break;
				}
				
				case 4:
				{
					// Platform 4 sends only the signature, as signedRequest; the receipt is not
					// sent.
					@data.signedRequest = purchase.get_signature();
					break;
				}
				
				case 5:
				{
					// Platform 5 puts the receipt in token and the signature in amazonUserId, so
					// the meaning of IPurchase's receipt and signature differs by store.
					@data.token = purchase.get_receipt();
					@data.amazonUserId = purchase.get_signature();
					break;
				}
				
			}
			return this.sendPurchaseRequest<object>(typeof(global::lorvinor.purchase.framework.nps.communicators.data.TransactionResponseDTO), @data, global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_UPDATE_TRANSACTION, cancellationToken);
		}
		/// <summary>
		/// Maps the app's device type string to the numeric payment method id the server expects.
		/// Only the exact strings "1" to "5" match; any other value, null included, gives 0.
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
		/// Converts the receipt string to bytes and encodes it as Base64. The urlSafe flag is left
		/// unset, so the Haxe default alphabet applies. For example a receipt of "abc" becomes
		/// "YWJj".
		/// </summary>
		public virtual string encodeReceipt(string receipt) {
			global::haxe.io.Bytes bytes = global::haxe.io.Bytes.ofString(receipt);
			global::haxe.lang.Null<bool> urlSafe = default(global::haxe.lang.Null<bool>);
			return global::haxe.crypto.Base64.encode(bytes, urlSafe);
		}
		/// <summary>
		/// Asks for the state of a transaction by its ticket; it shares TransactionResponseDTO with
		/// updateTransaction.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getTransactionStatus(string transaction, global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::lorvinor.purchase.framework.nps.communicators.data.GetTransactionStatusRequestDTO data = new global::lorvinor.purchase.framework.nps.communicators.data.GetTransactionStatusRequestDTO();
			@data.transactionTicket = transaction;
			return this.sendPurchaseRequest<object>(typeof(global::lorvinor.purchase.framework.nps.communicators.data.TransactionResponseDTO), @data, global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_GET_TRANSACTION_STATUS, cancellationToken);
		}
		/// <summary>
		/// Shared send path for every payment call. It stamps the api version onto the request,
		/// then posts it form-encoded to the payment server's url joined with the given endpoint.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> sendPurchaseRequest<TResult>(global::System.Type type, global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO data, string endpoint, global::hxasync.cancellation.CancellationToken cancellationToken) {
			// The version is written here rather than in each request builder, so every payment
			// request carries it and no caller can leave it out.
			data.apiVersion = global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator.API_VERSION;
			// The body is form url encoded and always sent with POST, whatever the endpoint.
			global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message = ((global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder) (((global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder) (new global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder(this.get_paymentsApiUrl(), endpoint).setBodyData(data).setBodyDataConvertStrategy(new global::lorvinor.servercommunication.FormEncodedConvertStrategy()).setContentType(global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_FORM_URL_ENCODED))).setHttpMethod(global::lorvinor.servercommunication.PFRequestMethod.POST))).build();
			// The 3 passed here is forwarded as is to processApiRequest; no state injector is given,
			// so the player's session is stamped in. The reply is parsed into the given type.
			return this.processApiRequest<TResult>(message, type, new global::haxe.lang.Null<int>(3, true), cancellationToken, default(global::lorvinor.servercommunication.IStateInjector));
		}
		/// <summary>
		/// Dynamic field access for the Haxe runtime. The switch keys are hashes of the field
		/// names, so a renamed field needs its hash changed in every accessor here.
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
		/// Method names resolve to closures bound to this object, and the paymentsApiUrl property
		/// resolves to its getter's current value.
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
		/// Dynamic calls unpack untyped arguments by position, so the order here must match each
		/// method's parameter order.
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
					// Dynamic calls always use object as the result type argument.
					return this.sendPurchaseRequest<object>(((global::System.Type) (dynargs[0]) ), ((global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO) (dynargs[1]) ), global::haxe.lang.Runtime.toString(dynargs[2]), ((global::hxasync.cancellation.CancellationToken) (dynargs[3]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		/// <summary>
		/// Lists this class's own dynamic fields before its base class's fields.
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


namespace lorvinor.purchase.framework.nps.communicators.data
{
	/// <summary>
	/// Bundle item tied to a product id. Its skuData type depends on that id.
	/// </summary>
	public class PaymentOptionBundleItemDTO : global::lorvinor.purchase.framework.nps.communicators.data.BundleItemDTO
	{
		public int skuId;
		public global::lorvinor.purchase.framework.nps.communicators.data.SkuData skuData;
		public PaymentOptionBundleItemDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		public PaymentOptionBundleItemDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleItemDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentOptionBundleItemDTO(this);
		}
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentOptionBundleItemDTO(global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleItemDTO __hx_this) {
			global::lorvinor.purchase.framework.nps.communicators.data.BundleItemDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_BundleItemDTO(__hx_this);
		}
		/// <summary>
		/// Reads skuId first, because the type of skuData depends on it. A missing skuId is read
		/// through toInt without a presence check.
		/// </summary>
		public virtual void __mapParse(coma.mapper.DataMapper __context, object __data) {
			this.skuId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "skuId"))) );
			int id = this.skuId;
			// Only id 103 reads skuData from the reply, and builds it as PromotionSkuData. Every
			// other id gets an empty SkuData and the reply's skuData is ignored.
			if (id == 103) {
				object skuDataValue = __context.__getField(__data, "skuData");
				this.skuData = ((global::lorvinor.purchase.framework.nps.communicators.data.PromotionSkuData) (__context.create<object>(skuDataValue, typeof(global::lorvinor.purchase.framework.nps.communicators.data.PromotionSkuData))) );
				return;
			}
			this.skuData = new global::lorvinor.purchase.framework.nps.communicators.data.SkuData();
		}
		/// <summary>
		/// The base fields, discount and quantities, are mapped before the id-dependent part.
		/// </summary>
		public override void __mapFrom(coma.mapper.DataMapper __context, object __data) {
			base.__mapFrom(__context, __data);
			this.__mapParse(__context, __data);
		}
		public override void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
			base.__resolveFrom(__context, __data);
		}
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 2116522520:
				{
					return this.skuId = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 2116522520:
				{
					return this.skuId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 24270247:
				{
					return this.skuData = ((global::lorvinor.purchase.framework.nps.communicators.data.SkuData) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1473278743:
				{
					return new global::haxe.lang.Closure(this, "__mapParse", 1473278743);
				}
				
				
				case 2116522520:
				{
					return this.skuId;
				}
				
				
				case 24270247:
				{
					return this.skuData;
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 2116522520:
				{
					return ((double) (this.skuId) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1473278743:
				{
					this.__mapParse(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				// These two calls go through the slow reflective path, since the methods are
				// overrides and have no typed case here.
				case 705473286:
				case 662047574:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("skuData");
			baseArr.push("skuId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}


namespace lorvinor.purchase.framework.nps.communicators.data
{
	/// <summary>
	/// Empty base for product data, so any product can hold a skuData even when the reply gives
	/// none.
	/// </summary>
	public class SkuData : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public SkuData(global::haxe.lang.EmptyObject empty) {
		}
		public SkuData() {
			global::lorvinor.purchase.framework.nps.communicators.data.SkuData.__hx_ctor_pf_purchase_framework_nps_communicators_data_SkuData(this);
		}
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_SkuData(global::lorvinor.purchase.framework.nps.communicators.data.SkuData __hx_this) {
		}
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
		}
		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
		}
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 662047574:
				{
					this.__resolveFrom(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
	}
}


namespace lorvinor.purchase.framework.nps.communicators.data
{
	/// <summary>
	/// Base for every payment request. It adds the api version on top of the session request data.
	/// </summary>
	public class PaymentRequestDTO : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO
	{
		public string apiVersion;
		public PaymentRequestDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		public PaymentRequestDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentRequestDTO(this);
		}
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentRequestDTO(global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO __hx_this) {
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
		}
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1707686302:
				{
					return this.apiVersion = global::haxe.lang.Runtime.toString(value);
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1707686302:
				{
					return this.apiVersion;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("apiVersion");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}


namespace lorvinor.purchase.framework.nps.communicators.data
{
	/// <summary>
	/// Identifies which payment page and option a new transaction is for, and where it came from.
	/// </summary>
	public class CreateTransactionRequestDTO : global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO
	{
		public int paymentPageId;
		public int paymentOptionId;
		public int transactionSourceTypeId;
		public CreateTransactionRequestDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		public CreateTransactionRequestDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.purchase.framework.nps.communicators.data.CreateTransactionRequestDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_CreateTransactionRequestDTO(this);
		}
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_CreateTransactionRequestDTO(global::lorvinor.purchase.framework.nps.communicators.data.CreateTransactionRequestDTO __hx_this) {
			global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentRequestDTO(__hx_this);
		}
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 139236206:
				{
					return this.transactionSourceTypeId = ((int) (value) );
				}
				
				
				case 1837316054:
				{
					return this.paymentOptionId = ((int) (value) );
				}
				
				
				case 1980199856:
				{
					return this.paymentPageId = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 139236206:
				{
					return this.transactionSourceTypeId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1837316054:
				{
					return this.paymentOptionId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1980199856:
				{
					return this.paymentPageId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 139236206:
				{
					return this.transactionSourceTypeId;
				}
				
				
				case 1837316054:
				{
					return this.paymentOptionId;
				}
				
				
				case 1980199856:
				{
					return this.paymentPageId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 139236206:
				{
					return ((double) (this.transactionSourceTypeId) );
				}
				
				
				case 1837316054:
				{
					return ((double) (this.paymentOptionId) );
				}
				
				
				case 1980199856:
				{
					return ((double) (this.paymentPageId) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("transactionSourceTypeId");
			baseArr.push("paymentOptionId");
			baseArr.push("paymentPageId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}


namespace lorvinor.purchase.framework.nps.communicators.data
{
	/// <summary>
	/// Image reference on a payment page. assetId keeps its default of 0 when the reply omits it.
	/// </summary>
	public class PaymentPageImagesDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public int assetId;
		public PaymentPageImagesDTO(global::haxe.lang.EmptyObject empty) {
		}
		public PaymentPageImagesDTO() {
			global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageImagesDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentPageImagesDTO(this);
		}
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentPageImagesDTO(global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageImagesDTO __hx_this) {
		}
		/// <summary>
		/// Only fields present in the reply are copied, so missing ones keep their defaults rather
		/// than being reset.
		/// </summary>
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "assetId")) {
				this.assetId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "assetId"))) );
			}
		}
		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
		}
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 920389099:
				{
					return this.assetId = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 920389099:
				{
					return this.assetId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 920389099:
				{
					return this.assetId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 920389099:
				{
					return ((double) (this.assetId) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 662047574:
				{
					this.__resolveFrom(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("assetId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}


namespace lorvinor.purchase.framework.nps.communicators.data
{
	/// <summary>
	/// Common bundle fields. Each is copied only when the reply has it; otherwise it keeps its
	/// default of 0.
	/// </summary>
	public class BundleItemDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public double discountPercentage;
		public int quantity;
		public int quantityWithoutDiscount;
		public BundleItemDTO(global::haxe.lang.EmptyObject empty) {
		}
		public BundleItemDTO() {
			global::lorvinor.purchase.framework.nps.communicators.data.BundleItemDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_BundleItemDTO(this);
		}
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_BundleItemDTO(global::lorvinor.purchase.framework.nps.communicators.data.BundleItemDTO __hx_this) {
		}
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "discountPercentage")) {
				this.discountPercentage = ((double) (((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "discountPercentage"))) )) );
			}
			if (global::Reflect.hasField(__data, "quantity")) {
				this.quantity = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "quantity"))) );
			}
			if (global::Reflect.hasField(__data, "quantityWithoutDiscount")) {
				this.quantityWithoutDiscount = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "quantityWithoutDiscount"))) );
			}
		}
		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data) {
		}
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 421689310:
				{
					return this.quantityWithoutDiscount = ((int) (value) );
				}
				
				
				case 742541195:
				{
					return this.quantity = ((int) (value) );
				}
				
				
				case 1325629243:
				{
					return this.discountPercentage = ((double) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 421689310:
				{
					return this.quantityWithoutDiscount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 742541195:
				{
					return this.quantity = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1325629243:
				{
					return this.discountPercentage = ((double) (((double) (global::haxe.lang.Runtime.toDouble(value)) )) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 421689310:
				{
					return this.quantityWithoutDiscount;
				}
				
				
				case 742541195:
				{
					return this.quantity;
				}
				
				
				case 1325629243:
				{
					return this.discountPercentage;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 421689310:
				{
					return ((double) (this.quantityWithoutDiscount) );
				}
				
				
				case 742541195:
				{
					return ((double) (this.quantity) );
				}
				
				
				case 1325629243:
				{
					return this.discountPercentage;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 662047574:
				{
					this.__resolveFrom(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(((coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("quantityWithoutDiscount");
			baseArr.push("quantity");
			baseArr.push("discountPercentage");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}


namespace lorvinor.purchase.framework.nps.communicators.data
{
	/// <summary>
	/// Update request. Only the fields for the current platform are filled; the rest stay null and
	/// recovery stays false unless the purchase is a restore.
	/// </summary>
	public class UpdateTransactionRequestDTO : global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO
	{
		public int paymentMethodId;
		public string transactionTicket;
		public bool recovery;
		public string nativeTransactionId;
		public string receiptData;
		public string signedData;
		public string signature;
		public string token;
		public string amazonUserId;
		public string signedRequest;
		public UpdateTransactionRequestDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		public UpdateTransactionRequestDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.purchase.framework.nps.communicators.data.UpdateTransactionRequestDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_UpdateTransactionRequestDTO(this);
		}
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_UpdateTransactionRequestDTO(global::lorvinor.purchase.framework.nps.communicators.data.UpdateTransactionRequestDTO __hx_this) {
			global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentRequestDTO(__hx_this);
		}
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 507776578:
				{
					return this.paymentMethodId = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1765935315:
				{
					return this.signedRequest = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 1293671274:
				{
					return this.amazonUserId = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 338395897:
				{
					return this.token = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 359375608:
				{
					return this.signature = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 1800852006:
				{
					return this.signedData = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 850238210:
				{
					return this.receiptData = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 1766549826:
				{
					return this.nativeTransactionId = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 764018005:
				{
					return this.recovery = global::haxe.lang.Runtime.toBool(value);
				}
				
				
				case 1466760586:
				{
					return this.transactionTicket = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 507776578:
				{
					return this.paymentMethodId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1765935315:
				{
					return this.signedRequest;
				}
				
				
				case 1293671274:
				{
					return this.amazonUserId;
				}
				
				
				case 338395897:
				{
					return this.token;
				}
				
				
				case 359375608:
				{
					return this.signature;
				}
				
				
				case 1800852006:
				{
					return this.signedData;
				}
				
				
				case 850238210:
				{
					return this.receiptData;
				}
				
				
				case 1766549826:
				{
					return this.nativeTransactionId;
				}
				
				
				case 764018005:
				{
					return this.recovery;
				}
				
				
				case 1466760586:
				{
					return this.transactionTicket;
				}
				
				
				case 507776578:
				{
					return this.paymentMethodId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 507776578:
				{
					return ((double) (this.paymentMethodId) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("signedRequest");
			baseArr.push("amazonUserId");
			baseArr.push("token");
			baseArr.push("signature");
			baseArr.push("signedData");
			baseArr.push("receiptData");
			baseArr.push("nativeTransactionId");
			baseArr.push("recovery");
			baseArr.push("transactionTicket");
			baseArr.push("paymentMethodId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}
