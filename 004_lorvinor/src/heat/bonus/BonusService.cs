/*
 * Fetches the player's pending user bonuses from the bonus service, turns them into gift-tab
 * items, and sends the collect of a single bonus. BonusService holds an IBonusServiceCommunicator.
 * That communicator builds each request through an IBonusServiceRequestFactory, whose service URL
 * comes from an IUriProvider, and sends it through the inherited processApiRequest together with
 * the response DTO type to map into. Responses are mapped by the coma DataMapper: each DTO's
 * __mapFrom reads the plain fields it knows, then calls __mapParse for nested or variant data.
 * toGiftTabBonus turns the additionalData variant of each UserBonusDto into a BonusData. The __hx_
 * overrides let the Haxe runtime read, write and call members by name hash, and they hand any
 * other hash to the base class.
 */
namespace heat.bonus
{
    /// <summary>
    /// The player's pending user bonuses from the user bonuses service: the raw list, the bonuses
    /// shown in the gifts tab, and the collect of one bonus.
    /// </summary>
    public class BonusService : haxe.lang.HxObject, hxautofac.IInjectable
    {
        /// <summary>
        /// This constructor sets no fields, so _communicator stays null until something assigns it.
        /// It lets the Haxe runtime create an instance without running the initialisation.
        /// </summary>
        public BonusService(haxe.lang.EmptyObject empty)
        {
        }


        public BonusService(heat.bonus.serverintegration.IBonusServiceCommunicator bonusServiceCommunicator)
        {
            // The actual set-up lives in the static __hx_ctor method. A subclass can chain to the
            // EmptyObject constructor and then run this same initialisation on itself, which is
            // the pattern the other classes below follow.
            heat.bonus.BonusService.__hx_ctor_heat_bonus_BonusService(this, bonusServiceCommunicator);
        }


        public static void __hx_ctor_heat_bonus_BonusService(heat.bonus.BonusService __hx_this, heat.bonus.serverintegration.IBonusServiceCommunicator bonusServiceCommunicator)
        {
            // This is the only place the communicator is stored. Both the bonus list and the
            // collect call go through it, so it must be set before either is used.
            __hx_this._communicator = bonusServiceCommunicator;
        }


        /// <summary>
        /// Shared by getUserBonusesAsync and collectBonusAsync. It is public, and
        /// __hx_setField-style reflection or any caller can replace it. Later calls then use
        /// whatever communicator is stored at that moment.
        /// </summary>
        public heat.bonus.serverintegration.IBonusServiceCommunicator _communicator;

        /// <summary>
        /// The pending bonuses as UserBonusDto records; a failed request is the task's error.
        /// </summary>
        public virtual hxasync.Task<global::Array<object>> getUserBonusesAsync(hxasync.cancellation.CancellationToken cancellationToken)
        {
            // The raw CommunicatorResult from the communicator is passed to the continuation
            // function, which produces the array of bonus records. When the request fails, the
            // failure travels on as the returned task's error rather than as an exception from
            // this method.
            return this._communicator.getUserBonuses(cancellationToken).continueWith<global::Array<object>>(new heat.bonus.BonusService_getUserBonusesAsync_38__Fun(), null, null);
        }


        /// <summary>
        /// The bonuses the gifts tab shows, as BonusData, in the server's order.
        /// </summary>
        public virtual hxasync.Task<core.OperationResult<global::Array<object>>> getGiftTabBonusesAsync(hxasync.cancellation.CancellationToken cancellationToken)
        {
            // The caller gets this completion source's task. It is completed later, either by the
            // step chain started in the continuation or by the ___tryCatch handler on any error.
            hxasync.TaskCompletionSource<core.OperationResult<global::Array<object>>> ___tcs = new hxasync.TaskCompletionSource<core.OperationResult<global::Array<object>>>(null);
            // ___tryCatch is the single error path. A synchronous exception in the try block and a
            // faulted or cancelled fetch in the continuation both hand their error to it. Because
            // it holds ___tcs, it can finish the returned task with that error.
            haxe.lang.Function ___tryCatch = new heat.bonus.BonusService_getGiftTabBonusesAsync_366__Fun(___tcs);
            try
            {
                hxasync.Task<global::Array<object>> awaiter = this.getUserBonusesAsync(cancellationToken).getAwaiter();
                // The continuation receives this service, the error handler and ___tcs. This means
                // success and failure both end in the same task that this method returns.
                hxasync.tools.AsyncCallStack.csWrap<global::Array<object>>(awaiter).continueWith<object>(new heat.bonus.BonusService_getGiftTabBonusesAsync_33__Fun(this, ___tryCatch, ___tcs), null, null);
            }
            catch (global::System.Exception ex)
            {
                // The original .NET exception is stored in haxe.lang.Exceptions.exception before
                // the handler runs, so handler code can still reach it after the unwrap below.
                haxe.lang.Exceptions.exception = ex;
                // A HaxeException is unwrapped to the Haxe value that was thrown; any other
                // exception is passed unchanged. The 0.0 goes into the unused float slot, because
                // the value travels in the object slot.
                ___tryCatch.__hx_invoke1_o(0.0, (ex is haxe.lang.HaxeException) ? ((haxe.lang.HaxeException) ex).obj : ex);
            }

            // This return happens immediately, even when the fetch threw synchronously. In that
            // case the handler has already received the error, and the caller sees it only through
            // this task.
            return ___tcs.task;
        }


        /// <summary>
        /// Sends the collect request for one bonus id and returns the communicator's result
        /// unchanged. Nothing here maps the response into BonusData or updates any list held by
        /// this service.
        /// </summary>
        public virtual hxasync.Task<lorvinor.servercommunication.@base.data.CommunicatorResult> collectBonusAsync(double bonusId, hxasync.cancellation.CancellationToken cancellationToken)
        {
            // The token is passed straight through, so cancelling it affects only the request the
            // communicator makes.
            return this._communicator.collectBonus(bonusId, cancellationToken);
        }


        /// <summary>
        /// The gifts tab item of a bonus, or null for a bonus the tab does not show.
        /// </summary>
        public static heat.bonus.serverintegration.data.BonusData toGiftTabBonus(heat.bonus.serverintegration.data.response.UserBonusDto bonus)
        {
            // A bonus with no additionalData has nothing to show, so it is dropped as null before
            // the switch reads any params.
            heat.bonus.serverintegration.data.UserBonusTypeDto type = bonus.additionalData;
            if (type == null)
            {
                return null;
            }

            // The index is the UserBonusTypeDto constructor position: 1 PromotionBonus, 2
            // InviteFriendBonus, 3 LeagueEnd, 4 RingsPointsBonus. Index 0 (Unknown) and index 5
            // (RingsPointsLeagueEndBonus) have no case and fall through to null.
            switch (type.index)
            {
                case 1:
                    // PromotionBonus params are [winAmount, imageUrl], and they become reward and
                    // image. Note that source index 1 maps to BonusType.PromotionBonus, whose own
                    // index is 0. For example, PromotionBonus(50, img) gives BonusData(id, 50,
                    // img, PromotionBonus).
                    return new heat.bonus.serverintegration.data.BonusData(bonus.id, haxe.lang.Runtime.toDouble(type.@params[0]), haxe.lang.Runtime.toString(type.@params[1]), heat.bonus.serverintegration.data.BonusType.PromotionBonus);
                case 2:
                    // InviteFriendBonus carries only rewardAmount, so the image is passed as an
                    // empty string.
                    return new heat.bonus.serverintegration.data.BonusData(bonus.id, haxe.lang.Runtime.toDouble(type.@params[0]), "", heat.bonus.serverintegration.data.BonusType.InviteBonus);
                case 3:
                    // LeagueEnd holds a LeagueEndBonusData object rather than a number, so the
                    // reward is its prizeAmount. The cast throws if params[0] is of another type.
                    return new heat.bonus.serverintegration.data.BonusData(bonus.id, ((heat.bonus.serverintegration.data.bonus.LeagueEndBonusData) type.@params[0]).prizeAmount, "", heat.bonus.serverintegration.data.BonusType.LeagueEndBonus);
                case 4:
                    return new heat.bonus.serverintegration.data.BonusData(bonus.id, haxe.lang.Runtime.toDouble(type.@params[0]), haxe.lang.Runtime.toString(type.@params[1]), heat.bonus.serverintegration.data.BonusType.RingPointsBonus);
            }

            // Reached for Unknown, RingsPointsLeagueEndBonus and any index not listed above, so
            // callers must expect null as well as BonusData.
            return null;
        }

    }
}
namespace heat.bonus
{
    using Array = global::Array<object>;

    /// <summary>
    /// Continuation that getGiftTabBonusesAsync runs once the user bonus fetch has finished. It
    /// either reports the fetch's error, or it starts a step chain that walks the fetched bonuses
    /// one by one and finally completes ___tcs.
    /// </summary>
    public class BonusService_getGiftTabBonusesAsync_33__Fun : haxe.lang.Function
    {
        /// <summary>
        /// Declared with one argument, the finished task, which arrives in __hx_invoke1_o.
        /// </summary>
        public BonusService_getGiftTabBonusesAsync_33__Fun(BonusService _gthis, haxe.lang.Function ___tryCatch, hxasync.TaskCompletionSource<core.OperationResult<Array>> ___tcs) : base(1, 0)
        {
            this._gthis = _gthis;
            this.___tryCatch = ___tryCatch;
            this.___tcs = ___tcs;
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            // The runtime passes a single argument either in the float slot or in the object slot.
            // Runtime.undefined in the object slot means the value is in the float slot, so both
            // forms are accepted before the cast to the task.
            hxasync.Task<Array> task = ((hxasync.Task<Array>)(((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((object)(__fn_float1)) : __fn_dyn1)));
            // A cancelled fetch is treated the same as a faulted one. Both hand the task's error
            // to ___tryCatch, which completes the returned task instead of producing bonuses.
            if ((task.get_isFaulted() || task.get_isCancelled())) {
                ___tryCatch.__hx_invoke1_o(default(double), task.get_error());
            }
            else
            {
                // The fetched result's value is cast to the array of server bonus records that the
                // steps below walk.
                Array serverBonuses = ((Array)(global::Array<object>.__hx_cast<object>(task.get_result().value)));
                // Collects the converted gift-tab entries. The completion function receives it
                // together with ___tcs, so whatever ends up here is what finishes the returned
                // task.
                Array bonusTypeIds = new Array();
                // A one-element array works as a mutable cell. It lets the step function keep the
                // bonus currently being handled between its invocations.
                heat.bonus.serverintegration.data.response.UserBonusDto[] bonus = new heat.bonus.serverintegration.data.response.UserBonusDto[1];
                // One iterator is shared by every step, so each call of the step function
                // continues from where the previous one stopped.
                object iterator = new _Array.ArrayIterator<object>(serverBonuses);
                // The completion function is created once and shared by stepNext and the step
                // function, so every path ends in the same completion of ___tcs.
                haxe.lang.Function completion = new BonusService_getGiftTabBonusesAsync_150__Fun(bonusTypeIds, ___tcs);
                haxe.lang.Function stepNext = new BonusService_getGiftTabBonusesAsync_151__Fun(completion);
                // The slot is created empty and filled on the next line. This is how the step
                // function can receive the array holding itself and call itself again for the
                // following bonus.
                haxe.lang.Function[] step = new haxe.lang.Function[]{default(haxe.lang.Function)};
                step[0] = new BonusService_getGiftTabBonusesAsync_152__Fun(bonusTypeIds, bonus, _gthis, iterator, completion, step);
                haxe.lang.Function firstStep = ((haxe.lang.Function)(step[0]));
                // Starts the walk synchronously on the thread where the fetch continuation runs.
                firstStep.__hx_invoke0_o();
            }

            // The outcome is delivered through ___tcs, not through this return value.
            return null;
        }


        /// <summary>
        /// The BonusService that started the request. The step function receives it so it can call
        /// the service's members while converting bonuses.
        /// </summary>
        public BonusService _gthis;

        /// <summary>
        /// Completion source of the task returned by getGiftTabBonusesAsync. It is shared with
        /// ___tryCatch and the completion function.
        /// </summary>
        public hxasync.TaskCompletionSource<core.OperationResult<Array>> ___tcs;

        /// <summary>
        /// Error handler created by getGiftTabBonusesAsync. It completes ___tcs with a failure.
        /// </summary>
        public haxe.lang.Function ___tryCatch;
    }
}

namespace heat.bonus.serverintegration
{
    /// <summary>
    /// Sends the two bonus service requests: the list of user bonuses and the collect of one bonus.
    /// It builds each request with the injected factory and runs it through the inherited
    /// processApiRequest, naming the DTO type the response is mapped into.
    /// </summary>
    public class BonusServiceCommunicator : lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator, hxautofac.IInjectable, heat.bonus.serverintegration.IBonusServiceCommunicator, haxe.lang.IHxObject
    {
        /// <summary>
        /// Runs no set-up, so _requestFactory stays null; used when the runtime creates the object
        /// without initialisation.
        /// </summary>
        public BonusServiceCommunicator(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }


        public BonusServiceCommunicator(lorvinor.servercommunication.IRequestManager requestManager, lorvinor.events.IEventDispatcher eventDispatcher, lorvinor.data.providers.UserDataProvider userDataProvider, lorvinor.authentication.services.IRefreshSessionService refreshService, heat.bonus.serverintegration.IBonusServiceRequestFactory requestFactory) : base(haxe.lang.EmptyObject.EMPTY)
        {
            // Delegates to the static initialiser so that subclasses can reuse the same set-up.
            heat.bonus.serverintegration.BonusServiceCommunicator.__hx_ctor_heat_bonus_serverintegration_BonusServiceCommunicator(this, requestManager, eventDispatcher, userDataProvider, refreshService, requestFactory);
        }


        public static void __hx_ctor_heat_bonus_serverintegration_BonusServiceCommunicator(heat.bonus.serverintegration.BonusServiceCommunicator __hx_this, lorvinor.servercommunication.IRequestManager requestManager, lorvinor.events.IEventDispatcher eventDispatcher, lorvinor.data.providers.UserDataProvider userDataProvider, lorvinor.authentication.services.IRefreshSessionService refreshService, heat.bonus.serverintegration.IBonusServiceRequestFactory requestFactory)
        {
            // The base communicator is initialised first with the request manager, event
            // dispatcher, user data provider and session refresh service. Only after that is the
            // factory stored.
            lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaApiServiceCommunicator(__hx_this, requestManager, eventDispatcher, userDataProvider, refreshService);
            __hx_this._requestFactory = requestFactory;
        }


        public virtual hxasync.Task<lorvinor.servercommunication.@base.data.CommunicatorResult> getUserBonuses(hxasync.cancellation.CancellationToken cancelationToken)
        {
            // The factory decides the URL, method and body; this method only picks the request
            // kind.
            lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage request = _requestFactory.createGetUserBonusesRequest();
            // The response is mapped into UserBonusesDto, whose result array holds the
            // UserBonusDto records.
            return this.processApiRequest<object>(request, typeof(heat.bonus.serverintegration.data.response.UserBonusesDto), new haxe.lang.Null<int>(3, true), cancelationToken, null);
        }


        public virtual hxasync.Task<lorvinor.servercommunication.@base.data.CommunicatorResult> collectBonus(double bonusId, hxasync.cancellation.CancellationToken cancelationToken)
        {
            // The bonus id goes into the request's CollectBonusRequestDto body.
            lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage request = _requestFactory.createCollectUserBonusesRequest(bonusId);
            // The response is mapped into CollectBonusResponseDto, which can carry the collected
            // userBonus.
            return this.processApiRequest<object>(request, typeof(heat.bonus.serverintegration.data.response.CollectBonusResponseDto), new haxe.lang.Null<int>(3, true), cancelationToken, null);
        }


        /// <summary>
        /// Reflection setter: the hash of _requestFactory replaces the factory, and every other
        /// hash goes to the base communicator's fields.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 1786758618:
                {
                    this._requestFactory = ((heat.bonus.serverintegration.IBonusServiceRequestFactory)(value));
                    return value;
                }


                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }

            }
        }


        /// <summary>
        /// Method hashes return a Closure bound to this instance, so the method can be called later
        /// through reflection. The field hash returns the current factory.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1006200981:
                {
                    return new haxe.lang.Closure(this, "collectBonus", 1006200981);
                }


                case 1045789900:
                {
                    return new haxe.lang.Closure(this, "getUserBonuses", 1045789900);
                }


                case 1786758618:
                {
                    return this._requestFactory;
                }


                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }

            }
        }


        public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
        {
            switch (hash)
            {
                case 1006200981:
                {
                    return this.collectBonus(((double)(global::haxe.lang.Runtime.toDouble(dynargs[0]))), ((hxasync.cancellation.CancellationToken)(dynargs[1])));
                }


                case 1045789900:
                {
                    return this.getUserBonuses(((hxasync.cancellation.CancellationToken)(dynargs[0])));
                }


                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }

            }
        }


        /// <summary>
        /// The class's own field name is pushed before the base names, so reflection lists
        /// _requestFactory first.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("_requestFactory");
            base.__hx_getFields(baseArr);
        }


        /// <summary>
        /// Supplies both request messages. Reflection can replace it through __hx_setField.
        /// </summary>
        public IBonusServiceRequestFactory _requestFactory;
    }
}

namespace heat.bonus.serverintegration
{
    /// <summary>
    /// Builds the two bonus service request messages on top of TelraniaRequestFactory. The base URL
    /// comes from the injected URI provider, and collect requests use the collect path segment.
    /// </summary>
    public class BonuseServiceRequestFactory : lorvinor.servercommunication.TelraniaRequestFactory, heat.bonus.serverintegration.IBonusServiceRequestFactory, haxe.lang.IHxObject
    {
        /// <summary>
        /// Runs once, before the first use of the class, so the constants are in place before any
        /// request is built.
        /// </summary>
        static BonuseServiceRequestFactory()
        {
            BonuseServiceRequestFactory.API_BONUSES = "";
            // Used by createCollectUserBonusesRequest as the path argument of the collect request.
            BonuseServiceRequestFactory.API_COLLECT = "collect";
        }


        /// <summary>
        /// Leaves _uriProvider null, so getServiceUrl would throw a NullReferenceException until
        /// the provider is set.
        /// </summary>
        public BonuseServiceRequestFactory(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }


        public BonuseServiceRequestFactory(lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(haxe.lang.EmptyObject.EMPTY)
        {
            // Delegates to the static initialiser so that subclasses can reuse the same set-up.
            heat.bonus.serverintegration.BonuseServiceRequestFactory.__hx_ctor_heat_bonus_serverintegration_BonuseServiceRequestFactory(this, uriProvider);
        }


        public static void __hx_ctor_heat_bonus_serverintegration_BonuseServiceRequestFactory(heat.bonus.serverintegration.BonuseServiceRequestFactory __hx_this, lorvinor.servercommunication.uriprovider.IUriProvider uriProvider)
        {
            // The base factory is initialised before the URI provider is stored.
            lorvinor.servercommunication.TelraniaRequestFactory.__hx_ctor_pf_servercommunication_TelraniaRequestFactory(__hx_this);
            __hx_this._uriProvider = uriProvider;
        }


        public virtual lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetUserBonusesRequest()
        {
            // The list request is a GET to the service URL. Its parameters are a plain session
            // DTO, which carries no bonus-specific fields.
            return this.createApiRequestWithParameters(this.getServiceUrl(), "", new lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), lorvinor.servercommunication.PFRequestMethod.GET);
        }


        public virtual lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createCollectUserBonusesRequest(double bonusId)
        {
            // The collect request is a POST with the collect path. Its CollectBonusRequestDto adds
            // bonusId to the session fields.
            return this.createApiRequestWithParameters(this.getServiceUrl(), heat.bonus.serverintegration.BonuseServiceRequestFactory.API_COLLECT, new heat.bonus.serverintegration.data.request.CollectBonusRequestDto(bonusId), lorvinor.servercommunication.PFRequestMethod.POST);
        }


        public virtual string getServiceUrl()
        {
            // The URL is read from the provider on every request rather than stored in this
            // factory.
            return this._uriProvider.getUserBonusesServiceApiUrl();
        }


        /// <summary>
        /// Reflection setter: the provider hash replaces _uriProvider, and other hashes go to the
        /// base factory.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 1858720446:
                {
                    this._uriProvider = ((lorvinor.servercommunication.uriprovider.IUriProvider)(value));
                    return value;
                }


                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }

            }
        }


        /// <summary>
        /// Reflection getter: each method hash returns a Closure bound to this factory, and the
        /// provider hash returns the stored provider.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1504178800:
                {
                    return new haxe.lang.Closure(this, "getServiceUrl", 1504178800);
                }


                case 18134875:
                {
                    return new haxe.lang.Closure(this, "createCollectUserBonusesRequest", 18134875);
                }


                case 343030599:
                {
                    return new haxe.lang.Closure(this, "createGetUserBonusesRequest", 343030599);
                }


                case 1858720446:
                {
                    return this._uriProvider;
                }


                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }

            }
        }


        public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
        {
            switch (hash)
            {
                case 18134875:
                {
                    return this.createCollectUserBonusesRequest(((double)(global::haxe.lang.Runtime.toDouble(dynargs[0]))));
                }


                case 343030599:
                {
                    return this.createGetUserBonusesRequest();
                }


                case 1504178800:
                {
                    return this.getServiceUrl();
                }


                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }

            }
        }


        /// <summary>
        /// Lists _uriProvider ahead of the base factory's fields.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("_uriProvider");
            base.__hx_getFields(baseArr);
        }


        public static string API_BONUSES;

        /// <summary>
        /// Path segment passed for collect requests. It is set in the static constructor and, being
        /// a public static field, can be changed for every instance.
        /// </summary>
        public static string API_COLLECT;

        /// <summary>
        /// Source of the service base URL for both requests.
        /// </summary>
        public lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
    }
}

namespace heat.bonus.serverintegration.data
{
    /// <summary>
    /// A gift-tab bonus item: the server bonus id, the reward amount, an image URL and the
    /// BonusType that classifies it. toGiftTabBonus builds one per shown bonus.
    /// </summary>
    public class BonusData : haxe.lang.HxObject
    {
        static BonusData()
        {
            // EMPTY_BONUS is one shared placeholder with id -1, reward 0 and type Empty. Its
            // fields are public and mutable, so a change made through one reference is visible to
            // every user of the placeholder.
            heat.bonus.serverintegration.data.BonusData.EMPTY_BONUS = new heat.bonus.serverintegration.data.BonusData(-1, 0, "", heat.bonus.serverintegration.data.BonusType.Empty);
        }


        /// <summary>
        /// Leaves every field at its default: id and reward 0, imageUrl and bonusType null.
        /// </summary>
        public BonusData(haxe.lang.EmptyObject empty)
        {
        }


        public BonusData(double id, double reward, string imageUrl, heat.bonus.serverintegration.data.BonusType bonusType)
        {
            // Delegates to the static initialiser so that subclasses can reuse the same set-up.
            heat.bonus.serverintegration.data.BonusData.__hx_ctor_heat_bonus_serverintegration_data_BonusData(this, id, reward, imageUrl, bonusType);
        }


        public static void __hx_ctor_heat_bonus_serverintegration_data_BonusData(heat.bonus.serverintegration.data.BonusData __hx_this, double id, double reward, string imageUrl, heat.bonus.serverintegration.data.BonusType bonusType)
        {
            __hx_this.id = id;
            __hx_this.reward = reward;
            __hx_this.imageUrl = imageUrl;
            __hx_this.bonusType = bonusType;
        }


        /// <summary>
        /// Float setter used by reflection for numeric writes. It covers only the two double
        /// fields; every other hash goes to the base.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 23515:
                {
                    this.id = ((double)(value));
                    return value;
                }


                case 186260335:
                {
                    this.reward = ((double)(value));
                    return value;
                }


                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }

            }

#line default
        }


        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 23515:
                {
                    this.id = ((double)(global::haxe.lang.Runtime.toDouble(value)));
                    return value;
                }


                case 186260335:
                {
                    this.reward = ((double)(global::haxe.lang.Runtime.toDouble(value)));
                    return value;
                }


                case 71012052:
                {
                    this.imageUrl = global::haxe.lang.Runtime.toString(value);
                    return value;
                }


                case 574275833:
                {
                    this.bonusType = ((heat.bonus.serverintegration.data.BonusType)(value));
                    return value;
                }


                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Returns the stored value for each of the four fields, boxing the doubles; any other hash
        /// goes to the base.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 23515:
                {
                    return this.id;
                }


                case 186260335:
                {
                    return this.reward;
                }


                case 71012052:
                {
                    return this.imageUrl;
                }


                case 574275833:
                {
                    return this.bonusType;
                }


                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Numeric getter that returns id or reward without boxing.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 23515:
                {
                    return this.id;
                }


                case 186260335:
                {
                    return this.reward;
                }


                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// The four field names are pushed in reverse declaration order, followed by the base
        /// names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {

#line default
            baseArr.push("bonusType");

#line default
            baseArr.push("imageUrl");

#line default
            baseArr.push("reward");

#line default
            baseArr.push("id");

#line default
            base.__hx_getFields(baseArr);
        }


        /// <summary>
        /// The server bonus id this item was built from, or -1 for EMPTY_BONUS.
        /// </summary>
        public double id;

        /// <summary>
        /// Reward amount. For RingPointsBonus it is the ring count converted to a double.
        /// </summary>
        public double reward;

        /// <summary>
        /// Image for the item. Invite and league-end bonuses get an empty string.
        /// </summary>
        public string imageUrl;

        /// <summary>
        /// Gift-tab classification. Its indices differ from those of UserBonusTypeDto.
        /// </summary>
        public heat.bonus.serverintegration.data.BonusType bonusType;

        /// <summary>
        /// Set once in the static constructor.
        /// </summary>
        public static heat.bonus.serverintegration.data.BonusData EMPTY_BONUS;
    }
}

namespace heat.bonus.serverintegration.data
{
    using heat.bonus.serverintegration.data.bonus;

    /// <summary>
    /// Variant type for a bonus's additional data. The index selects the variant, and params holds
    /// that variant's values in constructor order. toGiftTabBonus reads params by position, so the
    /// parameter order of each constructor must not change.
    /// </summary>
    public class UserBonusTypeDto : haxe.lang.ParamEnum
    {
        /// <summary>
        /// The runtime builds a variant from its index and params array; the static constructors
        /// below call this with fixed indices.
        /// </summary>
        public UserBonusTypeDto(int index, object[] @params) : base(index, @params)
        {
        }


        public static heat.bonus.serverintegration.data.UserBonusTypeDto PromotionBonus(double winAmount, string imageUrl)
        {
            // Index 1 with [winAmount, imageUrl].
            return new heat.bonus.serverintegration.data.UserBonusTypeDto(1, new object[]{winAmount, imageUrl});
        }


        public static heat.bonus.serverintegration.data.UserBonusTypeDto InviteFriendBonus(double rewardAmount)
        {
            // Index 2 with [rewardAmount]; only params[0] exists.
            return new heat.bonus.serverintegration.data.UserBonusTypeDto(2, new object[]{rewardAmount});
        }


        public static heat.bonus.serverintegration.data.UserBonusTypeDto LeagueEnd(heat.bonus.serverintegration.data.bonus.LeagueEndBonusData leagueEndData)
        {
            // Index 3 with the LeagueEndBonusData object itself, so readers cast params[0].
            return new heat.bonus.serverintegration.data.UserBonusTypeDto(3, new object[]{leagueEndData});
        }


        public static heat.bonus.serverintegration.data.UserBonusTypeDto RingsPointsBonus(int count, string imageUrl)
        {
            // Index 4 with the count boxed as an int and the image URL. RingBonusData.__mapParse
            // builds this variant.
            return new heat.bonus.serverintegration.data.UserBonusTypeDto(4, new object[]{count, imageUrl});
        }


        public static heat.bonus.serverintegration.data.UserBonusTypeDto RingsPointsLeagueEndBonus(int count, double subdivisionId)
        {
            // Index 5 with [count, subdivisionId]. toGiftTabBonus has no case for it, so such
            // bonuses are not shown.
            return new heat.bonus.serverintegration.data.UserBonusTypeDto(5, new object[]{count, subdivisionId});
        }


        public override string getTag()
        {

#line default
            // The tag is the entry of __hx_constructs at this index. For example, index 4 gives
            // RingsPointsBonus.
            return heat.bonus.serverintegration.data.UserBonusTypeDto.__hx_constructs[this.index];
        }


        /// <summary>
        /// Index 0 with null params. toGiftTabBonus returns null for it before touching params.
        /// </summary>
        public static readonly heat.bonus.serverintegration.data.UserBonusTypeDto Unknown = new heat.bonus.serverintegration.data.UserBonusTypeDto(0, null);

        /// <summary>
        /// Names in index order, 0 to 5, matching the indices the constructors above pass.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"Unknown", "PromotionBonus", "InviteFriendBonus", "LeagueEnd", "RingsPointsBonus", "RingsPointsLeagueEndBonus"};
    }


    /// <summary>
    /// Gift-tab bonus categories as a parameterless enum. The index of each value is fixed by its
    /// static field.
    /// </summary>
    public class BonusType : haxe.lang.Enum
    {
        public BonusType(int index) : base(index)
        {
        }


        public override string getTag()
        {

#line default
            // The tag is looked up by index, so __hx_constructs must stay aligned with the indices
            // below.
            return heat.bonus.serverintegration.data.BonusType.__hx_constructs[this.index];
        }


        /// <summary>
        /// The order here is the index order: Empty is 3 and RingPointsBonus is 4.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"PromotionBonus", "InviteBonus", "LeagueEndBonus", "Empty", "RingPointsBonus"};

        /// <summary>
        /// Index 0, produced from UserBonusTypeDto index 1.
        /// </summary>
        public static readonly heat.bonus.serverintegration.data.BonusType PromotionBonus = new heat.bonus.serverintegration.data.BonusType(0);

        /// <summary>
        /// Index 1, produced from InviteFriendBonus.
        /// </summary>
        public static readonly heat.bonus.serverintegration.data.BonusType InviteBonus = new heat.bonus.serverintegration.data.BonusType(1);

        /// <summary>
        /// Index 2, produced from LeagueEnd.
        /// </summary>
        public static readonly heat.bonus.serverintegration.data.BonusType LeagueEndBonus = new heat.bonus.serverintegration.data.BonusType(2);

        /// <summary>
        /// Index 3. Used only by EMPTY_BONUS in this code.
        /// </summary>
        public static readonly heat.bonus.serverintegration.data.BonusType Empty = new heat.bonus.serverintegration.data.BonusType(3);

        /// <summary>
        /// Index 4, produced from RingsPointsBonus.
        /// </summary>
        public static readonly heat.bonus.serverintegration.data.BonusType RingPointsBonus = new heat.bonus.serverintegration.data.BonusType(4);
    }
}

namespace heat.bonus.serverintegration.data.request
{
    /// <summary>
    /// Body of the collect request: the session request fields plus the id of the bonus to collect.
    /// </summary>
    public class CollectBonusRequestDto : lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO
    {
        /// <summary>
        /// Leaves bonusId at 0 and skips the session DTO set-up.
        /// </summary>
        public CollectBonusRequestDto(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }


        public CollectBonusRequestDto(double bonusId) : base(haxe.lang.EmptyObject.EMPTY)
        {
            // Delegates to the static initialiser so that subclasses can reuse the same set-up.
            heat.bonus.serverintegration.data.request.CollectBonusRequestDto.__hx_ctor_heat_bonus_serverintegration_data_request_CollectBonusRequestDto(this, bonusId);
        }


        public static void __hx_ctor_heat_bonus_serverintegration_data_request_CollectBonusRequestDto(heat.bonus.serverintegration.data.request.CollectBonusRequestDto __hx_this, double bonusId)
        {
            // The session DTO fields are initialised before bonusId is set.
            lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
            __hx_this.bonusId = bonusId;
        }


        /// <summary>
        /// Numeric reflection setter for bonusId; other hashes go to the session DTO.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 1888865370:
                {
                    this.bonusId = ((double)(value));
                    return value;
                }


                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }

            }

#line default
        }


        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 1888865370:
                {
                    this.bonusId = ((double)(global::haxe.lang.Runtime.toDouble(value)));
                    return value;
                }


                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Returns the boxed bonusId for its hash; other hashes go to the base.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 1888865370:
                {
                    return this.bonusId;
                }


                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Unboxed numeric read of bonusId.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 1888865370:
                {
                    return this.bonusId;
                }


                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Adds bonusId ahead of the session DTO's field names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {

#line default
            baseArr.push("bonusId");

#line default
            base.__hx_getFields(baseArr);
        }


        /// <summary>
        /// Id sent to the collect endpoint; toGiftTabBonus copies the same value into BonusData.id.
        /// </summary>
        public double bonusId;
    }
}

namespace heat.bonus.serverintegration.data.response
{
    /// <summary>
    /// Response of the user bonuses request. The whole response body is read as the array of
    /// UserBonusDto records held in result.
    /// </summary>
    public class UserBonusesDto : heat.bonus.serverintegration.data.response.BonusResponseDTO
    {
        public UserBonusesDto(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }


        /// <summary>
        /// Runs the base response DTO's initialisation through the static initialiser.
        /// </summary>
        public UserBonusesDto() : base(haxe.lang.EmptyObject.EMPTY)
        {
            heat.bonus.serverintegration.data.response.UserBonusesDto.__hx_ctor_heat_bonus_serverintegration_data_response_UserBonusesDto(this);
        }


        public static void __hx_ctor_heat_bonus_serverintegration_data_response_UserBonusesDto(heat.bonus.serverintegration.data.response.UserBonusesDto __hx_this)
        {
            heat.bonus.serverintegration.data.response.BonusResponseDTO.__hx_ctor_heat_bonus_serverintegration_data_response_BonusResponseDTO(__hx_this);
        }


        public virtual void __mapParse(coma.mapper.DataMapper __context, object __data)
        {
            // Only an array body is mapped. Any other shape, such as an object or null, yields an
            // empty list, so result is not left null after mapping.
            if ((__data is global::Array)) {
#line 7 "heat/bonus/serverintegration/data/response/UserBonusesDto.hx"
                // The DataMapper creates one UserBonusDto per element.
                this.result = __context.createArray<object>(__data, typeof(global::heat.bonus.serverintegration.data.response.UserBonusDto));
            }
            else {
#line 7 "heat/bonus/serverintegration/data/response/UserBonusesDto.hx"
                // Fallback that makes a non-array body look like a response with no bonuses.
                this.result = new global::Array<object>(new object[0]);
            }
        }


        public override void __mapFrom(coma.mapper.DataMapper __context, object __data)
        {
            // The base response fields are mapped first, then the array, so the two steps read the
            // same data independently.
            base.__mapFrom(__context, __data);
            this.__mapParse(__context, __data);
        }


        /// <summary>
        /// Adds nothing beyond the base resolve step.
        /// </summary>
        public override void __resolveFrom(coma.mapper.DataMapper __context, object __data)
        {
            base.__resolveFrom(__context, __data);
        }


        /// <summary>
        /// The stored value is cast to Array and then to Array&lt;object&gt;, so a non-array value
        /// throws an InvalidCastException.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 142895325:
                {
                    this.result = ((global::Array<object>)(global::Array<object>.__hx_cast<object>(((global::Array) (value)))));
                    return value;
                }


                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// The mapping methods are exposed as Closures bound to this DTO, and the result hash
        /// returns the array.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 662047574:
                {
                    return new haxe.lang.Closure(this, "__resolveFrom", 662047574);
                }


                case 705473286:
                {
                    return new haxe.lang.Closure(this, "__mapFrom", 705473286);
                }


                case 1473278743:
                {
                    return new haxe.lang.Closure(this, "__mapParse", 1473278743);
                }


                case 142895325:
                {
                    return this.result;
                }


                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }

            }

#line default
        }


        public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
        {

#line default
            switch (hash)
            {
                case 662047574:
                case 705473286:
                {
                    // __resolveFrom and __mapFrom are called through the runtime's slow field call
                    // path, while __mapParse is called directly below.
                    return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
                }


                case 1473278743:
                {
                    // Called directly with the mapper and data from dynargs; the call returns
                    // nothing, so control falls through to the null return.
                    this.__mapParse(((coma.mapper.DataMapper)(dynargs[0])), dynargs[1]);
                    break;
                }


                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }

            }

#line default
            // Reached only after the __mapParse case.
            return default(object);
        }


        public override void __hx_getFields(global::Array<object> baseArr)
        {

#line default
            // Adds result ahead of the base response names.
            baseArr.push("result");

#line default
            base.__hx_getFields(baseArr);
        }


        /// <summary>
        /// The mapped UserBonusDto records. It is an empty array when the body was not an array.
        /// </summary>
        public global::Array<object> result;
    }
}

#pragma warning disable 109
namespace heat.bonus.serverintegration.data.response
{
    /// <summary>
    /// A ring bonus payload: a numeric ringBonusType and a data node that together are parsed into
    /// a UserBonusTypeDto variant stored in bonus.
    /// </summary>
    public class RingBonusData : haxe.lang.HxObject, coma.mapper.IMappedData, haxe.lang.IHxObject
    {
        public RingBonusData(haxe.lang.EmptyObject empty)
        {
        }


        public RingBonusData()
        {
            // The static initialiser sets nothing, so ringBonusType starts at 0 and bonus at null.
            heat.bonus.serverintegration.data.response.RingBonusData.__hx_ctor_heat_bonus_serverintegration_data_response_RingBonusData(this);
        }


        public static void __hx_ctor_heat_bonus_serverintegration_data_response_RingBonusData(heat.bonus.serverintegration.data.response.RingBonusData __hx_this)
        {
        }


        public virtual void __mapParse(coma.mapper.DataMapper __context, object __data)
        {
            // The nested data node is read here, whatever the type value is, but only type 1
            // parses it.
            object data = ((object)(__context.__getField(__data, "data")));
            // Relies on __mapFrom having set ringBonusType first; without the field it is still 0.
            int bonusType = this.ringBonusType;
            UserBonusTypeDto parsedBonus = default(UserBonusTypeDto);
            switch (bonusType)
            {
                // Type 1 is the only known ring bonus. Its data is mapped to RingPointsBonusData,
                // and its amount and imageUrl become a RingsPointsBonus variant with index 4.
                case 1:
                {
                    heat.bonus.serverintegration.data.response._RingBonusData.RingPointsBonusData bonusData = ((heat.bonus.serverintegration.data.response._RingBonusData.RingPointsBonusData)(__context.create<object>(data, typeof(heat.bonus.serverintegration.data.response._RingBonusData.RingPointsBonusData))));
#line 12 "heat/bonus/serverintegration/data/response/RingBonusData.hx"
                    // For example, ringBonusType 1 with a data node whose amount is 3 gives
                    // RingsPointsBonus(3, imageUrl).
                    parsedBonus = heat.bonus.serverintegration.data.UserBonusTypeDto.RingsPointsBonus(bonusData.amount, bonusData.imageUrl);
#line default

                    break;
                }


                default:
                {
#line 18 "heat/bonus/serverintegration/data/response/RingBonusData.hx"
                    // Any other type, including 0 from a missing field, becomes Unknown, which
                    // toGiftTabBonus later drops.
                    parsedBonus = heat.bonus.serverintegration.data.UserBonusTypeDto.Unknown;
#line default
                    break;
                }


            }

#line default
            // bonus is always replaced on a parse, so re-mapping an instance discards the previous
            // variant.
            this.bonus = parsedBonus;
        }


        public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data)
        {

#line 21 "heat/bonus/serverintegration/data/response/RingBonusData.hx"
            // ringBonusType is written only when the field exists. A missing field keeps the
            // current value, which is 0 on a fresh object.
            if (global::Reflect.hasField(__data, "ringBonusType")) {
#line 21 "heat/bonus/serverintegration/data/response/RingBonusData.hx"
                this.ringBonusType = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "ringBonusType"));
            }

#line 23 "heat/bonus/serverintegration/data/response/RingBonusData.hx"
            // The parse must run after ringBonusType is read, because it switches on that value.
            this.__mapParse(__context, __data);
        }


        /// <summary>
        /// Ring bonuses need no resolve step.
        /// </summary>
        public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data)
        {
        }


        /// <summary>
        /// Numeric setter for ringBonusType. The double is truncated by the int cast, so 1.9
        /// becomes 1.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 147966761:
                {
                    this.ringBonusType = ((int)(value));
                    return value;
                }


                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Object setter: ringBonusType goes through Runtime.toInt, and bonus is cast to
        /// UserBonusTypeDto.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 147966761:
                {
                    this.ringBonusType = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }


                case 922183327:
                {
                    this.bonus = ((heat.bonus.serverintegration.data.UserBonusTypeDto)(value));
                    return value;
                }


                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Returns the fields, and Closures for the three mapping methods.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 147966761:
                {
                    return this.ringBonusType;
                }


                case 922183327:
                {
                    return this.bonus;
                }


                case 662047574:
                {
                    return new haxe.lang.Closure(this, "__resolveFrom", 662047574);
                }


                case 705473286:
                {
                    return new haxe.lang.Closure(this, "__mapFrom", 705473286);
                }


                case 1473278743:
                {
                    return new haxe.lang.Closure(this, "__mapParse", 1473278743);
                }


                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Unboxed read of ringBonusType.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 147966761:
                {
                    return this.ringBonusType;
                }


                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Routes each mapping method to its direct call. Every case returns null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
        {

#line default
            switch (hash)
            {
                case 662047574:
                {
                    this.__resolveFrom(((coma.mapper.DataMapper)(dynargs[0])), dynargs[1]);
                    break;
                }


                case 705473286:
                {
                    this.__mapFrom(((coma.mapper.DataMapper)(dynargs[0])), dynargs[1]);
                    break;
                }


                case 1473278743:
                {
                    this.__mapParse(((coma.mapper.DataMapper)(dynargs[0])), dynargs[1]);
                    break;
                }


                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }

            }

#line default
            return default(object);
        }


        /// <summary>
        /// Lists bonus and ringBonusType ahead of the base names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {

#line default
            baseArr.push("bonus");

#line default
            baseArr.push("ringBonusType");

#line default
            base.__hx_getFields(baseArr);
        }


        /// <summary>
        /// Raw type code from the server. It is separate from the UserBonusTypeDto index.
        /// </summary>
        public int ringBonusType;

        /// <summary>
        /// Parsed variant, filled in by __mapParse.
        /// </summary>
        public heat.bonus.serverintegration.data.UserBonusTypeDto bonus;
    }
}

#pragma warning restore 109

namespace heat.bonus.serverintegration.data.response
{
    /// <summary>
    /// One SKU entry: skuId comes straight from the data, and amount comes from the nested
    /// additionalData node when that node is present.
    /// </summary>
    public class SkuUnit : haxe.lang.HxObject, coma.mapper.IMappedData, haxe.lang.IHxObject
    {
        public SkuUnit(haxe.lang.EmptyObject empty)
        {
        }


        public SkuUnit()
        {
            heat.bonus.serverintegration.data.response.SkuUnit.__hx_ctor_heat_bonus_serverintegration_data_response_SkuUnit(this);
        }


        public static void __hx_ctor_heat_bonus_serverintegration_data_response_SkuUnit(heat.bonus.serverintegration.data.response.SkuUnit __hx_this)
        {
            // amount starts at 0, so an entry without additionalData keeps a zero amount.
            __hx_this.amount = ((double)(0));
        }


        public virtual void __mapParse(coma.mapper.DataMapper __context, object __data)
        {
            // additionalData is optional. A missing or null node skips the block below.
            object additionalData = ((object)(__context.__getField(__data, "additionalData")));



#line default
            if (additionalData != null)
            {
                // The node is mapped to SkuUnitAdditionalData, and only its amount is copied out.
                heat.bonus.serverintegration.data.response._SkuUnit.SkuUnitAdditionalData additionalDataNode = ((heat.bonus.serverintegration.data.response._SkuUnit.SkuUnitAdditionalData)(__context.create<object>(additionalData, typeof(heat.bonus.serverintegration.data.response._SkuUnit.SkuUnitAdditionalData))));
#line 9 "heat/bonus/serverintegration/data/response/SkuUnit.hx"
                this.amount = additionalDataNode.amount;
            }

        }


        public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data)
        {

#line 12 "heat/bonus/serverintegration/data/response/SkuUnit.hx"
            // skuId is set only when the field exists; otherwise it keeps its current value, which
            // is 0 on a fresh object.
            if (global::Reflect.hasField(__data, "skuId")) {
#line 12 "heat/bonus/serverintegration/data/response/SkuUnit.hx"
                this.skuId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "skuId"));
            }

#line 14 "heat/bonus/serverintegration/data/response/SkuUnit.hx"
            // Parsing additionalData runs after skuId has been read.
            this.__mapParse(__context, __data);
        }


        /// <summary>
        /// SKU entries need no resolve step.
        /// </summary>
        public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data)
        {
        }


        /// <summary>
        /// Numeric setter: amount is stored as a double, and skuId is truncated to an int.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 1426264536:
                {
                    this.amount = ((double)(value));
                    return value;
                }


                case 2116522520:
                {
                    this.skuId = ((int)(value));
                    return value;
                }


                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }

            }

#line default
        }


        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 1426264536:
                {
                    this.amount = ((double)(global::haxe.lang.Runtime.toDouble(value)));
                    return value;
                }


                case 2116522520:
                {
                    this.skuId = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }


                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Returns both fields, and Closures for the mapping methods.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 1426264536:
                {
                    return this.amount;
                }


                case 2116522520:
                {
                    return this.skuId;
                }


                case 662047574:
                {
                    return new haxe.lang.Closure(this, "__resolveFrom", 662047574);
                }


                case 705473286:
                {
                    return new haxe.lang.Closure(this, "__mapFrom", 705473286);
                }


                case 1473278743:
                {
                    return new haxe.lang.Closure(this, "__mapParse", 1473278743);
                }


                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Unboxed reads of amount and skuId.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 1426264536:
                {
                    return this.amount;
                }


                case 2116522520:
                {
                    return this.skuId;
                }


                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Routes each mapping method to its direct call and returns null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
        {

#line default
            switch (hash)
            {
                case 662047574:
                {
                    this.__resolveFrom(((coma.mapper.DataMapper)(dynargs[0])), dynargs[1]);
                    break;
                }


                case 705473286:
                {
                    this.__mapFrom(((coma.mapper.DataMapper)(dynargs[0])), dynargs[1]);
                    break;
                }


                case 1473278743:
                {
                    this.__mapParse(((coma.mapper.DataMapper)(dynargs[0])), dynargs[1]);
                    break;
                }


                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }

            }

#line default
            return default(object);
        }


        /// <summary>
        /// Lists amount and skuId ahead of the base names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {

#line default
            baseArr.push("amount");

#line default
            baseArr.push("skuId");

#line default
            base.__hx_getFields(baseArr);
        }


        /// <summary>
        /// Amount taken from additionalData, or 0.
        /// </summary>
        public double amount;

        /// <summary>
        /// Server SKU id.
        /// </summary>
        public int skuId;
    }
}

namespace heat.bonus.serverintegration.data.response
{
    /// <summary>
    /// Response of the collect request: the base response fields plus the collected userBonus when
    /// the server sends it.
    /// </summary>
    public class CollectBonusResponseDto : heat.bonus.serverintegration.data.response.BonusResponseDTO
    {
        public CollectBonusResponseDto(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }


        public CollectBonusResponseDto() : base(haxe.lang.EmptyObject.EMPTY)
        {
            heat.bonus.serverintegration.data.response.CollectBonusResponseDto.__hx_ctor_heat_bonus_serverintegration_data_response_CollectBonusResponseDto(this);
        }


        public static void __hx_ctor_heat_bonus_serverintegration_data_response_CollectBonusResponseDto(heat.bonus.serverintegration.data.response.CollectBonusResponseDto __hx_this)
        {
            heat.bonus.serverintegration.data.response.BonusResponseDTO.__hx_ctor_heat_bonus_serverintegration_data_response_BonusResponseDTO(__hx_this);
        }


        public override void __mapFrom(coma.mapper.DataMapper __context, object __data)
        {
            // The base response fields are mapped before userBonus.
            base.__mapFrom(__context, __data);

#line 11 "heat/bonus/serverintegration/data/response/CollectBonusResponseDto.hx"
            // The userBonus field is updated only when the key is present, so a response without
            // it leaves any earlier value in place.
            if (global::Reflect.hasField(__data, "userBonus")) {
                heat.bonus.serverintegration.data.response.UserBonusDto mapped = default(heat.bonus.serverintegration.data.response.UserBonusDto);
#line 12 "heat/bonus/serverintegration/data/response/CollectBonusResponseDto.hx"
                // A present but null userBonus leaves mapped as null, which clears the field
                // below.
                if (__context.__getField(__data, "userBonus") != null) {
#line 13 "heat/bonus/serverintegration/data/response/CollectBonusResponseDto.hx"
                    heat.bonus.serverintegration.data.response.UserBonusDto existing = this.userBonus;
#line 13 "heat/bonus/serverintegration/data/response/CollectBonusResponseDto.hx"
                    // An existing UserBonusDto is reused and mapped over. Its fields that the new
                    // data lacks keep their old values.
                    mapped = ((existing != null) ? existing : new heat.bonus.serverintegration.data.response.UserBonusDto());
#line 13 "heat/bonus/serverintegration/data/response/CollectBonusResponseDto.hx"
                    mapped.__mapFrom(__context, __context.__getField(__data, "userBonus"));
                }

#line 11 "heat/bonus/serverintegration/data/response/CollectBonusResponseDto.hx"
                // For example, {userBonus:null} sets null, and {userBonus:{...}} sets the mapped
                // record.
                this.userBonus = mapped;
            }

        }


        public override void __resolveFrom(coma.mapper.DataMapper __context, object __data)
        {
            // Adds nothing beyond the base resolve step.
            base.__resolveFrom(__context, __data);
        }


        /// <summary>
        /// The userBonus setter casts to UserBonusDto; any other type throws an
        /// InvalidCastException.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 1623856212:
                {
                    this.userBonus = ((heat.bonus.serverintegration.data.response.UserBonusDto)(value));
                    return value;
                }


                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Returns userBonus, and Closures for the two mapping methods.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 1623856212:
                {
                    return this.userBonus;
                }


                case 662047574:
                {
                    return new haxe.lang.Closure(this, "__resolveFrom", 662047574);
                }


                case 705473286:
                {
                    return new haxe.lang.Closure(this, "__mapFrom", 705473286);
                }


                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Adds userBonus ahead of the base names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {

#line default
            baseArr.push("userBonus");

#line default
            base.__hx_getFields(baseArr);
        }


        /// <summary>
        /// The bonus record returned with a collect, or null.
        /// </summary>
        public heat.bonus.serverintegration.data.response.UserBonusDto userBonus;
    }
}

namespace heat.bonus.serverintegration.data.response
{
    /// <summary>
    /// A bonus service response that carries only a numeric code, mapped when the field is present.
    /// </summary>
    public class BonusServiceResponseDTO : haxe.lang.HxObject, coma.mapper.IMappedData, haxe.lang.IHxObject
    {
        public BonusServiceResponseDTO(haxe.lang.EmptyObject empty)
        {
        }


        public BonusServiceResponseDTO()
        {
            heat.bonus.serverintegration.data.response.BonusServiceResponseDTO.__hx_ctor_heat_bonus_serverintegration_data_response_BonusServiceResponseDTO(this);
        }


        public static void __hx_ctor_heat_bonus_serverintegration_data_response_BonusServiceResponseDTO(heat.bonus.serverintegration.data.response.BonusServiceResponseDTO __hx_this)
        {
        }


        public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data)
        {

#line 5 "heat/bonus/serverintegration/data/response/BonusServiceResponseDTO.hx"
            // A missing code leaves the field unchanged, which is 0 on a fresh object.
            if (global::Reflect.hasField(__data, "code")) {
#line 5 "heat/bonus/serverintegration/data/response/BonusServiceResponseDTO.hx"
                this.code = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "code"));
            }

        }


        /// <summary>
        /// This DTO needs no resolve step.
        /// </summary>
        public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data)
        {
        }


        /// <summary>
        /// Numeric setter. The double is truncated to an int code.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 1103409453:
                {
                    this.code = ((int)(value));
                    return value;
                }


                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Object setter that converts the value with Runtime.toInt.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 1103409453:
                {
                    this.code = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }


                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Returns code, and Closures for the mapping methods.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 1103409453:
                {
                    return this.code;
                }


                case 662047574:
                {
                    return new haxe.lang.Closure(this, "__resolveFrom", 662047574);
                }


                case 705473286:
                {
                    return new haxe.lang.Closure(this, "__mapFrom", 705473286);
                }


                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Unboxed read of code.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
        {

#line default
            switch (hash)
            {
                case 1103409453:
                {
                    return this.code;
                }


                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }

            }

#line default
        }


        /// <summary>
        /// Routes each mapping method to its direct call and returns null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
        {

#line default
            switch (hash)
            {
                case 662047574:
                {
                    this.__resolveFrom(((coma.mapper.DataMapper)(dynargs[0])), dynargs[1]);
                    break;
                }


                case 705473286:
                {
                    this.__mapFrom(((coma.mapper.DataMapper)(dynargs[0])), dynargs[1]);
                    break;
                }


                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }

            }

#line default
            return default(object);
        }


        /// <summary>
        /// Adds code ahead of the base names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {

#line default
            baseArr.push("code");

#line default
            base.__hx_getFields(baseArr);
        }


        /// <summary>
        /// Response code from the server, 0 when the field was not sent.
        /// </summary>
        public int code;
    }
}
