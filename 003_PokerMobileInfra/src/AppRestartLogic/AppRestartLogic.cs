/*
 * Restarts the app by finishing the activity stored through Initialize and starting it again with
 * that activity's launch intent. Initialize must run before RestartApp, and any exception raised
 * while restarting is logged instead of thrown.
 */
using Android.App;
using Android.Content;
using Poker.Mobile.Infra.Application;
using Poker.Mobile.Infra.Logs;
using System;

namespace Poker.Mobile.Infra.AppRestartLogic
{
    public class AppRestartLogic
    {
        private static Activity _activity;
        private static Intent _intent;
        private static IThreadMarshaller _marshaller;

        public static void Initialize(Activity activity, IThreadMarshaller marshaller)
        {
            _activity = activity;
            _marshaller = marshaller;
            // The launch intent is captured once here and reused by every restart.
            _intent = _activity.Intent;
        }

        public void RestartApp()
        {
            try
            {
                _activity.Finish();
                _activity.StartActivity(_intent);
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
            }
        }
    }
}
