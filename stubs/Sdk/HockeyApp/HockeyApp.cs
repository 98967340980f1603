// Stand-in for the HockeyApp crash reporting SDK for Android. There is no HockeyApp server here:
// the listener is kept and each trace that the app writes goes to the error log.
using Android.App;

namespace HockeyApp
{
    public abstract class CrashManagerListener : Java.Lang.Object
    {
        public virtual bool IgnoreDefaultHandler() { return false; }
        public virtual bool ShouldAutoUploadCrashes() { return false; }
        public virtual string Contact { get { return null; } }
        public virtual string Description { get { return null; } }
        public virtual string UserID { get { return null; } }
    }

    public static class CrashManager
    {
        private static CrashManagerListener listener;

        public static void Register(Activity activity, string appIdentifier, CrashManagerListener crashManagerListener)
        {
            listener = crashManagerListener;
        }
    }

    public static class TraceWriter
    {
        private static CrashManagerListener listener;

        public static void Initialize(CrashManagerListener crashManagerListener)
        {
            listener = crashManagerListener;
        }

        public static void WriteTrace(object exception, bool isCritical)
        {
            Android.Util.Log.Error("HockeyApp", (isCritical ? "crash: " : "error: ") + exception
                + (listener == null ? string.Empty : " (" + listener.Contact + ", user " + listener.UserID + ")"));
        }
    }
}
