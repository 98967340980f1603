/*
 * Asks the server to verify an advertisement reward for a numeric user id and a dynamic user id,
 * as a cancellable Task.
 */
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.advertisement.communicators
{
    public interface IRewardVerificationCommunicator : IHxObject
    {
        Task<ObsoleteCommunicatorResult> verifyReward(double userId, string dynamicUserId, CancellationToken cancellationToken);
    }
}
