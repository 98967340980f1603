/*
 * Contract for fetching the user's bonuses and for collecting one bonus by its numeric id, each as
 * a cancellable hxasync Task of a CommunicatorResult.
 */
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using lorvinor.servercommunication.@base.data;

namespace heat.bonus.serverintegration
{
    public interface IBonusServiceCommunicator : IHxObject
    {
        Task<CommunicatorResult> getUserBonuses(CancellationToken cancelationToken);

        Task<CommunicatorResult> collectBonus(double bonusId, CancellationToken cancelationToken);
    }
}
