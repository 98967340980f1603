/*
 * Builds and sends the slot machine's server calls: start a game, spin, check free spins and list
 * game types. Each public call composes an address from values in the dynamic config and gets a
 * request message from the factory through createRequest. It then hands that message to the shared
 * API communicator, together with the response type the reply should be mapped into. The
 * constructor supplies the config, the request factory, the communicator and the app and user data
 * providers once, and the calls only read them afterwards. The __hx_ overrides expose the same
 * fields and methods to the haxe.lang runtime by name hash.
 */
using System;
using haxe.lang;
using hxasync.cancellation;

namespace lorvinor.gametable.slotMachine.communication {
    public class SlotMachineCommunicator : haxe.lang.HxObject, hxautofac.IInjectable, ISpinCommunicator {
        /// <summary>
        /// Sets the config keys and API method names once for the type, before any instance is
        /// used. Every instance reads these shared static values.
        /// </summary>
        static SlotMachineCommunicator() {
            unchecked {
                // Config key whose value is the base address for both the slot endpoints and the
                // client-type endpoint.
                lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator.API_SERVICE_URL_CONFIG_KEY = "casino:service_url";
                // Config key for the separate score service. Only the free spin check is sent
                // there.
                lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator.USER_SCORE_SERVICE_CONFIG_KEY = "user_score_service";
                // These three strings are passed as the apiMethod argument of createRequest. The
                // formatted address travels separately as serviceUrl.
                lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator.API_SLOT_START_GAME = "startGame";
                lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator.API_SLOT_SPIN = "spin";
                lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator.API_GAME_TYPES = "game-types";
            }
            
        }
        
        
        /// <summary>
        /// Leaves every dependency null. Any call below then throws a NullReferenceException until
        /// the fields are set, for example through __hx_setField.
        /// </summary>
        public SlotMachineCommunicator(haxe.lang.EmptyObject empty) {
            unchecked {
            }
            
        }
        
        
        public SlotMachineCommunicator(lorvinor.dynamicconfig.IRawDynamicConfig config, lorvinor.servercommunication.TelraniaRequestFactory requestFactory, lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator communicator, lorvinor.data.providers.AppDataProvider appDataProvider, lorvinor.data.providers.UserDataProvider userDataProvider) {
            unchecked {
                lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator.__hx_ctor_pf_gametable_slotMachine_communication_SlotMachineCommunicator(this, config, requestFactory, communicator, appDataProvider, userDataProvider);
            }
            
        }
        
        
        /// <summary>
        /// Stores the five dependencies in fields without checking them. A null argument only shows
        /// up when the call that uses it is first made.
        /// </summary>
        public static void __hx_ctor_pf_gametable_slotMachine_communication_SlotMachineCommunicator(lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator __hx_this, lorvinor.dynamicconfig.IRawDynamicConfig config, lorvinor.servercommunication.TelraniaRequestFactory requestFactory, lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator communicator, lorvinor.data.providers.AppDataProvider appDataProvider, lorvinor.data.providers.UserDataProvider userDataProvider) {
            unchecked {
                __hx_this._config = config;
                __hx_this._requestFactory = requestFactory;
                __hx_this._communicator = communicator;
                __hx_this._appDataProvider = appDataProvider;
                __hx_this._userDataProvider = userDataProvider;
            }
            
        }
        
        
        public static string API_SERVICE_URL_CONFIG_KEY;
        
        public static string USER_SCORE_SERVICE_CONFIG_KEY;
        
        public static string API_SLOT_START_GAME;
        
        public static string API_SLOT_SPIN;
        
        public static string API_GAME_TYPES;
        
        public lorvinor.dynamicconfig.IRawDynamicConfig _config;
        
        public lorvinor.servercommunication.TelraniaRequestFactory _requestFactory;
        
        public lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator _communicator;
        
        public lorvinor.data.providers.AppDataProvider _appDataProvider;
        
        public lorvinor.data.providers.UserDataProvider _userDataProvider;
        
        /// <summary>
        /// Formats the slot address template with gameId and posts an empty session DTO as
        /// parameters, with no body. For gameId 12, formatSingle receives the casino address
        /// followed by /slots/{0}, with 12 as its single argument.
        /// </summary>
        public virtual hxasync.Task<lorvinor.servercommunication.@base.data.CommunicatorResult> startGame(int gameId, hxasync.cancellation.CancellationToken cancellationToken) {
            unchecked {
                string apiMethod = momo.utils.FormatUtil.formatSingle(this.getSlotServiceUrl(), ((object) (gameId) ));
                lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage request_1 = this.createRequest(apiMethod, lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator.API_SLOT_START_GAME, new lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), lorvinor.servercommunication.PFRequestMethod.POST, default(lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO));
                // The generic argument is object. The concrete response class,
                // SlotStartGameResponse, is given as the System.Type argument, and the result
                // arrives as a CommunicatorResult task.
                return this._communicator.processApiRequest<object>(request_1, ((global::System.Type) (typeof(global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponse)) ), default(haxe.lang.Null<int>), default(hxasync.cancellation.CancellationToken), default(lorvinor.servercommunication.IStateInjector));
            }
        }
        
        
        /// <summary>
        /// Unlike the slot calls, this one targets the score service address from config, and the
        /// path part is built from the signed-in user's id. It passes its cancellationToken and the
        /// integer 3 to processApiRequest, and the reply is read as CheckFreeSpinsResponse.
        /// </summary>
        public virtual hxasync.Task<lorvinor.servercommunication.@base.data.CommunicatorResult> checkFreeSpins(hxasync.cancellation.CancellationToken cancellationToken) {
            unchecked {
                lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage checkFreeSpinsRequest = this.createRequest(this.getScoreServiceUrl(), this.getCheckFreeSpinApi(), new lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), lorvinor.servercommunication.PFRequestMethod.POST, default(lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO));
                return this._communicator.processApiRequest<object>(checkFreeSpinsRequest, ((global::System.Type) (typeof(global::lorvinor.gametable.slotMachine.communication.CheckFreeSpinsResponse)) ), new haxe.lang.Null<int>(3, true), cancellationToken, default(lorvinor.servercommunication.IStateInjector));
            }
        }
        
        
        /// <summary>
        /// Builds the POST body from the bet and the cheat object through SpinRequestUtils before
        /// it creates the request. SpinRequestDto is passed where a TelraniaSessionRequestDTO body
        /// is expected, so it must be that type or derive from it. The reply is read as
        /// SlotSpinResponse.
        /// </summary>
        public virtual hxasync.Task<lorvinor.servercommunication.@base.data.CommunicatorResult> spin(int gameId, lorvinor.gametable.slotMachine.models.SlotGameBet bet, hxasync.cancellation.CancellationToken cancellationToken, lorvinor.gametable.slotMachine.communication.SlotGameCheat cheat) {
            unchecked {
                lorvinor.gametable.slotMachine.communication.SpinRequestDto body = lorvinor.gametable.slotMachine.communication.SpinRequestUtils.getSpinRequest(bet, cheat);
                string apiMethod = momo.utils.FormatUtil.formatSingle(this.getSlotServiceUrl(), ((object) (gameId) ));
                lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage request_1 = this.createRequest(apiMethod, lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator.API_SLOT_SPIN, new lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), lorvinor.servercommunication.PFRequestMethod.POST, body);
                return this._communicator.processApiRequest<object>(request_1, ((global::System.Type) (typeof(global::lorvinor.gametable.slotMachine.communication.SlotSpinResponse)) ), default(haxe.lang.Null<int>), default(hxasync.cancellation.CancellationToken), default(lorvinor.servercommunication.IStateInjector));
            }
        }
        
        
        /// <summary>
        /// The only GET call. The client type fills the /client-types/{0} template. A
        /// SlotGameTypesRequest built from the client version goes in as the parameter DTO, there
        /// is no body, and the reply is read as SlotGameTypesResponse.
        /// </summary>
        public virtual hxasync.Task<lorvinor.servercommunication.@base.data.CommunicatorResult> getGameTypes(hxasync.cancellation.CancellationToken cancellationToken) {
            unchecked {
                string apiMethod = momo.utils.FormatUtil.formatSingle(this.getClientTypesServiceUrl(), ((object) (this.getClientType()) ));
                lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage request_1 = this.createRequest(apiMethod, lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator.API_GAME_TYPES, new lorvinor.gametable.slotMachine.communication.SlotGameTypesRequest(this.getClientVersion()), lorvinor.servercommunication.PFRequestMethod.GET, default(lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO));
                return this._communicator.processApiRequest<object>(request_1, ((global::System.Type) (typeof(global::lorvinor.gametable.slotMachine.communication.SlotGameTypesResponse)) ), default(haxe.lang.Null<int>), default(hxasync.cancellation.CancellationToken), default(lorvinor.servercommunication.IStateInjector));
            }
        }
        
        
        /// <summary>
        /// Reorders its arguments for the factory. Callers pass parameters third and body fifth,
        /// but the factory receives (serviceUrl, apiMethod, body, requestDto, method). Changing
        /// this order would swap query parameters and body on every call in this class.
        /// </summary>
        public virtual lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createRequest(string serviceUrl, string apiMethod, lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO requestDto, lorvinor.servercommunication.PFRequestMethod method, lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO body) {
            unchecked {
                return this._requestFactory.createApiRequestWithBodyAndParameters(serviceUrl, apiMethod, body, requestDto, method);
            }
        }
        
        
        /// <summary>
        /// Returns the app version string. getGameTypes sends it inside its request DTO.
        /// </summary>
        public virtual string getClientVersion() {
            unchecked {
                return this._appDataProvider.getVersion();
            }
        }
        
        
        /// <summary>
        /// The client type depends on whether the current user is a guest. The user data provider
        /// supplies that flag, and the app data provider turns it into the int that fills the
        /// client-types template.
        /// </summary>
        public virtual int getClientType() {
            unchecked {
                return this._appDataProvider.getClientType(this._userDataProvider.get_isGuestUser());
            }
        }
        
        
        /// <summary>
        /// Appends /client-types/{0} to the casino address and leaves the {0} in place for
        /// getGameTypes to format. With a configured base B, this returns B/client-types/{0}.
        /// </summary>
        public virtual string getClientTypesServiceUrl() {
            unchecked {
                return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", this.getCasinoServiceUrl()), "/client-types/{0}");
            }
        }
        
        
        /// <summary>
        /// Same pattern with /slots/{0}, shared by startGame and spin. The config value is read
        /// again on every call, so a config change applies to the next request.
        /// </summary>
        public virtual string getSlotServiceUrl() {
            unchecked {
                return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", this.getCasinoServiceUrl()), "/slots/{0}");
            }
        }
        
        
        /// <summary>
        /// Reads the casino:service_url key from the injected config each time it is called. The
        /// value is not cached in a field.
        /// </summary>
        public virtual string getCasinoServiceUrl() {
            unchecked {
                return this._config.getString(lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator.API_SERVICE_URL_CONFIG_KEY);
            }
        }
        
        
        /// <summary>
        /// Returns the score service address from config unchanged. checkFreeSpins adds its path
        /// separately, as the apiMethod argument.
        /// </summary>
        public virtual string getScoreServiceUrl() {
            unchecked {
                return this._config.getString(lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator.USER_SCORE_SERVICE_CONFIG_KEY);
            }
        }
        
        
        /// <summary>
        /// Used only as the path part for checkFreeSpins. For user id 42 the result is
        /// slot-balance/public-api/free-spin/trigger/42.
        /// </summary>
        public virtual string getCheckFreeSpinApi() {
            unchecked {
                // get_telraniaSession must return a session here; the user id is added to the end
                // of the path with no separator check.
                return global::haxe.lang.Runtime.concat("slot-balance/public-api/free-spin/trigger/", this._userDataProvider.get_telraniaSession().userId);
            }
        }
        
        
        /// <summary>
        /// Replaces a dependency by field-name hash. Each case casts directly, so a value of the
        /// wrong type throws InvalidCastException, while null is accepted and stored. Unknown
        /// hashes go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1138937541:
                    {
                        this._userDataProvider = ((lorvinor.data.providers.UserDataProvider) (value) );
                        return value;
                    }
                    
                    
                    case 1703196221:
                    {
                        this._appDataProvider = ((lorvinor.data.providers.AppDataProvider) (value) );
                        return value;
                    }
                    
                    
                    case 524734644:
                    {
                        this._communicator = ((lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator) (value) );
                        return value;
                    }
                    
                    
                    case 1786758618:
                    {
                        this._requestFactory = ((lorvinor.servercommunication.TelraniaRequestFactory) (value) );
                        return value;
                    }
                    
                    
                    case 910780513:
                    {
                        this._config = ((lorvinor.dynamicconfig.IRawDynamicConfig) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Covers both methods and fields. A method hash returns a new Closure bound to this
        /// instance, a field hash returns the stored dependency, and any other hash is looked up by
        /// HxObject. The static keys have no case here.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 878484858:
                    {
                        return new global::haxe.lang.Closure(this, "getCheckFreeSpinApi", 878484858);
                    }
                    
                    
                    case 976341046:
                    {
                        return new global::haxe.lang.Closure(this, "getScoreServiceUrl", 976341046);
                    }
                    
                    
                    case 1501952837:
                    {
                        return new global::haxe.lang.Closure(this, "getCasinoServiceUrl", 1501952837);
                    }
                    
                    
                    case 775213326:
                    {
                        return new global::haxe.lang.Closure(this, "getSlotServiceUrl", 775213326);
                    }
                    
                    
                    case 331254162:
                    {
                        return new global::haxe.lang.Closure(this, "getClientTypesServiceUrl", 331254162);
                    }
                    
                    
                    case 308201179:
                    {
                        return new global::haxe.lang.Closure(this, "getClientType", 308201179);
                    }
                    
                    
                    case 835231127:
                    {
                        return new global::haxe.lang.Closure(this, "getClientVersion", 835231127);
                    }
                    
                    
                    case 751286195:
                    {
                        return new global::haxe.lang.Closure(this, "createRequest", 751286195);
                    }
                    
                    
                    case 1597832113:
                    {
                        return new global::haxe.lang.Closure(this, "getGameTypes", 1597832113);
                    }
                    
                    
                    case 1280893378:
                    {
                        return new global::haxe.lang.Closure(this, "spin", 1280893378);
                    }
                    
                    
                    case 1241184829:
                    {
                        return new global::haxe.lang.Closure(this, "checkFreeSpins", 1241184829);
                    }
                    
                    
                    case 2102553972:
                    {
                        return new global::haxe.lang.Closure(this, "startGame", 2102553972);
                    }
                    
                    
                    case 1138937541:
                    {
                        return ((object) (this._userDataProvider) );
                    }
                    
                    
                    case 1703196221:
                    {
                        return ((object) (this._appDataProvider) );
                    }
                    
                    
                    case 524734644:
                    {
                        return ((object) (this._communicator) );
                    }
                    
                    
                    case 1786758618:
                    {
                        return ((object) (this._requestFactory) );
                    }
                    
                    
                    case 910780513:
                    {
                        return ((object) (this._config) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Runs a method by hash, taking its arguments by position from dynargs. Int arguments go
        /// through Runtime.toInt and the rest are cast directly, so an argument of the wrong type
        /// throws. Task results are returned as plain objects.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 878484858:
                    {
                        return this.getCheckFreeSpinApi();
                    }
                    
                    
                    case 976341046:
                    {
                        return this.getScoreServiceUrl();
                    }
                    
                    
                    case 1501952837:
                    {
                        return this.getCasinoServiceUrl();
                    }
                    
                    
                    case 775213326:
                    {
                        return this.getSlotServiceUrl();
                    }
                    
                    
                    case 331254162:
                    {
                        return this.getClientTypesServiceUrl();
                    }
                    
                    
                    case 308201179:
                    {
                        return ((object) (this.getClientType()) );
                    }
                    
                    
                    case 835231127:
                    {
                        return this.getClientVersion();
                    }
                    
                    
                    case 751286195:
                    {
                        // dynargs follows createRequest's own parameter order (serviceUrl,
                        // apiMethod, requestDto, method, body), not the factory's order.
                        return this.createRequest(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), ((lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO) (dynargs[2]) ), ((lorvinor.servercommunication.PFRequestMethod) (dynargs[3]) ), ((lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO) (dynargs[4]) ));
                    }
                    
                    
                    case 1597832113:
                    {
                        return ((object) (this.getGameTypes(((hxasync.cancellation.CancellationToken) (dynargs[0]) ))) );
                    }
                    
                    
                    case 1280893378:
                    {
                        // Argument order is gameId, bet, cancellation token, cheat, matching
                        // spin's signature.
                        return ((object) (this.spin(global::haxe.lang.Runtime.toInt(dynargs[0]), ((lorvinor.gametable.slotMachine.models.SlotGameBet) (dynargs[1]) ), ((hxasync.cancellation.CancellationToken) (dynargs[2]) ), ((lorvinor.gametable.slotMachine.communication.SlotGameCheat) (dynargs[3]) ))) );
                    }
                    
                    
                    case 1241184829:
                    {
                        return ((object) (this.checkFreeSpins(((hxasync.cancellation.CancellationToken) (dynargs[0]) ))) );
                    }
                    
                    
                    case 2102553972:
                    {
                        return ((object) (this.startGame(global::haxe.lang.Runtime.toInt(dynargs[0]), ((hxasync.cancellation.CancellationToken) (dynargs[1]) ))) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Lists the five dependency fields, then the base class's fields. Methods and the static
        /// keys are not listed.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("_userDataProvider");
                baseArr.push("_appDataProvider");
                baseArr.push("_communicator");
                baseArr.push("_requestFactory");
                baseArr.push("_config");
                base.__hx_getFields(baseArr);
            }
        }
        
        
    }
}
