using hxasync;
using hxasync.cancellation;
using lorvinor.models;

using lorvinor.servercommunication;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.profile
{
    public interface IGetPlayerProfileService : haxe.lang.IHxObject
    {
        /// <summary>
        /// The legacy endpoint takes a typed id plus an id-type string; the Telrania endpoints take
        /// string ids.
        /// </summary>
        Task<ObsoleteCommunicatorResult> getPlayerProfile(UserId playerId, string playerIdType, CancellationToken cancellationToken);

        Task<CommunicatorResult> getTelraniaPlayerProfile(string requestedUserId, CancellationToken cancellationToken);
        
        /// <summary>
        /// Fetches several profiles in one call; the result array is untyped.
        /// </summary>
        Task<Array<object>> getSeveralTelraniaPlayerProfiles(Array<object> playerIds, CancellationToken cancellationToken);
    }
}
