using System;

namespace lorvinor.servercommunication {
	public class GameTableServerCommunicator : global::hxautofac.IInjectable {
		
		public GameTableServerCommunicator(lorvinor.servercommunication.CalneNorPokerCommunicator communicator, lorvinor.servercommunication.GameTableRequestFactory requestFactory) {
			this._communicator = communicator;
			this._requestFactory = requestFactory;
		}
		
		/// <summary>
		/// This version is sent in the DTO of every table request that carries a version, namely
		/// register, round, action and join.
		/// </summary>
		public static int TABLE_COMMUNICATION_API_VERSION = 7;
		public lorvinor.servercommunication.CalneNorPokerCommunicator _communicator;
		public lorvinor.servercommunication.GameTableRequestFactory _requestFactory;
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
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getPokerRoundAsync(double userId, double pokerGameId, double pokerRoundId, string version, int timeOut, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.PokerRoundRequestDTO dto = new lorvinor.data.dto.PokerRoundRequestDTO(userId, pokerGameId, pokerRoundId, version, lorvinor.servercommunication.GameTableServerCommunicator.TABLE_COMMUNICATION_API_VERSION);
			// Derived from a 60-second window divided by the timeout; for example a timeout of
			// 7000 gives ceil(8.57) = 9. A timeout of 0 divides by zero, giving infinity, and the
			// cast to int does not yield a usable count.
			int timestampMaxArguments = ((int) (global::System.Math.Ceiling((((double) (60000) ) / timeOut))) );
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createGetPokerRoundRequest(dto, timeOut, timestampMaxArguments);
			return this.processRequestWithMultisessionErrorHandling<lorvinor.data.dto.PokerRoundInfoDTO>(request, typeof(lorvinor.data.dto.PokerRoundInfoDTO), cancellationToken);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getCurrentPokerRoundAsync(double userId, double pokerGameId, int timeOut, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.CurrentPokerRoundRequestDTO dto = new lorvinor.data.dto.CurrentPokerRoundRequestDTO(userId, pokerGameId, lorvinor.servercommunication.GameTableServerCommunicator.TABLE_COMMUNICATION_API_VERSION);
			int timestampMaxArguments = ((int) (global::System.Math.Ceiling((((double) (60000) ) / timeOut))) );
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createGetCurrentPokerRoundRequest(dto, timeOut, timestampMaxArguments);
			return this.processRequestWithMultisessionErrorHandling<lorvinor.data.dto.PokerRoundInfoDTO>(request, typeof(lorvinor.data.dto.PokerRoundInfoDTO), cancellationToken);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> makeActionAsync(double userId, double pokerGameId, double pokerRoundId, int actionId, double amount, int timeOut, hxasync.cancellation.CancellationToken cancellationToken) {
			{
				// Action id 9 is sent to the server as action id 3; every other id is sent
				// unchanged.
				if (actionId == 9) {
					actionId = 3;
				}
			}
			lorvinor.data.dto.MakeActionRequestDTO dto = new lorvinor.data.dto.MakeActionRequestDTO(userId, pokerGameId, pokerRoundId, actionId, amount, lorvinor.servercommunication.GameTableServerCommunicator.TABLE_COMMUNICATION_API_VERSION);
			int timestampMaxArguments = ((int) (global::System.Math.Ceiling((((double) (60000) ) / timeOut))) );
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createMakeActionRequest(dto, timeOut, timestampMaxArguments);
			return this.processRequestWithMultisessionErrorHandling<lorvinor.data.dto.MakeActionResponseDTO>(request, typeof(lorvinor.data.dto.MakeActionResponseDTO), cancellationToken);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> leaveGameAsync(double userId, double pokerGameId, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.LeaveGameRequestDTO dto = new lorvinor.data.dto.LeaveGameRequestDTO(userId, pokerGameId);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createLeaveGameRequest(dto);
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.LeaveGameResultDTO), cancellationToken);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> joinGameAsync(double userId, double pokerGameId, double buyIn, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.JoinGameRequestDTO dto = new lorvinor.data.dto.JoinGameRequestDTO(userId, pokerGameId, buyIn, lorvinor.servercommunication.GameTableServerCommunicator.TABLE_COMMUNICATION_API_VERSION);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createJoinGameRequest(dto);
			return this.processRequestWithMultisessionErrorHandling<lorvinor.data.dto.JoinGameResponseDTO>(request, typeof(lorvinor.data.dto.JoinGameResponseDTO), cancellationToken);
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getChatTextsAsync(double userId, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.GetChatTextsRequestDTO dto = new lorvinor.data.dto.GetChatTextsRequestDTO(((double) (userId) ));
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createGetChatTextsRequest(dto);
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.ChatTextScreenListDTO), cancellationToken);
		}
		
		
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
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> processRequestWithMultisessionErrorHandling<TResult>(lorvinor.servercommunication.IRequestMessage request, global::System.Type resultClass, hxasync.cancellation.CancellationToken cancellationToken) {
			// Table requests that go through here pass errors to the communicator's
			// checkForMultisession; the leave, chat and reveal requests skip that check.
			return this._communicator.processDtoRequest<TResult>(request, resultClass, cancellationToken).continueWith<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>(lorvinor.servercommunication.BaseServerCommunicator.onlyInCaseOfError<TResult>(new haxe.lang.Closure(this._communicator, "checkForMultisession", 1829980862)), null, null);
		}
		
		
	}
	
	
}


namespace lorvinor.servercommunication {
	/// <summary>
	/// Carries the two signals that RequestManager fires for one request; processRequest subscribes
	/// to both and removes its handler after the first signal.
	/// </summary>
	public class PFResponseListener : haxe.lang.HxObject {
		
		public PFResponseListener(haxe.lang.EmptyObject empty) {
		}
		
		public PFResponseListener() {
			lorvinor.servercommunication.PFResponseListener.__hx_ctor_pf_servercommunication_PFResponseListener(this);
		}
		
		public static void __hx_ctor_pf_servercommunication_PFResponseListener(lorvinor.servercommunication.PFResponseListener __hx_this) {
			__hx_this.onError = momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.onComplete = momo.signals._Signal1.Signal1_Impl_._new<object>();
		}
		
		public momo.signals.SignalBase1<object> onComplete;
		public momo.signals.SignalBase1<object> onError;
		public lorvinor.servercommunication.PFResponseMessage responseMessage;
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 157772329:
				{
					this.onError = ((momo.signals.SignalBase1<object>) (momo.signals.SignalBase1<object>.__hx_cast<object>(((momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 1568593144:
				{
					this.onComplete = ((momo.signals.SignalBase1<object>) (momo.signals.SignalBase1<object>.__hx_cast<object>(((momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 2060644678:
				{
					this.responseMessage = ((lorvinor.servercommunication.PFResponseMessage) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 157772329:
				{
					return this.onError;
				}
				
				
				case 1568593144:
				{
					return this.onComplete;
				}
				
				
				case 2060644678:
				{
					return this.responseMessage;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("responseMessage");
			baseArr.push("onError");
			baseArr.push("onComplete");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	
	
}


namespace lorvinor.servercommunication {
	/// <summary>
	/// Raw response as delivered by RequestManager. A non-null error marks a failure, and timestamp
	/// is compared with the request's own timestamp to measure duration.
	/// </summary>
	public class PFResponseMessage : haxe.lang.HxObject {
		
		public PFResponseMessage(haxe.lang.EmptyObject empty) {
		}
		
		public PFResponseMessage() {
			lorvinor.servercommunication.PFResponseMessage.__hx_ctor_pf_servercommunication_PFResponseMessage(this);
		}
		
		public static void __hx_ctor_pf_servercommunication_PFResponseMessage(lorvinor.servercommunication.PFResponseMessage __hx_this) {
		}
		
		public int statusCode;
		public string content;
		public string error;
		public double timestamp;
		public lorvinor.servercommunication.IRequestMessage requestMessage;
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 634311894:
				{
					this.timestamp = ((double) (value) );
					return value;
				}
				
				
				case 639780223:
				{
					// statusCode is narrowed from double to int when set through the float path.
					this.statusCode = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 324572728:
				{
					this.requestMessage = ((lorvinor.servercommunication.IRequestMessage) (value) );
					return value;
				}
				
				
				case 427265337:
				{
					this.content = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 634311894:
				{
					this.timestamp = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 639780223:
				{
					this.statusCode = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1932118984:
				{
					this.error = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 324572728:
				{
					return this.requestMessage;
				}
				
				
				case 427265337:
				{
					return this.content;
				}
				
				
				case 634311894:
				{
					return this.timestamp;
				}
				
				
				case 639780223:
				{
					return this.statusCode;
				}
				
				
				case 1932118984:
				{
					return this.error;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 634311894:
				{
					return this.timestamp;
				}
				
				
				case 639780223:
				{
					return ((double) (this.statusCode) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("timestamp");
			baseArr.push("error");
			baseArr.push("content");
			baseArr.push("statusCode");
			baseArr.push("requestMessage");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	
	
}


namespace lorvinor.servercommunication
{
    public class PFResponseParserBuilder : haxe.lang.HxObject
    {
        public PFResponseParserBuilder(haxe.lang.EmptyObject empty)
        {
        }


        public PFResponseParserBuilder()
        {
            lorvinor.servercommunication.PFResponseParserBuilder.__hx_ctor_pf_servercommunication_PFResponseParserBuilder(this);
        }


        public static void __hx_ctor_pf_servercommunication_PFResponseParserBuilder(lorvinor.servercommunication.PFResponseParserBuilder __hx_this)
        {
        }


        public static haxe.lang.Function objectDataParser<T>(global::System.Type cls)
        {
            return new lorvinor.servercommunication.PFResponseParserBuilder_objectDataParser_33__Fun<T>(cls);
        }


        public static haxe.lang.Function stringDataParser<T>(global::System.Type cls)
        {
            return new lorvinor.servercommunication.PFResponseParserBuilder_stringDataParser_59__Fun<T>(cls);
        }
    }
}

namespace lorvinor.servercommunication
{
    public class PFResponseParserBuilder_objectDataParser_33__Fun<T> : haxe.lang.Function
    {
        public PFResponseParserBuilder_objectDataParser_33__Fun(global::System.Type cls) : base(1, 0)
        {
            this.cls = cls;
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            // Haxe dynamic-call convention: if the argument arrived as undefined, the float slot
            // holds the value and is stringified instead.
            string s = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(((object) (((double)(__fn_float1)))))  : global::haxe.lang.Runtime.toString(__fn_dyn1));
            global::coma.mapper.DataMapper mapper = new global::coma.mapper.DataMapper(default(haxe.lang.Null<bool>));
            // The whole body is parsed as JSON and mapped onto cls; malformed JSON throws, and
            // callers catch that as JSON_FORMAT_ERROR.
            return mapper.create<T>(new haxe.format.JsonParser(s).parseRec(), this.cls);
        }


        public global::System.Type cls;
    }
}


namespace lorvinor.servercommunication
{
    public class PFResponseParserBuilder_stringDataParser_59__Fun<T> : haxe.lang.Function
    {
        public PFResponseParserBuilder_stringDataParser_59__Fun(global::System.Type cls) : base(1, 0)
        {
            this.cls = cls;
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            string response = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(((object) (((double)(__fn_float1)))))  : global::haxe.lang.Runtime.toString(__fn_dyn1));
            global::coma.mapper.DataMapper mapper = new global::coma.mapper.DataMapper(default(haxe.lang.Null<bool>));
            // The raw string is not parsed as JSON; it is wrapped in a one-field object, and that
            // object is mapped onto cls.
            return mapper.create<T>(new haxe.lang.DynamicObject(new int[]{1113806378}, new object[]{response}, new int[]{}, new double[]{}), this.cls);
        }


        public global::System.Type cls;
    }
}


namespace lorvinor.servercommunication {
	public class PlayerServerCommunicator : global::hxautofac.IInjectable {
		
		public PlayerServerCommunicator(lorvinor.servercommunication.CalneNorPokerCommunicator communicator, lorvinor.servercommunication.PlayerRequestFactory requestFactory) {
			this._communicator = communicator;
			this._requestFactory = requestFactory;
		}
		
		public static int GET_PLAYER_PROFILE_REQUEST_VERSION = 4;
		public lorvinor.servercommunication.CalneNorPokerCommunicator _communicator;
		public lorvinor.servercommunication.PlayerRequestFactory _requestFactory;
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getPlayerProfileAsync(double userId, lorvinor.models.UserId playerId, string playerIdType, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.GetPlayerProfileRequestDTO dto = new lorvinor.data.dto.GetPlayerProfileRequestDTO(userId, this.getPlayerId(playerId, playerIdType), playerIdType, lorvinor.servercommunication.PlayerServerCommunicator.GET_PLAYER_PROFILE_REQUEST_VERSION);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createGetPlayerProfileRequest(dto);
			// Profile, claim-reward and multisession errors go to handleMultisession, while the
			// table communicator uses checkForMultisession.
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.PlayerProfileDTO), cancellationToken).continueWith<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>(lorvinor.servercommunication.BaseServerCommunicator.onlyInCaseOfError<lorvinor.data.dto.PlayerProfileDTO>(new haxe.lang.Closure(this._communicator, "handleMultisession", 1884973509)), null, null);
		}
		
		
		/// <summary>
		/// Converts the player id into the number the profile request expects. An unknown type
		/// gives 0, and an external id is parsed as a float, so a non-numeric external id does not
		/// yield a usable number.
		/// </summary>
		public virtual double getPlayerId(lorvinor.models.UserId playerId, string playerIdType) {
			string @is = ((string) (playerIdType) );
			switch (@is) {
				case "external":
				{
					return global::Std.parseFloat(playerId.externalId);
				}
				
				
				case "velvadex":
				{
					return playerId.id;
				}
				
				
				default:
				{
					return 0;
				}
				
			}
			
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> claimRewardAsync(double userId, string rewardId, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.PostClaimRewardRequestDTO dto = new lorvinor.data.dto.PostClaimRewardRequestDTO(userId, rewardId);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createPostClaimReward(dto);
			return this._communicator.processDtoRequest<object>(request, typeof(lorvinor.data.dto.ClaimRewardResultDTO), cancellationToken).continueWith<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>(lorvinor.servercommunication.BaseServerCommunicator.onlyInCaseOfError<lorvinor.data.dto.ClaimRewardResultDTO>(new haxe.lang.Closure(this._communicator, "handleMultisession", 1884973509)), null, null);
		}
		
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
			// A null token is replaced here only; the other methods pass null through, and
			// processRequest then skips cancellation registration for them.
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
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> postUpdateProfileAsync(double userId, string name, string imageUrl, string coverUrl, hxasync.cancellation.CancellationToken cancellationToken) {
			lorvinor.data.dto.UpdateProfileRequestDTO dto = new lorvinor.data.dto.UpdateProfileRequestDTO(userId, name, imageUrl, coverUrl);
			lorvinor.servercommunication.IRequestMessage request = this._requestFactory.createPostUpdateProfile(dto);
			// The response body is ignored and any 200 response with a non-empty body resolves to
			// Unit.NOTHING. The parser is stateless, so one shared instance is cached in
			// __hx_current.
			return this._communicator.processRequest<object>(request, typeof(Unit), cancellationToken, ( (( lorvinor.servercommunication.PlayerServerCommunicator_postUpdateProfileAsync_108__Fun.__hx_current != null )) ? (lorvinor.servercommunication.PlayerServerCommunicator_postUpdateProfileAsync_108__Fun.__hx_current) : (lorvinor.servercommunication.PlayerServerCommunicator_postUpdateProfileAsync_108__Fun.__hx_current = ((lorvinor.servercommunication.PlayerServerCommunicator_postUpdateProfileAsync_108__Fun) (new lorvinor.servercommunication.PlayerServerCommunicator_postUpdateProfileAsync_108__Fun()) )) ));
		}
		
		
	}
	
	
}


namespace lorvinor.servercommunication
{
    public class PlayerServerCommunicator_postUpdateProfileAsync_108__Fun : haxe.lang.Function
    {
        public PlayerServerCommunicator_postUpdateProfileAsync_108__Fun() : base(1, 0)
        {
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            string jsonString = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(((object) (((double)(__fn_float1)))))  : global::haxe.lang.Runtime.toString(__fn_dyn1));
            return Unit.NOTHING;
        }


        public static PlayerServerCommunicator_postUpdateProfileAsync_108__Fun __hx_current;
    }
}


namespace lorvinor.servercommunication {
	public class BaseServerCommunicator : global::hxautofac.IInjectable {
		
		public BaseServerCommunicator(lorvinor.servercommunication.RequestManager requestManager, lorvinor.events.EventDispatcher eventDispathcer) {
			// The starting ping duration of 1000 is what lastSuccessfulRequestDuration returns
			// before any request has succeeded.
			this._pingDuration = 1000.0;
			this._requestManager = requestManager;
			this._eventDispatcher = eventDispathcer;
		}
		
		/// <summary>
		/// Wraps a handler so that it is applied only to error results of the continued task; the
		/// wrapper's code is defined elsewhere.
		/// </summary>
		public static haxe.lang.Function onlyInCaseOfError<TResult>(haxe.lang.Function handler) {
			return new lorvinor.servercommunication.BaseServerCommunicator_onlyInCaseOfError_157__Fun<TResult>(handler);
		}
		
		public lorvinor.servercommunication.RequestManager _requestManager;
		public lorvinor.events.EventDispatcher _eventDispatcher;
		public double _pingDuration;
		public virtual double lastSuccessfulRequestDuration() {
			return this._pingDuration;
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> processDtoRequest<TResult>(lorvinor.servercommunication.IRequestMessage request, global::System.Type resultClass, hxasync.cancellation.CancellationToken cancellationToken) {
			return this.processRequest<TResult>(request, resultClass, cancellationToken, lorvinor.servercommunication.PFResponseParserBuilder.objectDataParser<TResult>(resultClass));
		}
		
		
		public virtual hxasync.Task<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> processRequest<TResult>(lorvinor.servercommunication.IRequestMessage request, global::System.Type resultClass, hxasync.cancellation.CancellationToken cancellationToken, haxe.lang.Function successParser) {
			lorvinor.servercommunication.BaseServerCommunicator self = this;
			hxasync.TaskCompletionSource<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> tcs = new hxasync.TaskCompletionSource<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>(default(hxasync.cancellation.CancellationTokenSource));
			lorvinor.servercommunication.PFResponseListener listener = new lorvinor.servercommunication.PFResponseListener();
			hxasync.cancellation.CancellationTokenRegistration[] registration = new hxasync.cancellation.CancellationTokenRegistration[1];
			haxe.lang.Function[] completeHandler = new haxe.lang.Function[1];
			// removeListeners and the complete handler refer to each other through one-element
			// arrays, because each is built before the other can be captured; the slots are filled
			// in after construction.
			haxe.lang.Function removeListeners = new lorvinor.servercommunication.BaseServerCommunicator_processRequest_53__Fun(registration, listener, completeHandler);
			completeHandler[0] = new lorvinor.servercommunication.BaseServerCommunicator_processRequest_65__Fun<TResult>(tcs, successParser, removeListeners, self);
			// The same handler is attached to both signals, so a completed response and an error
			// response both go through parseResponse; error-versus-success is decided there from
			// the message, not from which signal fired.
			listener.onComplete.add(completeHandler[0]);
			listener.onError.add(completeHandler[0]);
			if (cancellationToken != null) {
				// Registration happens before performRequest so that a cancellation arriving while
				// the request is in flight detaches the listener and resolves the task as
				// CANCELLED.
				hxasync.cancellation.CancellationTokenRegistration cancellationRegistration = ( cancellationToken.register(new lorvinor.servercommunication.BaseServerCommunicator_processRequest_74__Fun<TResult>(tcs, removeListeners)) );
				registration[0] = ( cancellationRegistration );
			}
			
			// A token that is already cancelled may run its callback during register, which
			// completes the task with CANCELLED; in that case the request is never sent.
			if (!( tcs.task.get_isCompleted() )) {
				this._requestManager.performRequest(request, listener);
			}
			
			return tcs.task;
		}
		
		
		public virtual lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult parseResponse<TResult>(lorvinor.servercommunication.PFResponseMessage response, haxe.lang.Function successParser) {
			if (this.isErrorResponse(response)) {
				return this.parseErrorResponse<TResult>(response);
			} else {
				return this.parseSuccessfullResponse<TResult>(response, successParser);
			}
			
		}
		
		
		public virtual bool isErrorResponse(lorvinor.servercommunication.PFResponseMessage response) {
			// Any non-null error string counts as an error, even an empty one; status codes are
			// checked only on the success path.
			return response.error != null;
		}
		
		
		public virtual lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult parseErrorResponse<TResult>(lorvinor.servercommunication.PFResponseMessage response) {
			lorvinor.servercommunication.commerrors.PFCommError data = this.buildErrorData(response);
			return lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.ERROR(data);
		}
		
		
		public virtual lorvinor.servercommunication.commerrors.PFCommError buildErrorData(lorvinor.servercommunication.PFResponseMessage response) {
			// An empty body is not parsed and is still classed as SERVER_ERROR with a null
			// serverError; only a body that fails to parse is classed as JSON_FORMAT_ERROR.
			lorvinor.servercommunication.commerrors.PFCommErrorType pfCommErrorType = lorvinor.servercommunication.commerrors.PFCommErrorType.UNKNOWN;
			lorvinor.data.dto.PFServerErrorDTO serverError = default(lorvinor.data.dto.PFServerErrorDTO);
			try {
				if (!( global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(response.content) )) {
					haxe.lang.Function serverErrorParser = lorvinor.servercommunication.PFResponseParserBuilder.objectDataParser<object>(typeof(lorvinor.data.dto.PFServerErrorDTO));
					serverError = ((lorvinor.data.dto.PFServerErrorDTO) (serverErrorParser.__hx_invoke1_o(((double) (0) ), ((object) (response.content) ))) );
				}
				
				pfCommErrorType = lorvinor.servercommunication.commerrors.PFCommErrorType.SERVER_ERROR;
			} catch (System.Exception exception) {
				// The caught exception is kept in the Haxe runtime's exception slot rather than
				// rethrown, so a malformed error body becomes an error result instead of a faulted
				// task.
				haxe.lang.Exceptions.exception = exception;
				pfCommErrorType = lorvinor.servercommunication.commerrors.PFCommErrorType.JSON_FORMAT_ERROR;
			}
			
			return new lorvinor.servercommunication.commerrors.PFCommError(response.statusCode, pfCommErrorType, serverError, response.requestMessage);
		}
		
		
		public virtual lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult parseSuccessfullResponse<TResult>(lorvinor.servercommunication.PFResponseMessage response, haxe.lang.Function successParser) {
			// A message with no error text still counts as failed unless the status is exactly 200
			// and the body is non-empty; for example a 204 or an empty 200 body is reported as an
			// error.
			bool isSuccess = ( ( response.statusCode == 200 ) && !( global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(response.content) ) );
			if (!( isSuccess )) {
				return this.parseErrorResponse<TResult>(response);
			}
			
			TResult resultData = default(TResult);
			lorvinor.servercommunication.commerrors.PFCommErrorType pfCommErrorType = lorvinor.servercommunication.commerrors.PFCommErrorType.UNKNOWN;
			lorvinor.data.dto.PFServerErrorDTO serverError = default(lorvinor.data.dto.PFServerErrorDTO);
			try {
				resultData = ((TResult) (global::haxe.lang.Runtime.genericCast<TResult>(successParser.__hx_invoke1_o(((double) (0) ), ((object) (response.content) )))) );
			} catch (System.Exception exception) {
				haxe.lang.Exceptions.exception = exception;
				pfCommErrorType = lorvinor.servercommunication.commerrors.PFCommErrorType.JSON_FORMAT_ERROR;
			}
			
			// A null or default parse result, whether from a thrown parser or a parser that
			// returned nothing, is reported as an error and also dispatched as a NETWORK_ERROR
			// event.
			if (!( global::haxe.lang.Runtime.eq(resultData, default(TResult)) )) {
				// The ping duration is updated only on successful parses and is the response
				// timestamp minus the request timestamp; for example 1250 minus 1000 gives 250.
				// Until the first success it stays at the constructor's 1000.
				this._pingDuration = response.timestamp - ((double) ( global::haxe.lang.Runtime.getField_f(response.requestMessage, "timestamp", 634311894, true) ) );
				lorvinor.servercommunication.PerformanceCollector.addDuration(response.requestMessage.get_requestIdentifier(), this._pingDuration);
				return lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.SUCCESS(((object) (resultData) ));
			} else {
				lorvinor.events.EventDispatcher eventDispatcher = this._eventDispatcher;
				// The event type combines the request identifier with an "Error_" prefix, so each
				// request kind gets its own error event name.
				string eventType = global::haxe.lang.Runtime.concat("Error_", response.requestMessage.get_requestIdentifier());
				haxe.ds.StringMap<object> errorPayload = new haxe.ds.StringMap<object>();
				errorPayload.set("api_method", ((object) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(response.requestMessage, "apiMethod", 1070061339, true))) ));
				errorPayload.set("request_url", ((object) (response.requestMessage.get_uri()) ));
				errorPayload.set("request_payload", ((object) (response.requestMessage.get_payload()) ));
				errorPayload.set("http_response", ((object) (global::Std.@string(((object) (response.statusCode) ))) ));
				// In this branch serverError is never assigned, so "content" is always the empty
				// string here.
				errorPayload.set("content", ((object) (( ( serverError == null )  ? ("") : (serverError.toString()) )) ));
				bool isTrackedOnError = global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(response.requestMessage, "isTrackedOnError", 381194537, true));
				eventDispatcher.dispatchEvent("NETWORK_ERROR", new lorvinor.servercommunication.NetworkErrorEvent(eventType, errorPayload, isTrackedOnError));
				// pfCommErrorType stays UNKNOWN when the parser returned null without throwing,
				// and becomes JSON_FORMAT_ERROR only when it threw.
				return lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.ERROR(new lorvinor.servercommunication.commerrors.PFCommError(response.statusCode, pfCommErrorType, serverError, response.requestMessage));
			}
			
		}
		
		
	}
	
	
}


namespace lorvinor.servercommunication
{
    public class BaseServerCommunicator_processRequest_53__Fun : haxe.lang.Function
    {
        public BaseServerCommunicator_processRequest_53__Fun(hxasync.cancellation.CancellationTokenRegistration[] registration, lorvinor.servercommunication.PFResponseListener listener, haxe.lang.Function[] completeHandler) : base(0, 0)
        {
            this.registration = registration;
            this.listener = listener;
            this.completeHandler = completeHandler;
        }


        public override object __hx_invoke0_o()
        {
            // Each slot is cleared after use so this cleanup can run more than once, from both the
            // response path and the cancellation path, without disposing or removing twice.
            if (registration[0] != null)
            {
                ((hxasync.cancellation.CancellationTokenRegistration) (registration[0]) ).Dispose();
                registration[0] = null;
            }

            if (completeHandler[0] != null)
            {
                this.listener.onComplete.remove(completeHandler[0]);
                this.listener.onError.remove(completeHandler[0]);
                completeHandler[0] = null;
            }

            return null;
        }


        public hxasync.cancellation.CancellationTokenRegistration[] registration;
        public lorvinor.servercommunication.PFResponseListener listener;
        public haxe.lang.Function[] completeHandler;
    }
}


namespace lorvinor.servercommunication
{
    public class BaseServerCommunicator_processRequest_65__Fun<TResult> : haxe.lang.Function
    {
        public BaseServerCommunicator_processRequest_65__Fun(hxasync.TaskCompletionSource<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> tcs, haxe.lang.Function successParser, haxe.lang.Function removeListeners, lorvinor.servercommunication.BaseServerCommunicator _gthis) : base(1, 0)
        {
            this.tcs = tcs;
            this.successParser = successParser;
            this.removeListeners = removeListeners;
            this._gthis = _gthis;
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            lorvinor.servercommunication.PFResponseMessage response = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((lorvinor.servercommunication.PFResponseMessage) (((object) (((double) (__fn_float1) ))) ))  : ((lorvinor.servercommunication.PFResponseMessage) (__fn_dyn1) ));
            // Listeners are detached before parsing, so a second signal from the same listener
            // finds no handler and cannot parse the response twice.
            this.removeListeners.__hx_invoke0_o();
            lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult communicatorResult = this._gthis.parseResponse<TResult>(response, this.successParser);
            // trySetResult is used because cancellation may already have completed the task; a
            // response arriving later is then dropped instead of throwing.
            this.tcs.trySetResult(communicatorResult);
            return null;
        }


        public hxasync.TaskCompletionSource<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> tcs;
        public haxe.lang.Function successParser;
        public haxe.lang.Function removeListeners;
        public lorvinor.servercommunication.BaseServerCommunicator _gthis;
    }
}


namespace lorvinor.servercommunication
{
    public class BaseServerCommunicator_processRequest_74__Fun<TResult> : haxe.lang.Function
    {
        public BaseServerCommunicator_processRequest_74__Fun(hxasync.TaskCompletionSource<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> tcs, haxe.lang.Function removeListeners) : base(0, 0)
        {
            this.tcs = tcs;
            this.removeListeners = removeListeners;
        }


        public override object __hx_invoke0_o()
        {
            // Cancellation detaches the listener but does not stop the request in RequestManager;
            // any later response has no handler left to receive it.
            this.removeListeners.__hx_invoke0_o();
            this.tcs.trySetResult(lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.CANCELLED);
            return null;
        }


        public hxasync.TaskCompletionSource<lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> tcs;
        public haxe.lang.Function removeListeners;
    }
}
