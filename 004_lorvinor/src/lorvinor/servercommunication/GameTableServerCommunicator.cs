/*
 * Builds request DTOs for poker-table and player calls, turns each into a request message through
 * an injected factory, and hands it to a shared CalneNorPokerCommunicator, returning that task to
 * the caller. Each communicator class receives the communicator and its own request factory once,
 * in the constructor. Some calls attach a continuation that runs a multisession method of the
 * communicator through BaseServerCommunicator.onlyInCaseOfError; the others return the
 * communicator's task unchanged. The profile update instead goes through processRequest, with a
 * cached function object that maps the response to Unit.NOTHING.
 */
using System;

namespace lorvinor.servercommunication {
	/// <summary>
	/// Table-level calls: registering, joining and leaving games, polling rounds, sending actions,
	/// chat and card reveals. Register, join, round and action calls are routed through
	/// processRequestWithMultisessionErrorHandling. Leave, chat and reveal calls go straight to the
	/// communicator.
	/// </summary>
	public class GameTableServerCommunicator : global::hxautofac.IInjectable {
		
		public GameTableServerCommunicator(lorvinor.servercommunication.CalneNorPokerCommunicator communicator, lorvinor.servercommunication.GameTableRequestFactory requestFactory) {
			this._communicator = communicator;
			this._requestFactory = requestFactory;
		}
		
		/// <summary>
		/// Copied into every versioned table DTO at construction time. The field is public, static
		/// and mutable, so a new value affects only DTOs built after the change. The leave, chat,
		/// message and reveal DTOs do not take it.
		/// </summary>
		public static int TABLE_COMMUNICATION_API_VERSION = 7;
		public lorvinor.servercommunication.CalneNorPokerCommunicator _communicator;
		public lorvinor.servercommunication.GameTableRequestFactory _requestFactory;
		/// <summary>
		/// gameMode and networkDelay are forwarded unchanged inside the DTO. The response is typed
		/// as RegisterLiveGameResponseDTO, not the RegisterGameResponseDTO used by
		/// registerGameAsync.
		/// </summary>
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> registerOnlineGameAsync(double userId, double buyIn, bool isNewTable, double networkDelay, string gameMode, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.RegisterOnlineGameRequestDTO dto = new lorvinor.data.dto.RegisterOnlineGameRequestDTO(userId, buyIn, isNewTable, networkDelay, gameMode, lorvinor.servercommunication.GameTableServerCommunicator.TABLE_COMMUNICATION_API_VERSION);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createRegisterOnlineGameRequest(dto);
			return this.processRequestWithMultisessionErrorHandling<lorvinor.data.dto.RegisterLiveGameResponseDTO>(request, typeof(lorvinor.data.dto.RegisterLiveGameResponseDTO), cancellationToken);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> registerGameAsync(double userId, double buyIn, double pokerGameId, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.RegisterGameRequestDTO dto = new lorvinor.data.dto.RegisterGameRequestDTO(userId, buyIn, pokerGameId, lorvinor.servercommunication.GameTableServerCommunicator.TABLE_COMMUNICATION_API_VERSION);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createRegisterGameRequest(dto);
			return this.processRequestWithMultisessionErrorHandling<lorvinor.data.dto.RegisterGameResponseDTO>(request, typeof(lorvinor.data.dto.RegisterGameResponseDTO), cancellationToken);
		}
		
		
		/// <summary>
		/// version is the DTO's own string field and is separate from the numeric API version
		/// appended at the end.
		/// </summary>
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getPokerRoundAsync(double userId, double pokerGameId, double pokerRoundId, string version, int timeOut, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.PokerRoundRequestDTO dto = new lorvinor.data.dto.PokerRoundRequestDTO(userId, pokerGameId, pokerRoundId, version, lorvinor.servercommunication.GameTableServerCommunicator.TABLE_COMMUNICATION_API_VERSION);
			// Number of timeOut-long intervals needed to fill 60000, rounded up and passed to the
			// factory alongside timeOut. For example, timeOut 5000 gives exactly 12, and timeOut
			// 7000 gives 8.57, which rounds up to 9.
			int timestampMaxArguments = ((int) (global::System.Math.Ceiling((((double) (60000) ) / timeOut))) );
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createGetPokerRoundRequest(dto, timeOut, timestampMaxArguments);
			return this.processRequestWithMultisessionErrorHandling<lorvinor.data.dto.PokerRoundInfoDTO>(request, typeof(lorvinor.data.dto.PokerRoundInfoDTO), cancellationToken);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getCurrentPokerRoundAsync(double userId, double pokerGameId, int timeOut, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.CurrentPokerRoundRequestDTO dto = new lorvinor.data.dto.CurrentPokerRoundRequestDTO(userId, pokerGameId, lorvinor.servercommunication.GameTableServerCommunicator.TABLE_COMMUNICATION_API_VERSION);
			// Same derivation as in getPokerRoundAsync: ceil(60000 / timeOut), so timeOut 20000
			// gives 3.
			int timestampMaxArguments = ((int) (global::System.Math.Ceiling((((double) (60000) ) / timeOut))) );
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createGetCurrentPokerRoundRequest(dto, timeOut, timestampMaxArguments);
			return this.processRequestWithMultisessionErrorHandling<lorvinor.data.dto.PokerRoundInfoDTO>(request, typeof(lorvinor.data.dto.PokerRoundInfoDTO), cancellationToken);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> makeActionAsync(double userId, double pokerGameId, double pokerRoundId, int actionId, double amount, int timeOut, hxasync.cancellation.CancellationToken cancellationToken) {
			{
				// Action id 9 is rewritten to 3 before the DTO is built, so the server only ever
				// receives 3 for either value. Every other id passes through untouched.
				if (actionId == 9) {
					actionId = 3;
				}
			}
			lorvinor.data.dto.MakeActionRequestDTO dto = new lorvinor.data.dto.MakeActionRequestDTO(userId, pokerGameId, pokerRoundId, actionId, amount, lorvinor.servercommunication.GameTableServerCommunicator.TABLE_COMMUNICATION_API_VERSION);
			// Same interval count as the round queries. timeOut 15000 gives 4.
			int timestampMaxArguments = ((int) (global::System.Math.Ceiling((((double) (60000) ) / timeOut))) );
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createMakeActionRequest(dto, timeOut, timestampMaxArguments);
			return this.processRequestWithMultisessionErrorHandling<lorvinor.data.dto.MakeActionResponseDTO>(request, typeof(lorvinor.data.dto.MakeActionResponseDTO), cancellationToken);
		}
		
		
		/// <summary>
		/// Unlike joinGameAsync, this DTO carries no API version, and the call skips the
		/// multisession continuation. A failure therefore reaches the caller exactly as the
		/// communicator reports it.
		/// </summary>
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> leaveGameAsync(double userId, double pokerGameId, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.LeaveGameRequestDTO dto = new lorvinor.data.dto.LeaveGameRequestDTO(userId, pokerGameId);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createLeaveGameRequest(dto);
			// The generic argument is object, while the response class passed at run time is
			// LeaveGameResultDTO. The same pattern is used by every direct call in this class.
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.LeaveGameResultDTO), cancellationToken);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> joinGameAsync(double userId, double pokerGameId, double buyIn, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.JoinGameRequestDTO dto = new lorvinor.data.dto.JoinGameRequestDTO(userId, pokerGameId, buyIn, lorvinor.servercommunication.GameTableServerCommunicator.TABLE_COMMUNICATION_API_VERSION);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createJoinGameRequest(dto);
			return this.processRequestWithMultisessionErrorHandling<lorvinor.data.dto.JoinGameResponseDTO>(request, typeof(lorvinor.data.dto.JoinGameResponseDTO), cancellationToken);
		}
		
		
		/// <summary>
		/// The userId cast to double is a no-op, because the parameter is already a double.
		/// </summary>
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getChatTextsAsync(double userId, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.GetChatTextsRequestDTO dto = new lorvinor.data.dto.GetChatTextsRequestDTO(((double) (userId) ));
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createGetChatTextsRequest(dto);
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.ChatTextScreenListDTO), cancellationToken);
		}
		
		
		/// <summary>
		/// The message is sent as a numeric messageId tied to a game and round, not as text. For
		/// free text, see addMessageAsync.
		/// </summary>
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> sendChatMessageAsync(double userId, double pokerGameId, double pokerRoundId, int messageId, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.SendChatMessageRequestDTO dto = new lorvinor.data.dto.SendChatMessageRequestDTO(userId, pokerGameId, pokerRoundId, messageId);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createSendChatMessageRequest(dto);
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.SendChatMessageResponseDTO), cancellationToken);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> addMessageAsync(double userId, double pokerGameId, string message, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.AddMessageRequestDTO dto = new lorvinor.data.dto.AddMessageRequestDTO(userId, pokerGameId, message);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createAddMessageRequest(dto);
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.AddMessageResponseDTO), cancellationToken);
		}
		
		
		/// <summary>
		/// version is forwarded in the DTO. How the server uses it is not decided here.
		/// </summary>
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getChatAsync(double userId, double pokerGameId, string version, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.GetChatRequestDTO dto = new lorvinor.data.dto.GetChatRequestDTO(userId, pokerGameId, version);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createGetChatRequest(dto);
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.GetChatResponseDTO), cancellationToken);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> revealCardsAsync(double userId, double pokerGameId, double pokerRoundId, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.RevealPlayerCardsRequestDTO dto = new lorvinor.data.dto.RevealPlayerCardsRequestDTO(userId, pokerGameId, pokerRoundId);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createRevealPlayerCardsRequest(dto);
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.RevealPlayerCardsResponseDTO), cancellationToken);
		}
		
		
		/// <summary>
		/// Shared path for the calls that need multisession handling. It starts the DTO request,
		/// then chains a continuation on the same task. The continuation wraps the communicator's
		/// checkForMultisession method, bound as a haxe closure, in
		/// BaseServerCommunicator.onlyInCaseOfError. The TResult type argument is given to both
		/// processDtoRequest and onlyInCaseOfError, so it should match resultClass.
		/// </summary>
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> processRequestWithMultisessionErrorHandling<TResult>(lorvinor.servercommunication.IRequestMessage request, global::System.Type resultClass, hxasync.cancellation.CancellationToken cancellationToken) {
			// The two trailing nulls are the remaining continueWith arguments, left at null. The
			// returned task is the continuation's task, not the original request task.
			return this._communicator.processDtoRequest<TResult>(request, resultClass, cancellationToken).continueWith<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>(lorvinor.servercommunication.BaseServerCommunicator.onlyInCaseOfError<TResult>(new haxe.lang.Closure(this._communicator, "checkForMultisession", 1829980862)), null, null);
		}
		
		
	}
	
	
}


namespace lorvinor.servercommunication {
	/// <summary>
	/// Player-level calls: profile lookup, rewards, settings, avatars, popup consumption, special
	/// actions and profile updates. Only getPlayerProfileAsync and claimRewardAsync add a
	/// multisession continuation. Unlike the table class, they bind the communicator's
	/// handleMultisession method instead of checkForMultisession.
	/// </summary>
	public class PlayerServerCommunicator : global::hxautofac.IInjectable {
		
		public PlayerServerCommunicator(lorvinor.servercommunication.CalneNorPokerCommunicator communicator, lorvinor.servercommunication.PlayerRequestFactory requestFactory) {
			this._communicator = communicator;
			this._requestFactory = requestFactory;
		}
		
		/// <summary>
		/// Version number written into the profile request DTO. No other player DTO takes it.
		/// </summary>
		public static int GET_PLAYER_PROFILE_REQUEST_VERSION = 4;
		public lorvinor.servercommunication.CalneNorPokerCommunicator _communicator;
		public lorvinor.servercommunication.PlayerRequestFactory _requestFactory;
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getPlayerProfileAsync(double userId, lorvinor.models.UserId playerId, string playerIdType, hxasync.cancellation.CancellationToken cancellationToken) {
			// The DTO gets both the numeric id derived by getPlayerId and the raw playerIdType
			// string. For an unrecognised type, that means the id is 0 while the type is sent as
			// given.
			lorvinor.data.dto.GetPlayerProfileRequestDTO dto = new lorvinor.data.dto.GetPlayerProfileRequestDTO(userId, this.getPlayerId(playerId, playerIdType), playerIdType, lorvinor.servercommunication.PlayerServerCommunicator.GET_PLAYER_PROFILE_REQUEST_VERSION);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createGetPlayerProfileRequest(dto);
			// processDtoRequest is typed with object, but onlyInCaseOfError is typed with
			// PlayerProfileDTO.
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.PlayerProfileDTO), cancellationToken).continueWith<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>(lorvinor.servercommunication.BaseServerCommunicator.onlyInCaseOfError<lorvinor.data.dto.PlayerProfileDTO>(new haxe.lang.Closure(this._communicator, "handleMultisession", 1884973509)), null, null);
		}
		
		
		/// <summary>
		/// Chooses which field of UserId to send, based on playerIdType. A null type falls to the
		/// default branch, because a C# switch on a null string matches no case label.
		/// </summary>
		public virtual double getPlayerId(lorvinor.models.UserId playerId, string playerIdType) {
			string @is = ((string) (playerIdType) );
			switch (@is) {
				case "external":
				{
					// externalId is a string, so it is parsed. Std.parseFloat reads a leading
					// number, so "123" gives 123.
					return global::Std.parseFloat(playerId.externalId);
				}
				
				
				case "velvadex":
				{
					// The numeric id is returned as stored.
					return playerId.id;
				}
				
				
				default:
				{
					// Any other type string, including null and the empty string, maps to id 0.
					return 0;
				}
				
			}
			
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> claimRewardAsync(double userId, string rewardId, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.PostClaimRewardRequestDTO dto = new lorvinor.data.dto.PostClaimRewardRequestDTO(userId, rewardId);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createPostClaimReward(dto);
			// Same continuation shape as getPlayerProfileAsync, with ClaimRewardResultDTO as the
			// type for onlyInCaseOfError.
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.ClaimRewardResultDTO), cancellationToken).continueWith<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>(lorvinor.servercommunication.BaseServerCommunicator.onlyInCaseOfError<lorvinor.data.dto.ClaimRewardResultDTO>(new haxe.lang.Closure(this._communicator, "handleMultisession", 1884973509)), null, null);
		}
		
		/// <summary>
		/// version is a double here, unlike the string versions used by the table queries.
		/// </summary>
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> postUpdatePopupConsumptionAsync(double userId, double version, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.UpdatePopupConsumptionRequestDTO dto = new lorvinor.data.dto.UpdatePopupConsumptionRequestDTO(userId, version);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createPostUpdatePopupConsumption(dto);
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.UpdatePopupConsumptionResultDTO), cancellationToken);
		}
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getPlayerSettingsAsync(double userId, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.GetPlayerSettingsRequestDTO dto = new lorvinor.data.dto.GetPlayerSettingsRequestDTO(((double) (userId) ));
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createGetPlayerSettingsRequest(dto);
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.PlayerSettingsDTO), cancellationToken);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> postClaimSpecialAction(double userId, string actionName, string parameters, hxasync.cancellation.CancellationToken cancellationToken) {
			// This is the only method in these classes that swaps a null token for
			// CancellationToken.NONE. The other methods pass the token on as received.
			if (cancellationToken == null) {
				cancellationToken = hxasync.cancellation.CancellationToken.NONE;
			}
			
			lorvinor.data.dto.ClaimSpecialActionRequestDTO dto = new lorvinor.data.dto.ClaimSpecialActionRequestDTO(userId, actionName, parameters);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createPostClaimSpecialAction(dto);
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.ClaimSpecialActionResponseDTO), cancellationToken);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> setPlayerSettingAsync(double userId, lorvinor.data.dto.PlayerSettingDTO setting, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.SetPlayerSettingRequestDTO dto = new lorvinor.data.dto.SetPlayerSettingRequestDTO(userId, setting);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createSetPlayerSettingRequest(dto);
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.SetPlayerSettingResultDTO), cancellationToken);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getAllGuestAvatarsAsync(double userId, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.GetAllGuestAvatarsRequestDTO dto = new lorvinor.data.dto.GetAllGuestAvatarsRequestDTO(((double) (userId) ));
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createGetAllGuestAvatarsRequest(dto);
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.GetAllGuestAvatarsResultDTO), cancellationToken);
		}
		
		
		/// <summary>
		/// Sent through processRequest rather than processDtoRequest, with Unit as the result type
		/// and a converter function in place of a DTO class.
		/// </summary>
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> postUpdateProfileAsync(double userId, string name, string imageUrl, string coverUrl, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.UpdateProfileRequestDTO dto = new lorvinor.data.dto.UpdateProfileRequestDTO(userId, name, imageUrl, coverUrl);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createPostUpdateProfile(dto);
			// The converter is created on first use and stored in the static __hx_current. Later
			// calls reuse that single instance.
			return this._communicator.processRequest<object>(request, typeof(Unit), cancellationToken, ( (( lorvinor.servercommunication.PlayerServerCommunicator_postUpdateProfileAsync_108__Fun.__hx_current != null )) ? (lorvinor.servercommunication.PlayerServerCommunicator_postUpdateProfileAsync_108__Fun.__hx_current) : (lorvinor.servercommunication.PlayerServerCommunicator_postUpdateProfileAsync_108__Fun.__hx_current = ((lorvinor.servercommunication.PlayerServerCommunicator_postUpdateProfileAsync_108__Fun) (new lorvinor.servercommunication.PlayerServerCommunicator_postUpdateProfileAsync_108__Fun()) )) ));
		}
		
		
	}
	
	
}


namespace lorvinor.servercommunication
{
    /// <summary>
    /// Function object passed to processRequest by postUpdateProfileAsync. It accepts the single
    /// response argument and yields Unit.NOTHING.
    /// </summary>
    public class PlayerServerCommunicator_postUpdateProfileAsync_108__Fun : haxe.lang.Function
    {
        public PlayerServerCommunicator_postUpdateProfileAsync_108__Fun() : base(1, 0)
        {
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            // Haxe passes the argument either in the object slot or, when that slot holds
            // Runtime.undefined, in the float slot. Both cases are turned into a string here.
            string jsonString = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(((object) (((double)(__fn_float1)))))  : global::haxe.lang.Runtime.toString(__fn_dyn1));
            // The result is Unit.NOTHING for every input, so callers get no profile data back from
            // this request.
            return Unit.NOTHING;
        }


        /// <summary>
        /// Lazily filled cache, shared by all PlayerServerCommunicator instances.
        /// </summary>
        public static PlayerServerCommunicator_postUpdateProfileAsync_108__Fun __hx_current;
    }
}
