/*
 * Adapts the injected IAdvertisement to IAdvertisementLogic. Availability is read straight through
 * and placement setup is forwarded. The asynchronous initialize and show calls are continued with
 * the static mappers and converted into hxasync tasks. The mappers hold the whole translation from
 * the SDK's status values to the game's result types. The EmptyObject constructor leaves
 * _advertisement unset, and only the IAdvertisement constructor assigns it, through the static
 * helper.
 */
using Poker.Mobile.Infra.Advertisement;
using lorvinor.advertisement.logic.data;

namespace lorvinor.advertisement.logic
{
    /// <summary>
    /// The rewarded video of the device's ads SDK, as the game's advertisement logic: its
    /// initialization and show outcomes are mapped onto the game's results.
    /// </summary>
    public class MobileAdvertisement : global::haxe.lang.HxObject, IAdvertisementLogic, hxautofac.IInjectable
    {
        public MobileAdvertisement(global::haxe.lang.EmptyObject empty)
        {
        }

        public MobileAdvertisement(IAdvertisement advertisement)
        {
            global::lorvinor.advertisement.logic.MobileAdvertisement.__hx_ctor_lorvinor_advertisement_logic_MobileAdvertisement(this, advertisement);
        }


        public static void __hx_ctor_lorvinor_advertisement_logic_MobileAdvertisement(global::lorvinor.advertisement.logic.MobileAdvertisement __hx_this, IAdvertisement advertisement)
        {
            __hx_this._advertisement = advertisement;
        }

        public IAdvertisement _advertisement;

        public virtual bool get_isAvailable()
        {
            return this._advertisement.IsAvailable;
        }

        public virtual hxasync.Task<AdvertisementInitializationResult> initialize(string userId, int segmentId)
        {
            System.Threading.Tasks.Task<AdvertisementInitializationStatus> initializing = this._advertisement.Initialize(userId, segmentId);
            // done.Result is read inside the continuation. If Initialize faults or is cancelled,
            // reading it throws an AggregateException, and that faults the continuation task
            // passed to toHaxeTask1.
            return global::evtero.ext.TaskUtils.toHaxeTask1(initializing.ContinueWith(done => toInitializationResult(done.Result)));
        }

        public virtual void initializePlacement(string placementId)
        {
            this._advertisement.InitializePlacement(placementId);
        }

        public virtual hxasync.Task<lorvinor.advertisement.logic.data.AdvertisementResult> show()
        {
            System.Threading.Tasks.Task<Poker.Mobile.Infra.Advertisement.AdvertisementResult> showing = this._advertisement.Show();
            // This follows the same pattern as initialize. A faulted or cancelled Show makes
            // done.Result throw, so the continuation task faults instead of mapping a result.
            return global::evtero.ext.TaskUtils.toHaxeTask1(showing.ContinueWith(done => toResult(done.Result)));
        }

        /// <summary>
        /// An initialization that neither succeeded nor is still running counts as failed.
        /// </summary>
        public static AdvertisementInitializationResult toInitializationResult(AdvertisementInitializationStatus status)
        {
            switch (status)
            {
                case AdvertisementInitializationStatus.Success:
                    return AdvertisementInitializationResult.SUCCESS;
                case AdvertisementInitializationStatus.InProgress:
                    return AdvertisementInitializationResult.IN_PROGRESS;
                default:
                    return AdvertisementInitializationResult.FAILED;
            }
        }

        public static lorvinor.advertisement.logic.data.AdvertisementResult toResult(Poker.Mobile.Infra.Advertisement.AdvertisementResult result)
        {
            switch (result.Status)
            {
                case AdvertisementStatus.EligibleForReward:
                    // Only this case passes the reward and signature on, and the other cases drop
                    // them.
                    return lorvinor.advertisement.logic.data.AdvertisementResult.EligibleForReward(result.Reward, result.Signature);
                case AdvertisementStatus.AnotherVideoInProgress:
                    return lorvinor.advertisement.logic.data.AdvertisementResult.AnotherVideoInProgress;
                case AdvertisementStatus.Closed:
                    return lorvinor.advertisement.logic.data.AdvertisementResult.Closed;
                // Every other status, including any without a case here, becomes an Error carrying
                // the SDK's error message.
                default:
                    return lorvinor.advertisement.logic.data.AdvertisementResult.Error(result.ErrorMessage);
            }
        }
    }
}
