/*
 * Client for the league service on the Telrania API base communicator. Each public call asks
 * ILeagueServiceRequestFactory for a request message and passes it to processApiRequest together
 * with the DTO type to map into and the cancellation token. getLobby alone goes through
 * getLobbyInternal, which builds a task source and chains two continuations: the first handles the
 * result and receives retryCounter, the token and this, while the second catches any throw from
 * the first. Errors at any point end as the error of the returned task.
 */
namespace lorvinor.leagueservice
{
	/// <summary>
	/// Talks to the league service: the player's league lobby, the leagues list and playoff trophies.
	/// The lobby request is retried after a delay when the server reports an invalid session (status
	/// -9), as long as canRetry allows it, so that a refreshed session can be used.
	/// </summary>
	public class LeagueServiceCommunicator : global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator, global::hxautofac.IInjectable
	{
		static LeagueServiceCommunicator()
		{
			// canRetry compares against this value, so counts 0, 1 and 2 allow a retry and 3 does
			// not.
			global::lorvinor.leagueservice.LeagueServiceCommunicator.MAX_RETRIES = 3;
			// Copied into _retryDelay at construction; changing it later does not affect existing
			// instances.
			global::lorvinor.leagueservice.LeagueServiceCommunicator.RETRY_DELAY = 1000;
		}
		
		
		/// <summary>
		/// Skips all setup, so _requestFactory and _leagueUserDataProvider stay null until the
		/// static init method runs.
		/// </summary>
		public LeagueServiceCommunicator(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public LeagueServiceCommunicator(global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.leagueservice.ILeagueServiceRequestFactory requestFactory) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.leagueservice.LeagueServiceCommunicator.__hx_ctor_pf_leagueservice_LeagueServiceCommunicator(this, requestManager, eventDispatcher, userDataProvider, refreshService, requestFactory);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_LeagueServiceCommunicator(global::lorvinor.leagueservice.LeagueServiceCommunicator __hx_this, global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.leagueservice.ILeagueServiceRequestFactory requestFactory)
		{
			// Base init runs first and also receives userDataProvider; this class keeps its own
			// reference in _leagueUserDataProvider.
			global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaApiServiceCommunicator(__hx_this, requestManager, eventDispatcher, userDataProvider, refreshService);
			__hx_this._requestFactory = requestFactory;
			__hx_this._leagueUserDataProvider = userDataProvider;
			// Each instance gets its own copy, so one instance's delay can change without altering
			// RETRY_DELAY.
			__hx_this._retryDelay = global::lorvinor.leagueservice.LeagueServiceCommunicator.RETRY_DELAY;
		}
		
		
		public static int MAX_RETRIES;
		
		public static int RETRY_DELAY;
		
		public global::lorvinor.leagueservice.ILeagueServiceRequestFactory _requestFactory;
		
		public global::lorvinor.data.providers.UserDataProvider _leagueUserDataProvider;
		
		/// <summary>
		/// Milliseconds between an invalid-session answer and the retry.
		/// </summary>
		public int _retryDelay;
		
		/// <summary>
		/// The player's league lobby, mapped into LobbyResponseDto.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getLobby(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// A new chain starts at count 0, and the one-element array lets the count be changed
			// by reference as it passes along.
			return this.getLobbyInternal(new int[]{0}, cancellationToken);
		}
		
		
		/// <summary>
		/// retryCounter counts the retries made so far; it is shared by the whole retry chain.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getLobbyInternal(int[] retryCounter, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// The task source exists before anything can throw, so every failure below can
			// complete its task.
			global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> ___tcs = new global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(null);
			// ___error sets the task source's error.
			global::haxe.lang.Function ___error = new global::lorvinor.leagueservice.LeagueServiceCommunicator_getLobbyInternal_546__Fun(___tcs);
			// ___tryCatch forwards its value to ___error, so both the catch below and the second
			// continuation fail the returned task the same way.
			global::haxe.lang.Function ___tryCatch = new global::lorvinor.leagueservice.LeagueServiceCommunicator_getLobbyInternal_366__Fun_0(___error);
			try
			{
				// Anything thrown here or while building the request, before any sending, lands in
				// the catch below.
				string userId = this._leagueUserDataProvider.get_complexUserId().externalId;
				global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage request = this._requestFactory.createGetLobbyRequest(userId);
				// The response is mapped into LobbyResponseDto. The same Null<int>(3, true)
				// argument is passed by every request method in this class.
				global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> awaiter = this.processApiRequest<object>(request, typeof(global::lorvinor.leagueservice.data.LobbyResponseDto), new global::haxe.lang.Null<int>(3, true), cancellationToken, null).getAwaiter();
				// The first continuation receives everything needed to call getLobbyInternal
				// again: retryCounter, cancellationToken, this and ___tcs. The second only
				// forwards a throw from the first to ___tryCatch.
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(awaiter).continueWith<object>(new global::lorvinor.leagueservice.LeagueServiceCommunicator_getLobbyInternal_33__Fun(retryCounter, cancellationToken, this, ___tryCatch, ___tcs, ___error), null, null).continueWith<object>(new global::lorvinor.leagueservice.LeagueServiceCommunicator_getLobbyInternal_39__Fun(___tryCatch), null, null);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				// The exception is recorded, and a HaxeException is unwrapped to its obj before it
				// is handed on.
				___tryCatch.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? (((global::haxe.lang.HaxeException) (ex) ).obj) : ((object) (ex) ) ));
			}
			
			// Returned at once; it completes only when a continuation resolves it or an error
			// handler fails it.
			return ___tcs.task;
		}
		
		
		public virtual bool canRetry(int retryCount)
		{
			// For example, canRetry(2) is true and canRetry(3) is false.
			return ( retryCount < global::lorvinor.leagueservice.LeagueServiceCommunicator.MAX_RETRIES );
		}
		
		
		/// <summary>
		/// All leagues with their groups, mapped into LeaguesResponseDto.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getLeagues(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// No invalid-session retry here; the call returns processApiRequest's task directly.
			return this.processApiRequest<object>(this._requestFactory.createGetLeaguesRequest(), typeof(global::lorvinor.leagueservice.data.LeaguesResponseDto), new global::haxe.lang.Null<int>(3, true), cancellationToken, null);
		}
		
		
		/// <summary>
		/// The playoff events to come, mapped into PlayoffsResponseDto.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getPlayoffs(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// Same direct path as getLeagues, mapped into PlayoffsResponseDto.
			return this.processApiRequest<object>(this._requestFactory.createGetPlayoffsRequest(), typeof(global::lorvinor.leagueservice.data.PlayoffsResponseDto), new global::haxe.lang.Null<int>(3, true), cancellationToken, null);
		}
		
		
		/// <summary>
		/// The players with the most playoff trophies, mapped into HallOfFameDTO.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getHallOfFame(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// Direct call without the retry chain, mapped into HallOfFameDTO.
			return this.processApiRequest<object>(this._requestFactory.createGetHallOfFameRequest(), typeof(global::lorvinor.leagueservice.data.playoff.HallOfFameDTO), new global::haxe.lang.Null<int>(3, true), cancellationToken, null);
		}
		
		
		/// <summary>
		/// A player's playoff trophies, mapped into PlayoffTrophiesResponseDto.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getPlayoffTrophies(string playerId, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// playerId goes only into the request factory, and the call takes the direct path
			// without retry.
			return this.processApiRequest<object>(this._requestFactory.createGetPlayoffTrophiesRequest(playerId), typeof(global::lorvinor.leagueservice.data.PlayoffTrophiesResponseDto), new global::haxe.lang.Null<int>(3, true), cancellationToken, null);
		}
		
		
	}
}
