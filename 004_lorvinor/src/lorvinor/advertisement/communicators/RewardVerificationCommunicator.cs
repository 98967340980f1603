/*
 * Sends a reward-verification GET request to the game server and returns the communicator's task
 * for the result. The constructor stores three collaborators in fields. verifyReward packs the
 * user ids into a VerifyRewardRequestDTO, builds a GET message from the URI provider's base URL
 * and the verify-video-reward API path, and hands it to the communicator with
 * VerifyRewardResponseDTO as the expected response type. The remaining overrides let the Haxe
 * runtime read, set, list and invoke these members by field hash.
 */
using System;
using haxe.lang;
using hxasync;
using hxasync.cancellation;

namespace lorvinor.advertisement.communicators
{
    public class RewardVerificationCommunicator : HxObject, IRewardVerificationCommunicator, hxautofac.IInjectable
    {
        /// <summary>
        /// Skips initialisation, so all three fields stay null until assigned, for example through
        /// __hx_setField. verifyReward dereferences them without checks.
        /// </summary>
        public RewardVerificationCommunicator(EmptyObject empty)
        {
        }

        /// <summary>
        /// Delegates to the static initialiser, which stores the three references as given, with no
        /// null checks.
        /// </summary>
        public RewardVerificationCommunicator(global::lorvinor.servercommunication.CalneNorPokerCommunicator communicator, global::lorvinor.servercommunication.CalnenorPokerRequestFactory requestFactory, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider)
        {
            global::lorvinor.advertisement.communicators.RewardVerificationCommunicator.__hx_ctor_pf_advertisement_communicators_RewardVerificationCommunicator(this, communicator, requestFactory, uriProvider);
        }

        public static void __hx_ctor_pf_advertisement_communicators_RewardVerificationCommunicator(global::lorvinor.advertisement.communicators.RewardVerificationCommunicator __hx_this, global::lorvinor.servercommunication.CalneNorPokerCommunicator communicator, global::lorvinor.servercommunication.CalnenorPokerRequestFactory requestFactory, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider)
        {
            __hx_this._communicator = communicator;
            __hx_this._requestFactory = requestFactory;
            __hx_this._uriProvider = uriProvider;
        }

        /// <summary>
        /// Returns the communicator's task without awaiting it, so a failure in the request shows
        /// up only when the caller awaits. dynamicUserId is assigned to the DTO unchanged, null
        /// included.
        /// </summary>
        public virtual Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> verifyReward(double userId, string dynamicUserId, CancellationToken cancellationToken)
        {
            global::lorvinor.advertisement.communicators.data.VerifyRewardRequestDTO @params = new global::lorvinor.advertisement.communicators.data.VerifyRewardRequestDTO();
            @params.userId = userId;
            @params.dynamicUserId = dynamicUserId;
            // The three default Null arguments leave the factory's optional settings unset. The
            // DTO goes in as the request parameters.
            global::lorvinor.servercommunication.IRequestMessage requestMessage = ((global::lorvinor.servercommunication.IRequestMessage) (this._requestFactory.createGetRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_VERIFY_VIDEO_REWARD, @params, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
            // The response type is chosen by the Type argument, not by the generic parameter,
            // which is object here.
            return this._communicator.processDtoRequest<object>(requestMessage, typeof(global::lorvinor.advertisement.communicators.data.VerifyRewardResponseDTO), cancellationToken);
        }

        public global::lorvinor.servercommunication.CalnenorPokerRequestFactory _requestFactory;
        public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
        public global::lorvinor.servercommunication.CalneNorPokerCommunicator _communicator;

        /// <summary>
        /// Dynamic setter. It matches the hash and casts value to the field's type, so a value of
        /// the wrong type throws InvalidCastException. Unknown hashes go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 524734644:
                    {
                        this._communicator = ((global::lorvinor.servercommunication.CalneNorPokerCommunicator) (value) );
                        return value;
                    }

                case 1858720446:
                    {
                        this._uriProvider = ((global::lorvinor.servercommunication.uriprovider.IUriProvider) (value) );
                        return value;
                    }

                case 1786758618:
                    {
                        this._requestFactory = ((global::lorvinor.servercommunication.CalnenorPokerRequestFactory) (value) );
                        return value;
                    }

                default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }

            }

        }

        /// <summary>
        /// For the verifyReward hash it returns a Closure bound to this instance, not a value. The
        /// field hashes return the stored references.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 2107077576:
                    {
                        return new global::haxe.lang.Closure(this, "verifyReward", 2107077576);
                    }

                case 524734644:
                    {
                        return this._communicator;
                    }

                case 1858720446:
                    {
                        return this._uriProvider;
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

        /// <summary>
        /// Only verifyReward is handled here. dynargs must hold at least three entries, which are
        /// converted in order to double, string and CancellationToken.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs)
        {
            if (hash == 2107077576)
            {
                return this.verifyReward(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::hxasync.cancellation.CancellationToken) (dynargs[2]) ));
            }

            return base.__hx_invokeField(field, hash, dynargs);
        }

        /// <summary>
        /// Lists only the three fields, not verifyReward, then appends the base class's names.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("_communicator");
            baseArr.push("_uriProvider");
            baseArr.push("_requestFactory");
            base.__hx_getFields(baseArr);
        }
    }
}
