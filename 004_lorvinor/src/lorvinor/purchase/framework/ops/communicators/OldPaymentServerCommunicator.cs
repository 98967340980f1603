namespace lorvinor.purchase.framework.ops.communicators
{
	/// <summary>
	/// The old payment server on the game server's legacy API: the store (GetStore) for a screen,
	/// and the verification of a store purchase (VerifyPurchase), each for the player on this
	/// device's platform.
	/// </summary>
	public class OldPaymentServerCommunicator : global::haxe.lang.HxObject, global::lorvinor.purchase.framework.ops.communicators.IOldPaymentServerCommunicator, global::hxautofac.IInjectable
	{
		public OldPaymentServerCommunicator(global::haxe.lang.EmptyObject empty)
		{
		}


		public OldPaymentServerCommunicator(global::lorvinor.servercommunication.CalneNorPokerCommunicator communicator, global::lorvinor.servercommunication.StoreRequestFactory requestFactory, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.data.providers.AppDataProvider appDataProvider)
		{
			global::lorvinor.purchase.framework.ops.communicators.OldPaymentServerCommunicator.__hx_ctor_pf_purchase_framework_ops_communicators_OldPaymentServerCommunicator(this, communicator, requestFactory, userDataProvider, appDataProvider);
		}


		public static void __hx_ctor_pf_purchase_framework_ops_communicators_OldPaymentServerCommunicator(global::lorvinor.purchase.framework.ops.communicators.OldPaymentServerCommunicator __hx_this, global::lorvinor.servercommunication.CalneNorPokerCommunicator communicator, global::lorvinor.servercommunication.StoreRequestFactory requestFactory, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.data.providers.AppDataProvider appDataProvider)
		{
			__hx_this._communicator = communicator;
			__hx_this._requestFactory = requestFactory;
			__hx_this._userDataProvider = userDataProvider;
			__hx_this._appDataProvider = appDataProvider;
		}


		public global::lorvinor.servercommunication.CalneNorPokerCommunicator _communicator;

		public global::lorvinor.servercommunication.StoreRequestFactory _requestFactory;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public global::lorvinor.data.providers.AppDataProvider _appDataProvider;

		/// <summary>
		/// The store the server gives for the context's screen, mapped into a StoreDTO.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getPaymentPage(global::lorvinor.purchase.framework.ops.services.data.PaymentContext context, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::lorvinor.purchase.framework.ops.communicators.data.GetStoreRequestDTO dto = new global::lorvinor.purchase.framework.ops.communicators.data.GetStoreRequestDTO();
			dto.userId = this._userDataProvider.userId;
			dto.platform = this.get_platform();
			dto.screen = context.screen.index;
			return this._communicator.processDtoRequest<object>(this._requestFactory.createGetStoreRequest(dto), typeof(global::lorvinor.purchase.framework.ops.communicators.data.StoreDTO), cancellationToken);
		}


		/// <summary>
		/// Sends the store's receipt and signature of the purchase; the server's answer is mapped
		/// into a VerifyPurchaseResponseDTO.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> verify(global::lorvinor.purchase.framework.ops.services.data.PaymentContext context, global::lorvinor.purchase.framework.store.IPurchase purchase, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseRequestDTO dto = new global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseRequestDTO();
			dto.userId = this._userDataProvider.userId;
			dto.data = purchase.get_receipt();
			dto.signature = purchase.get_signature();
			dto.platform = this.get_platform();
			dto.screen = context.screen.index;
			dto.restore = context.restore;
			return this._communicator.processDtoRequest<object>(this._requestFactory.createVerifyPurchaseRequest(dto), typeof(global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseResponseDTO), cancellationToken);
		}


		/// <summary>
		/// The platform is the device type the app reports, a number; 0 when it is none.
		/// </summary>
		public virtual int get_platform()
		{
			global::haxe.lang.Null<int> platform = global::Std.parseInt(this._appDataProvider.deviceType);
			return ( (platform.hasValue) ? (platform.@value) : (0) );
		}

	}
}
