/*
 * Each public method asks MegabonusServiceRequestFactory for a request and hands it to the
 * inherited processApiRequest. It passes the matching response DTO class, three session refresh
 * retries, no cancellation token and no state injector. The session is therefore stamped from the
 * user data provider on each attempt. A request that keeps hitting session errors is sent up to
 * four times. On SUCCESS, the CommunicatorResult carries the mapped DTO.
 */
namespace lorvinor.servercommunication.megabonusservice
{
	/// <summary>
	/// Talks to the megabonus service: the player's bonus state, the wheel settings, a spin and the
	/// collect of the won bonus. Replies are mapped into the service's response DTOs.
	/// </summary>
	public class MegabonusServiceCommunicator : global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator, global::hxautofac.IInjectable
	{
		public MegabonusServiceCommunicator(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// The four shared dependencies go to TelraniaApiServiceCommunicator; only the request
		/// factory is kept here.
		/// </summary>
		public MegabonusServiceCommunicator(global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.servercommunication.megabonusservice.MegabonusServiceRequestFactory requestFactory) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.servercommunication.megabonusservice.MegabonusServiceCommunicator.__hx_ctor_pf_servercommunication_megabonusservice_MegabonusServiceCommunicator(this, requestManager, eventDispatcher, userDataProvider, refreshService, requestFactory);
		}
		
		
		public static void __hx_ctor_pf_servercommunication_megabonusservice_MegabonusServiceCommunicator(global::lorvinor.servercommunication.megabonusservice.MegabonusServiceCommunicator __hx_this, global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.servercommunication.megabonusservice.MegabonusServiceRequestFactory requestFactory)
		{
			global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaApiServiceCommunicator(__hx_this, requestManager, eventDispatcher, userDataProvider, refreshService);
			__hx_this._requestFactory = requestFactory;
		}
		
		
		/// <summary>
		/// Null after the EmptyObject constructor; every request method reads it.
		/// </summary>
		public global::lorvinor.servercommunication.megabonusservice.MegabonusServiceRequestFactory _requestFactory;
		
		/// <summary>
		/// includeNonActiveBonuses may be left out; the server then sends only an active bonus.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getBonus(global::haxe.lang.Null<bool> includeNonActiveBonuses)
		{
			// A missing value counts as false. Example: getBonus(null) and getBonus(false) both
			// build the request with false; only an explicit true sends true.
			bool includeNonActive = ( includeNonActiveBonuses.hasValue && includeNonActiveBonuses.@value );
			// TResult is object; the DTO type is passed at runtime and must implement
			// ITelraniaResponseDTO for parseResponse to accept the reply.
			return this.processApiRequest<object>(this._requestFactory.createGetBonusRequest(includeNonActive), typeof(global::lorvinor.servercommunication.megabonusservice.data.GetBonusResponseDto), new global::haxe.lang.Null<int>(3, true), null, null);
		}
		
		
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getBonusSettings()
		{
			return this.processApiRequest<object>(this._requestFactory.createGetSettingsRequest(), typeof(global::lorvinor.servercommunication.megabonusservice.data.GetSettingsResponseDto), new global::haxe.lang.Null<int>(3, true), null, null);
		}
		
		
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> spinBonus()
		{
			// A spin is retried after a refresh like the reads, so a spin request whose first
			// attempt returned a session error is sent again.
			return this.processApiRequest<object>(this._requestFactory.createSpinRequest(), typeof(global::lorvinor.servercommunication.megabonusservice.data.SpinResponseDto), new global::haxe.lang.Null<int>(3, true), null, null);
		}
		
		
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> collectBonus()
		{
			// Same flow as spinBonus, with CollectResponseDto as the result class.
			return this.processApiRequest<object>(this._requestFactory.createCollectRequest(), typeof(global::lorvinor.servercommunication.megabonusservice.data.CollectResponseDto), new global::haxe.lang.Null<int>(3, true), null, null);
		}
		
		
	}
}
