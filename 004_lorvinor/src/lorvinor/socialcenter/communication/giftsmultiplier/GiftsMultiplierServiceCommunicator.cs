/*
 * Fetches gift multipliers from the gifts multiplier service. getGiftsMultipliers takes the
 * request from the injected factory, runs it through the inherited processApiRequest and maps the
 * reply to the response DTO named in the call. The constructor passes the shared dependencies to
 * the base setup and keeps only the factory.
 */
namespace lorvinor.socialcenter.communication.giftsmultiplier
{
	/// <summary>
	/// Asks the gifts multiplier service for the multiplier of the gifts friends send each other
	/// (GiftsMultipliersServiceResponseDTO).
	/// </summary>
	public class GiftsMultiplierServiceCommunicator : global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator, global::hxautofac.IInjectable
	{
		public GiftsMultiplierServiceCommunicator(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public GiftsMultiplierServiceCommunicator(global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.socialcenter.communication.giftsmultiplier.IGiftsMultipliersServiceRequestFactory requestFactory, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.data.providers.UserDataProvider userDataProvider) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			// The base setup takes userDataProvider before refreshService, the reverse of this
			// constructor's parameter order.
			global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaApiServiceCommunicator(this, requestManager, eventDispatcher, userDataProvider, refreshService);
			this._requestFactory = requestFactory;
		}

		public global::lorvinor.socialcenter.communication.giftsmultiplier.IGiftsMultipliersServiceRequestFactory _requestFactory;

		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getGiftsMultipliers(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// The caller's cancellation token is passed through unchanged, while the Null<int> and
			// IStateInjector arguments stay empty.
			return this.processApiRequest<object>(this._requestFactory.createGetGiftsMultipliersRequest(), typeof(global::lorvinor.socialcenter.communication.giftsmultiplier.GiftsMultipliersServiceResponseDTO), default(global::haxe.lang.Null<int>), cancellationToken, default(global::lorvinor.servercommunication.IStateInjector));
		}
	}
}
