using System;

namespace Poker.Mobile.Infra.OneReward
{
    public interface IMobileOneRewardWidget
    {
        /// <summary>
        /// Raised with an integer code and a message when the widget hits an error.
        /// </summary>
        event Action<int, string> ErrorOccured;

        /// <summary>
        /// One Rewards data received event
        /// </summary>
        event Action DataReceived;

        /// <summary>
        /// One rewards popup closed
        /// </summary>
        event Action PopupClosed;

        /// <summary>
        /// Initializes the data needed for the service to work
        /// </summary>
        /// <param name="url">Url to refet OneRewards from</param>
        /// <param name="appKey">GameAnalytics application key</param>
        /// <param name="userId">Current user identifier</param>
        /// <param name="sessionId">Some random GUID created to track the session (probably multiple ones per app)</param>
        void Initialize(string url, string appKey, string userId, string sessionId);

        /// <summary>
        /// Opens the widget back end
        /// </summary>
        void Open(string deeplink);

        /// <summary>
        /// For a consecutive call to be effective, the previous call needs to finish unsuccessfully (timeout)
        /// </summary>
        void RetrieveData();

        /// <summary>
        /// Releases the widget; the shown contract does not say whether it can be used afterwards.
        /// </summary>
        void Dispose();

        /// <summary>
        /// Returns the popup status, defaults to NotAvailable
        /// </summary>
        /// <returns></returns>
        int GetOneRewardStatusId();

        /// <summary>
        /// Returns the popup points, -1 if not awarded
        /// </summary>
        /// <returns></returns>
        int GetOneRewardStatusPoints();
    }
}
