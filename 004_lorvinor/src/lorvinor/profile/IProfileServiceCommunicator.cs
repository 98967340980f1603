/*
 * Communicator with two cancellable async calls: one fetches a player profile by string id, and
 * one updates the user's name and image URL.
 */
using hxasync;
using hxasync.cancellation;

using lorvinor.servercommunication;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.profile
{
    public interface IProfileServiceCommunicator : haxe.lang.IHxObject
    {
        Task<CommunicatorResult> getPlayerProfile(string requestedPlayerId, CancellationToken cancellationToken);

        Task<CommunicatorResult> updateUserProfile(string userName, string userImageUrl, CancellationToken cancellationToken);
    }
}
