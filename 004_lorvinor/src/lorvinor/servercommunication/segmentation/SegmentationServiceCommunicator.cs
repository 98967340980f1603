/*
 * Sends the feature-availability query to the segmentation service and hands the reply back as a
 * task of CommunicatorResult. Construction goes through a static initializer, which first sets up
 * the TelraniaApiServiceCommunicator base state (request manager, event dispatcher, user data,
 * session refresh) and then stores the request factory and URI provider. getAvailableFeatures uses
 * those two fields to build a GET message and passes it to the base class's processApiRequest,
 * which sends it and parses the reply.
 */
namespace lorvinor.servercommunication.segmentation
{
	/// <summary>
	/// Asks the segmentation service (SegmentationServiceUrl) which of the wanted features the
	/// player has, within the player's Telrania session.
	/// </summary>
	public class SegmentationServiceCommunicator : global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator, global::lorvinor.servercommunication.segmentation.ISegmentationServiceCommunicator, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Runs no initializer, so _requestFactory and _uriProvider stay null; getAvailableFeatures
		/// reads both, so an instance made this way needs the static initializer run on it first.
		/// </summary>
		public SegmentationServiceCommunicator(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}


		public SegmentationServiceCommunicator(global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.servercommunication.TelraniaRequestFactory requestFactory, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			// The constructor only calls the base with the empty marker; all real setup happens in
			// the static initializer.
			global::lorvinor.servercommunication.segmentation.SegmentationServiceCommunicator.__hx_ctor_pf_servercommunication_segmentation_SegmentationServiceCommunicator(this, requestManager, eventDispatcher, userDataProvider, refreshService, requestFactory, uriProvider);
		}


		/// <summary>
		/// The base initializer runs before the two fields are set, so the shared communicator
		/// state exists before anything specific to segmentation.
		/// </summary>
		public static void __hx_ctor_pf_servercommunication_segmentation_SegmentationServiceCommunicator(global::lorvinor.servercommunication.segmentation.SegmentationServiceCommunicator __hx_this, global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.servercommunication.TelraniaRequestFactory requestFactory, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider)
		{
			global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaApiServiceCommunicator(__hx_this, requestManager, eventDispatcher, userDataProvider, refreshService);
			__hx_this._requestFactory = requestFactory;
			__hx_this._uriProvider = uriProvider;
		}


		/// <summary>
		/// Builds the outgoing request message in getAvailableFeatures; set only by the
		/// initializer.
		/// </summary>
		public global::lorvinor.servercommunication.TelraniaRequestFactory _requestFactory;

		/// <summary>
		/// Supplies the segmentation service URL each time a request is built.
		/// </summary>
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;

		/// <summary>
		/// A GET with the wanted feature ids (comma-separated) and the session; the reply is a
		/// GetAvailableFeaturesResponseDto listing the features the player has.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getAvailableFeatures(global::Array<int> featureIds, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// The request DTO wraps featureIds, and "getAvailableFeatures" is passed as the method
			// name together with the segmentation URL from the URI provider.
			global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message = this._requestFactory.createApiRequestWithParameters(this._uriProvider.getSegmentationServiceApiUrl(), "getAvailableFeatures", new global::lorvinor.servercommunication.segmentation.dto.GetAvailableFeaturesRequestDto(featureIds), global::lorvinor.servercommunication.PFRequestMethod.GET);
			// The reply is parsed into GetAvailableFeaturesResponseDto. The Null<int> argument and
			// the state injector are left at their defaults, and the caller's token is passed
			// through so the request can be cancelled.
			return this.processApiRequest<object>(message, typeof(global::lorvinor.servercommunication.segmentation.dto.GetAvailableFeaturesResponseDto), default(global::haxe.lang.Null<int>), cancellationToken, default(global::lorvinor.servercommunication.IStateInjector));
		}

	}
}
