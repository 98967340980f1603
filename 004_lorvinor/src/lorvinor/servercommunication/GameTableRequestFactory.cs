/*
 * Creates request messages for the game table's server calls: registering games, fetching poker
 * rounds, making an action, joining and leaving, chat, and revealing cards. Each create method
 * pairs a PFWebConstants endpoint with the caller's DTO and hands them, along with the base URL
 * fetched from _uriProvider at call time, to the inherited createGetRequest or createPostRequest.
 * Only the two round methods and the action method forward a timeout and retry count; the rest
 * leave those arguments unset. Construction runs the base CalnenorPokerRequestFactory initializer
 * before storing the URI provider. The __hx_ overrides expose the field and every create method to
 * the Haxe runtime's dynamic access by hash.
 */
namespace lorvinor.servercommunication{
	public class GameTableRequestFactory : global::lorvinor.servercommunication.CalnenorPokerRequestFactory{
		/// <summary>
		/// Skips all initialization, including the base's, and leaves _uriProvider null. A caller
		/// using this constructor must set that field, for example through __hx_setField, before
		/// any create method runs, or the getGameServerBaseUrl call throws.
		/// </summary>
		public GameTableRequestFactory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public GameTableRequestFactory(global::lorvinor.data.memprovider.ICredentialsStorage credentialsStorage, global::lorvinor.data.memprovider.IApplicationManifest appManifest, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(global::haxe.lang.EmptyObject.EMPTY){
			// The four dependencies go to the static initializer instead of being assigned here,
			// so any path that calls that initializer gets the same two-step setup.
			global::lorvinor.servercommunication.GameTableRequestFactory.__hx_ctor_pf_servercommunication_GameTableRequestFactory(this, credentialsStorage, appManifest, userDataProvider, uriProvider);
		}
		
		
		public static  void __hx_ctor_pf_servercommunication_GameTableRequestFactory(global::lorvinor.servercommunication.GameTableRequestFactory __hx_this, global::lorvinor.data.memprovider.ICredentialsStorage credentialsStorage, global::lorvinor.data.memprovider.IApplicationManifest appManifest, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider){
			// The base initializer runs first with the credentials, manifest and user data
			// provider. This class adds only the URI provider afterwards.
			global::lorvinor.servercommunication.CalnenorPokerRequestFactory.__hx_ctor_pf_servercommunication_CalnenorPokerRequestFactory(__hx_this, credentialsStorage, appManifest, userDataProvider);
			__hx_this._uriProvider = uriProvider;
		}
		
		
		/// <summary>
		/// Source of the game server base URL. Every create call reads it instead of caching the
		/// URL, so swapping the provider redirects later requests.
		/// </summary>
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createRegisterOnlineGameRequest(global::lorvinor.data.dto.RegisterOnlineGameRequestDTO dto){
			// POST with no flag, timeout or retry values. The three default Null arguments leave
			// those choices to createPostRequest.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_REGISTER_ONLINE_GAME, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createRegisterGameRequest(global::lorvinor.data.dto.RegisterGameRequestDTO dto){
			// Registers a game with the same defaulted options as the online variant above. Only
			// the endpoint constant and the DTO type differ.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_REGISTER_GAME, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createGetPokerRoundRequest(global::lorvinor.data.dto.PokerRoundRequestDTO dto, int requestTimeout, int retryCount){
			// GET whose timeout and retry count are wrapped as present Null<int> values. The
			// caller's numbers, including zero, therefore reach createGetRequest as set values.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createGetRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_GET_POKER_ROUND, dto, default(global::haxe.lang.Null<bool>), new global::haxe.lang.Null<int>(requestTimeout, true), new global::haxe.lang.Null<int>(retryCount, true))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createGetCurrentPokerRoundRequest(global::lorvinor.data.dto.CurrentPokerRoundRequestDTO dto, int requestTimeout, int retryCount){
			// Same shape as createGetPokerRoundRequest, but for the current-round endpoint and its
			// own DTO type.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createGetRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_GET_CURRENT_POKER_ROUND, dto, default(global::haxe.lang.Null<bool>), new global::haxe.lang.Null<int>(requestTimeout, true), new global::haxe.lang.Null<int>(retryCount, true))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createMakeActionRequest(global::lorvinor.data.dto.MakeActionRequestDTO dto, int requestTimeout, int retryCount){
			// The only POST here that forwards a timeout and retry count. The argument order is
			// dto, timeout, then retries, and __hx_invokeField keeps that order.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_MAKE_ACTION, dto, default(global::haxe.lang.Null<bool>), new global::haxe.lang.Null<int>(requestTimeout, true), new global::haxe.lang.Null<int>(retryCount, true))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createLeaveGameRequest(global::lorvinor.data.dto.LeaveGameRequestDTO dto){
			// Leave and join (below) are both POSTs with default options and differ only in
			// endpoint constant and DTO type.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_LEAVE_GAME, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createJoinGameRequest(global::lorvinor.data.dto.JoinGameRequestDTO dto){
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_JOIN_GAME, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createGetChatTextsRequest(global::lorvinor.data.dto.GetChatTextsRequestDTO dto){
			// Chat reads (texts here, the full chat below) go as GET, while sending and adding
			// messages go as POST.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createGetRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_GET_CHAT_TEXTS, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createSendChatMessageRequest(global::lorvinor.data.dto.SendChatMessageRequestDTO dto){
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_SEND_CHAT_MESSAGE, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createAddMessageRequest(global::lorvinor.data.dto.AddMessageRequestDTO dto){
			// Add-message and send-chat-message are separate endpoints with separate DTOs, both
			// POSTed with default options.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_ADD_MESSAGE, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createGetChatRequest(global::lorvinor.data.dto.GetChatRequestDTO dto){
			// GET for the chat itself, distinct from the chat-texts endpoint above.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createGetRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_GET_CHAT, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createRevealPlayerCardsRequest(global::lorvinor.data.dto.RevealPlayerCardsRequestDTO dto){
			// POST to the reveal-cards endpoint with default options.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_REVEAL_PLAYER_CARDS, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			// This hash stands for _uriProvider, the one field this class adds. The value is cast
			// to IUriProvider, so a non-null object of another type throws InvalidCastException,
			// while null is stored as is.
			if (( hash == 1858720446 )) {
				this._uriProvider = ((global::lorvinor.servercommunication.uriprovider.IUriProvider) (value) );
				return value;
			}
			else {
				// Every other hash is left to the base class.
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			// Method hashes yield a Closure bound to this instance under the method's name, while
			// the _uriProvider hash yields the field's value. The numbers here must match those in
			// __hx_setField and __hx_invokeField for the same member.
			switch (hash){
				case 206192502:
				{
					return new global::haxe.lang.Closure(this, "createRevealPlayerCardsRequest", 206192502);
				}
				
				
				case 1376371325:
				{
					return new global::haxe.lang.Closure(this, "createGetChatRequest", 1376371325);
				}
				
				
				case 229737389:
				{
					return new global::haxe.lang.Closure(this, "createAddMessageRequest", 229737389);
				}
				
				
				case 1076904132:
				{
					return new global::haxe.lang.Closure(this, "createSendChatMessageRequest", 1076904132);
				}
				
				
				case 2039997147:
				{
					return new global::haxe.lang.Closure(this, "createGetChatTextsRequest", 2039997147);
				}
				
				
				case 337750551:
				{
					return new global::haxe.lang.Closure(this, "createJoinGameRequest", 337750551);
				}
				
				
				case 699070690:
				{
					return new global::haxe.lang.Closure(this, "createLeaveGameRequest", 699070690);
				}
				
				
				case 1630209231:
				{
					return new global::haxe.lang.Closure(this, "createMakeActionRequest", 1630209231);
				}
				
				
				case 605562843:
				{
					return new global::haxe.lang.Closure(this, "createGetCurrentPokerRoundRequest", 605562843);
				}
				
				
				case 853758688:
				{
					return new global::haxe.lang.Closure(this, "createGetPokerRoundRequest", 853758688);
				}
				
				
				case 1302547006:
				{
					return new global::haxe.lang.Closure(this, "createRegisterGameRequest", 1302547006);
				}
				
				
				case 1121445675:
				{
					return new global::haxe.lang.Closure(this, "createRegisterOnlineGameRequest", 1121445675);
				}
				
				
				case 1858720446:
				{
					// Returns the provider itself rather than a closure, since _uriProvider is a
					// field and not a method.
					return this._uriProvider;
				}
				
				
				default:
				{
					// Unknown hashes fall through to the base class lookup.
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs){
			// Arguments arrive untyped in dynargs. The DTO in slot 0 is cast directly, so a wrong
			// type throws, and the timeout and retry count in slots 1 and 2 go through
			// Runtime.toInt.
			switch (hash){
				case 1376371325:
				{
					return this.createGetChatRequest(((global::lorvinor.data.dto.GetChatRequestDTO) (dynargs[0]) ));
				}
				
				
				case 229737389:
				{
					return this.createAddMessageRequest(((global::lorvinor.data.dto.AddMessageRequestDTO) (dynargs[0]) ));
				}
				
				
				case 1076904132:
				{
					return this.createSendChatMessageRequest(((global::lorvinor.data.dto.SendChatMessageRequestDTO) (dynargs[0]) ));
				}
				
				
				case 2039997147:
				{
					return this.createGetChatTextsRequest(((global::lorvinor.data.dto.GetChatTextsRequestDTO) (dynargs[0]) ));
				}
				
				
				case 337750551:
				{
					return this.createJoinGameRequest(((global::lorvinor.data.dto.JoinGameRequestDTO) (dynargs[0]) ));
				}
				
				
				case 699070690:
				{
					return this.createLeaveGameRequest(((global::lorvinor.data.dto.LeaveGameRequestDTO) (dynargs[0]) ));
				}
				
				
				case 1630209231:
				{
					return this.createMakeActionRequest(((global::lorvinor.data.dto.MakeActionRequestDTO) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
				}
				
				
				case 605562843:
				{
					return this.createGetCurrentPokerRoundRequest(((global::lorvinor.data.dto.CurrentPokerRoundRequestDTO) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
				}
				
				
				case 853758688:
				{
					return this.createGetPokerRoundRequest(((global::lorvinor.data.dto.PokerRoundRequestDTO) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
				}
				
				
				case 1302547006:
				{
					return this.createRegisterGameRequest(((global::lorvinor.data.dto.RegisterGameRequestDTO) (dynargs[0]) ));
				}
				
				
				case 1121445675:
				{
					return this.createRegisterOnlineGameRequest(((global::lorvinor.data.dto.RegisterOnlineGameRequestDTO) (dynargs[0]) ));
				}
				
				
				case 206192502:
				{
					return this.createRevealPlayerCardsRequest(((global::lorvinor.data.dto.RevealPlayerCardsRequestDTO) (dynargs[0]) ));
				}
				
				
				default:
				{
					// Hashes not matched here are handed to the base, which may dispatch inherited
					// methods.
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds _uriProvider before the base appends its own field names, so the list starts with
		/// this class's field.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("_uriProvider");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
