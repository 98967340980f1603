/*
 * Holds configuration for Facebook calls, with GraphAPIVersion defaulting to v2.11 unless set.
 * ToString formats all fields except AppDisplayName, which is left out of the string.
 */
using System;

namespace Poker.Mobile.Infra.Facebook
{
    public class FacebookSettings
    {
        public string AppId { get; set; }
        public string AppNamespace { get; set; }
        public TimeSpan TimeOut { get; set; }
        public int FriendsLimit { get; set; }
        public string AppDisplayName { get; set; }
        public string GraphAPIVersion { get; set; }

        public FacebookSettings()
        {
            GraphAPIVersion = "v2.11";
        }

        public override string ToString()
        {
            return string.Format(
                "FacebookSettings[AppId: \"{0}\", AppNamespace: \"{1}\", TimeOut: {2}, FriendsLimit: {3}, GraphAPIVersion: \"{4}\"]"
                , AppId, AppNamespace, TimeOut, FriendsLimit, GraphAPIVersion);
        }
    }
}
