/*
 * Builds the asset pack request and sends it through the shared API communicator base. The
 * constructor runs the base's initializer with the request manager, event dispatcher, user data
 * provider and refresh service. It then keeps the URI provider, which supplies the utils service
 * URL. getAssets puts the pack id into an AssetPackRequestDTO and sends it as a form-encoded POST
 * to the asset pack path. processApiRequest then does the sending, maps the body into
 * AssetPackResponseDTO, applies the retry count and returns a CommunicatorResult task.
 */
namespace lorvinor.assets.communicators
{
	/// <summary>
	/// The asset packs of the utils service (assets/getAssetPack.do), asked for with the player's
	/// session; the answer is mapped into an AssetPackResponseDTO.
	/// </summary>
	public class AssetsCommunicator : global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator, global::hxautofac.IInjectable, global::lorvinor.assets.communicators.IAssetsCommunicator
	{
		/// <summary>
		/// This constructor passes EMPTY to the base and sets nothing, so _uriProvider stays null
		/// and getAssets would fail.
		/// </summary>
		public AssetsCommunicator(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}


		/// <summary>
		/// The base also receives EMPTY here; the real base setup is done by the static initializer
		/// below.
		/// </summary>
		public AssetsCommunicator(global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.assets.communicators.AssetsCommunicator.__hx_ctor_pf_assets_communicators_AssetsCommunicator(this, requestManager, eventDispatcher, userDataProvider, refreshService, uriProvider);
		}


		public static void __hx_ctor_pf_assets_communicators_AssetsCommunicator(global::lorvinor.assets.communicators.AssetsCommunicator __hx_this, global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider)
		{
			// The base initializer runs first, so the base's fields are set before this class adds
			// _uriProvider.
			global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaApiServiceCommunicator(__hx_this, requestManager, eventDispatcher, userDataProvider, refreshService);
			__hx_this._uriProvider = uriProvider;
		}


		public static string API_GET_ASSET_PACK = "assets/getAssetPack.do";

		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;

		/// <summary>
		/// retries is how many times an expired session is refreshed for it.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getAssets(int assetPackId, int retries, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// The DTO's own constructor runs the session request initializer, so the session
			// fields come along with assetPackId.
			global::lorvinor.assets.communicators.data.AssetPackRequestDTO data = new global::lorvinor.assets.communicators.data.AssetPackRequestDTO();
			data.assetPackId = assetPackId;
			// The form-encoded strategy and the matching content type go together, so the DTO is
			// sent as form fields rather than JSON.
			global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message = ((global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder) (((global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder) (new global::lorvinor.servercommunication.@base.builders.TelraniaApiRequestMessageBuilder(this._uriProvider.getUtilsServiceUrl(), global::lorvinor.assets.communicators.AssetsCommunicator.API_GET_ASSET_PACK).setBodyData(data).setBodyDataConvertStrategy(new global::lorvinor.servercommunication.FormEncodedConvertStrategy()).setContentType(global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_FORM_URL_ENCODED))).setHttpMethod(global::lorvinor.servercommunication.PFRequestMethod.POST))).build();
			// retries is wrapped as a Null<int> that always has a value; no state injector is
			// given.
			return this.processApiRequest<object>(message, typeof(global::lorvinor.assets.communicators.data.AssetPackResponseDTO), new global::haxe.lang.Null<int>(retries, true), cancellationToken, default(global::lorvinor.servercommunication.IStateInjector));
		}

	}
}
