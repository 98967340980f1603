/*
 * League jump model with notification methods for activation, completion, ring message processing
 * and crown and reward animation progress. It also has four cancellable waits: for the jump to
 * finish, for the crown animation to be ready, for reward animations to finish and for ring
 * mission updates.
 */
using hxasync.cancellation;
using lorvinor.targetlist.leaguejump;

namespace lorvinor.targetlist
{
    public interface ILeagueJumpModel
    {
        void leagueJumpActivated();
        void leagueJumpCompleted();
        void setRingsProgressMessageReceived();
        void crownPrizeAnimationReady(CrownRewardAnimationData animationData);
        void crownPrizeAnimationSkipped();
        void rewardAnimationsFinished();
        void ringMessageProcessingStarted(heat.rings.updates.RingsUpdateEvent @event);
        void ringMessageProcessingFinished(heat.rings.updates.RingsUpdateEvent @event, heat.rings.updates.IRingsBatchUpdate batch);

        hxasync.Task<Unit> waitTillLeagueJumpFinished(CancellationToken cancellationToken);
        /// <summary>
        /// This is the only wait that yields a value, a crown animation status; the other waits
        /// resolve to Unit.
        /// </summary>
        hxasync.Task<LeagueJumpCrownAnimationStatus> waitTillCrownRewardAnimationReady(CancellationToken cancellationToken);
        hxasync.Task<Unit> waitTillRewardAnimationFinished(CancellationToken cancellationToken);
        hxasync.Task<Unit> waitTillRingMissionUpdatesFinished(CancellationToken cancellationToken);
    }
}
