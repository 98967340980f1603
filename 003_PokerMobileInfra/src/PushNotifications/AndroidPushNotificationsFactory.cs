namespace Poker.Mobile.Infra.PushNotifications
{
    /// <summary>
    /// Holds the one Braze client of the app, created on first use.
    /// </summary>
    public static class AndroidPushNotificationsFactory
    {
        private static IBraze _braze;

        public static IBraze Braze
        {
            get { return _braze ?? (_braze = new AndroidBraze()); }
        }
    }
}
