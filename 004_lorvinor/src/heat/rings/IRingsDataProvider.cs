using haxe.lang;

namespace heat.rings
{
    public interface IRingsDataProvider : IHxObject
    {
        /// <summary>
        /// The rings level limit from config, and the rings profile of any user by external id.
        /// </summary>
        int get_levelLimit();

        hxasync.Task<lorvinor.servercommunication.@base.data.CommunicatorResult> getRingsProfile(string externalUserId, hxasync.cancellation.CancellationToken cancellactionToken);
    }
}
