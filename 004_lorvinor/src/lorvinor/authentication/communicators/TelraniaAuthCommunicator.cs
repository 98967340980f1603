/*
 * Sends the authentication and account-merge requests to the server and decides which reply codes
 * count as errors. Each public call asks the TelraniaAuthRequestFactory for a message, passes it
 * to the inherited processRequest along with the DTO type the reply is mapped into, and returns
 * the resulting task. The constructor routine must run the base setup with the request manager and
 * event dispatcher before it stores the factory and builds the success-code set, because isError
 * reads that set. The __hx_ methods give Haxe's dynamic runtime access to the same fields and
 * calls by name hash.
 */
namespace lorvinor.authentication.communicators {
    public class TelraniaAuthCommunicator : global::lorvinor.servercommunication.@base.TelraniaServiceCommunicator, global::lorvinor.authentication.communicators.ITelraniaAuthApiCommunicator, global::haxe.lang.IHxObject, global::lorvinor.authentication.communicators.ITelraniaMergeCommunicator, global::lorvinor.authentication.communicators.ITelraniaAuthCommunicator {
        /// <summary>
        /// Builds the object without running the setup routine. _requestFactory and
        /// _successResponseCodes stay null until something assigns them, for example __hx_setField.
        /// </summary>
        public TelraniaAuthCommunicator(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        /// <summary>
        /// The C# base call only passes the empty marker. All real setup happens in the static
        /// routine it calls next.
        /// </summary>
        public TelraniaAuthCommunicator(global::lorvinor.servercommunication.RequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.authentication.communicators.TelraniaAuthRequestFactory requestFactory) : base(global::haxe.lang.EmptyObject.EMPTY) {
            global::lorvinor.authentication.communicators.TelraniaAuthCommunicator.__hx_ctor_pf_authentication_communicators_TelraniaAuthCommunicator(this, requestManager, eventDispatcher, requestFactory);
        }
        
        /// <summary>
        /// Base setup runs first so the inherited request manager and dispatcher are in place. Then
        /// the factory is kept and codes 2, 3, 4 and 1 are stored as true in an IntMap. Insertion
        /// order has no effect, because isError only asks whether a key exists.
        /// </summary>
        public static void __hx_ctor_pf_authentication_communicators_TelraniaAuthCommunicator(global::lorvinor.authentication.communicators.TelraniaAuthCommunicator __hx_this, global::lorvinor.servercommunication.RequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.authentication.communicators.TelraniaAuthRequestFactory requestFactory) {
            global::lorvinor.servercommunication.@base.TelraniaServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaServiceCommunicator(__hx_this, requestManager, eventDispatcher);
            __hx_this._requestFactory = requestFactory;
            global::haxe.ds.IntMap<bool> successCodes = new global::haxe.ds.IntMap<bool>();
            ((global::haxe.ds.IntMap<bool>) (successCodes) ).set(((int) (2) ), true);
            ((global::haxe.ds.IntMap<bool>) (successCodes) ).set(((int) (3) ), true);
            ((global::haxe.ds.IntMap<bool>) (successCodes) ).set(((int) (4) ), true);
            ((global::haxe.ds.IntMap<bool>) (successCodes) ).set(((int) (1) ), true);
            __hx_this._successResponseCodes = successCodes;
        }
        
        
        /// <summary>
        /// Builds every outgoing message. It is set only by the constructor routine or by
        /// __hx_setField.
        /// </summary>
        public global::lorvinor.authentication.communicators.TelraniaAuthRequestFactory _requestFactory;
        
        /// <summary>
        /// Reply codes that isError never reports as errors, even when the base rule flags them.
        /// Only the presence of a key matters, not the stored true.
        /// </summary>
        public global::haxe.ds.IntMap<bool> _successResponseCodes;
        
        /// <summary>
        /// Pre-login and login use the same DTO type, but different factory methods build their
        /// messages. The reply is mapped into TelraniaAuthResponseDTO, so the session data ends up
        /// under result.sessionInfo.
        /// </summary>
        public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> preLogin(global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO dto, global::hxasync.cancellation.CancellationToken cancellationToken) {
            global::lorvinor.servercommunication.IRequestMessage message = this._requestFactory.createPreLoginRequest(dto);
            // Passes null for the per-call event dispatcher argument, as every request method in
            // this class does.
            return this.processRequest<object>(message, typeof(global::lorvinor.authentication.communicators.data.TelraniaAuthResponseDTO), cancellationToken, default(global::lorvinor.events.IEventDispatcher));
        }
        
        
        /// <summary>
        /// Returns the task from processRequest as it is. This method adds no handling of its own
        /// around the request.
        /// </summary>
        public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> login(global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO dto, global::hxasync.cancellation.CancellationToken cancellationToken) {
            global::lorvinor.servercommunication.IRequestMessage message = this._requestFactory.createLoginRequest(dto);
            return this.processRequest<object>(message, typeof(global::lorvinor.authentication.communicators.data.TelraniaAuthResponseDTO), cancellationToken, default(global::lorvinor.events.IEventDispatcher));
        }
        
        
        /// <summary>
        /// The merge-info and merge replies are mapped only as the base TelraniaResponseDTO, so any
        /// payload beyond the base fields is not kept in the typed result.
        /// </summary>
        public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getMergeInfo(global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO dto, global::hxasync.cancellation.CancellationToken cancellationToken) {
            global::lorvinor.servercommunication.IRequestMessage message = this._requestFactory.createGetMergeInfoRequest(dto);
            return this.processRequest<object>(message, typeof(global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO), cancellationToken, default(global::lorvinor.events.IEventDispatcher));
        }
        
        
        /// <summary>
        /// getToken takes raw ids instead of a DTO, and the factory returns the more specific
        /// TelraniaApiRequestMessage for it.
        /// </summary>
        public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getToken(string userId, string sessionId, global::hxasync.cancellation.CancellationToken cancellationToken) {
            global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message = this._requestFactory.createGetTokenRequest(userId, sessionId);
            // The reply is mapped into TelraniaTokenResponseDTO, the only call in this class that
            // uses that type.
            return this.processRequest<object>(message, typeof(global::lorvinor.authentication.communicators.data.TelraniaTokenResponseDTO), cancellationToken, default(global::lorvinor.events.IEventDispatcher));
        }
        
        
        /// <summary>
        /// Takes the same request DTO type as getMergeInfo; only the factory method differs.
        /// </summary>
        public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> merge(global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO dto, global::hxasync.cancellation.CancellationToken cancellationToken) {
            global::lorvinor.servercommunication.IRequestMessage message = this._requestFactory.createMergeRequest(dto);
            return this.processRequest<object>(message, typeof(global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO), cancellationToken, default(global::lorvinor.events.IEventDispatcher));
        }
        
        
        /// <summary>
        /// A code is an error only when the base rule calls it one and it is not in
        /// _successResponseCodes. Because of the short-circuit &amp;&amp;, the map is read only
        /// when the base says error. For example, code 3 gives false whatever the base says, while
        /// code 7 gives whatever base.isError(7) returns. The chain of casts only turns the stored
        /// field back into an IntMap&lt;bool&gt; for the exists check.
        /// </summary>
        public override bool isError(int code) {
            return ( base.isError(code) && ( ! (((global::haxe.ds.IntMap<bool>) (((global::haxe.ds.IntMap<bool>) (((global::haxe.ds.IntMap<bool>) (global::haxe.ds.IntMap<object>.__hx_cast<bool>(((global::haxe.ds.IntMap) (((global::haxe.ds.IntMap<bool>) (this._successResponseCodes) )) )))) )) )).exists(code)) ) );
        }
        
        /// <summary>
        /// Dynamic write by name hash. The two own fields are set here, with the map cast back to
        /// IntMap&lt;bool&gt;, and any other hash goes to the base class. The value passed in is
        /// returned unchanged.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 962230913:
                    {
                        this._successResponseCodes = ((global::haxe.ds.IntMap<bool>) (global::haxe.ds.IntMap<object>.__hx_cast<bool>(((global::haxe.ds.IntMap) (((global::haxe.ds.IntMap) (value) )) ))) );
                        return value;
                    }
                    
                    
                    case 1786758618:
                    {
                        this._requestFactory = ((global::lorvinor.authentication.communicators.TelraniaAuthRequestFactory) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #pragma warning disable 0162
        }
        
        
        /// <summary>
        /// Dynamic read by name hash. Method names give a new Closure bound to this on each read,
        /// the two fields return their current values, and any other hash goes to the base.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 263155582:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "isError", 263155582)) );
                    }
                    
                    
                    case 96903864:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "merge", 96903864)) );
                    }
                    
                    
                    case 1946325635:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getToken", 1946325635)) );
                    }
                    
                    
                    case 2087018448:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getMergeInfo", 2087018448)) );
                    }
                    
                    
                    case 2029246825:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "login", 2029246825)) );
                    }
                    
                    
                    case 2026736198:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "preLogin", 2026736198)) );
                    }
                    
                    
                    case 962230913:
                    {
                        return this._successResponseCodes;
                    }
                    
                    
                    case 1786758618:
                    {
                        return this._requestFactory;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #pragma warning disable 0162
        }
        
        
        /// <summary>
        /// Dynamic call by name hash. merge, getToken, getMergeInfo, login and preLogin are called
        /// directly with their arguments cast from dynargs in order; getToken turns its first two
        /// arguments into strings. isError instead goes through Runtime.slowCallField. Other names
        /// go to the base.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 263155582:
                    {
                        return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
                    }
                    
                    
                    case 96903864:
                    {
                        return this.merge(((global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO) (dynargs[0]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ));
                    }
                    
                    
                    case 1946325635:
                    {
                        return this.getToken(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::hxasync.cancellation.CancellationToken) (dynargs[2]) ));
                    }
                    
                    
                    case 2087018448:
                    {
                        return this.getMergeInfo(((global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO) (dynargs[0]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ));
                    }
                    
                    
                    case 2029246825:
                    {
                        return this.login(((global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO) (dynargs[0]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ));
                    }
                    
                    
                    case 2026736198:
                    {
                        return this.preLogin(((global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO) (dynargs[0]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ));
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
            }
            #pragma warning disable 0162
        }
        
        
        /// <summary>
        /// Pushes the two own field names before the base class adds its own, so the list runs from
        /// this class up the hierarchy. Method names are not listed.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                {
                    baseArr.push("_successResponseCodes");
                    baseArr.push("_requestFactory");
                    base.__hx_getFields(baseArr);
                }
                
            }
            #pragma warning disable 0162
        }
        
    }
}
