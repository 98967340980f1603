// Stand-in for Mono.Android's Android.App: the application and its activities as plain objects
// with no device behind them. The host (the start example or a test) plays Android's part through
// Instrumentation: it creates an activity and calls its lifecycle in Android's order, and it sees
// the intents that the app starts. Alarms really fire (on a timer) and deliver their broadcasts;
// notifications are kept by the notification manager, where the host can read them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public ConfigChanges ConfigurationChanges { get; set; }
        public string Label { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public bool MainLauncher { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public bool ResizeableActivity { get; set; }
        public string Theme { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; private set; }
        public string[] Categories { get; set; }
        public string DataHost { get; set; }
        public string DataScheme { get; set; }
    }

    /// <summary>
    /// The application of this process. Its package is named after the program (the entry
    /// assembly); its files folder (the documents folder, as Environment.SpecialFolder.MyDocuments
    /// gives it) exists from the start, as an installed app's does; the system services are made
    /// once and shared by every context.
    /// </summary>
    public class Application : ContextWrapper
    {
        private static readonly Lazy<Application> Instance = new Lazy<Application>(() => new Application());
        private readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();

        internal readonly PackageManager PackageManagerInstance = new PackageManager();
        internal readonly Resources ResourcesInstance = new Resources();
        internal readonly ContentResolver ContentResolverInstance = new ContentResolver();
        internal readonly Java.Lang.ClassLoader ClassLoaderInstance = new Java.Lang.ClassLoader();
        private readonly string packageName;

        public Application()
        {
            var entry = Assembly.GetEntryAssembly();
            packageName = (entry == null ? "app" : entry.GetName().Name).ToLowerInvariant();
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.DoNotVerify));
        }

        public static Context Context { get { return Instance.Value; } }

        internal static Application Current { get { return Instance.Value; } }

        public override Context ApplicationContext { get { return this; } }

        public override string PackageName { get { return packageName; } }

        internal Java.Lang.Object GetService(string name)
        {
            lock (services)
            {
                Java.Lang.Object service;
                if (!services.TryGetValue(name, out service))
                {
                    service = name == ConnectivityService ? new Android.Net.ConnectivityManager()
                        : name == NotificationService ? new NotificationManager()
                        : name == AlarmService ? new AlarmManager()
                        : name == TelephonyService ? (Java.Lang.Object)new Android.Telephony.TelephonyManager()
                        : name == VibratorService ? new Android.OS.Vibrator()
                        : null;
                    services[name] = service;
                }
                return service;
            }
        }
    }

    /// <summary>
    /// An activity with no device behind it: the host creates it and calls the lifecycle methods
    /// in Android's order through Instrumentation.
    /// </summary>
    public class Activity : ContextWrapper
    {
        private Intent intent;
        private Android.Views.Window window;

        public bool IsFinishing { get; private set; }

        public Android.Views.View ContentView { get; private set; }

        /// <summary>The intent the activity was started with; the launcher's MAIN intent unless the host sets another.</summary>
        public Intent Intent
        {
            get { return intent ?? (intent = new Intent(Intent.ActionMain).SetPackage(PackageName)); }
            set { intent = value; }
        }

        public Application Application { get { return Application.Current; } }

        public Android.Views.Window Window { get { return window ?? (window = new Android.Views.Window(this)); } }

        public virtual void SetContentView(Android.Views.View view)
        {
            ContentView = view;
        }

        public virtual void Finish()
        {
            IsFinishing = true;
        }

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnResume() { }

        protected virtual void OnPause() { }

        protected virtual void OnStop() { }

        protected virtual void OnDestroy() { }

        protected virtual void OnNewIntent(Intent intent) { }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        /// <summary>With nothing behind the activity, back closes it.</summary>
        public virtual void OnBackPressed()
        {
            Finish();
        }

        internal void PerformCreate(Bundle savedInstanceState) { OnCreate(savedInstanceState); }
        internal void PerformResume() { OnResume(); }
        internal void PerformPause() { OnPause(); }
        internal void PerformStop() { OnStop(); }
        internal void PerformDestroy() { OnDestroy(); }
        internal void PerformNewIntent(Intent intent) { OnNewIntent(intent); }
    }

    /// <summary>
    /// The host's hold on the app, in Android's shape: it drives an activity's lifecycle, and its
    /// activity monitors see every intent that the app starts (no other app runs on this host,
    /// so an intent that no monitor takes goes nowhere).
    /// </summary>
    public class Instrumentation : Java.Lang.Object
    {
        private static readonly List<ActivityMonitor> Monitors = new List<ActivityMonitor>();

        /// <summary>The application is started before its first activity is created.</summary>
        public virtual void CallActivityOnCreate(Activity activity, Bundle icicle)
        {
            _ = Application.Current;
            activity.PerformCreate(icicle);
        }
        public virtual void CallActivityOnResume(Activity activity) { activity.PerformResume(); }
        public virtual void CallActivityOnPause(Activity activity) { activity.PerformPause(); }
        public virtual void CallActivityOnStop(Activity activity) { activity.PerformStop(); }
        public virtual void CallActivityOnDestroy(Activity activity) { activity.PerformDestroy(); }
        /// <summary>An intent for the running activity (a link opened while the app runs).</summary>
        public virtual void CallActivityOnNewIntent(Activity activity, Intent intent) { activity.PerformNewIntent(intent); }

        public void AddMonitor(ActivityMonitor monitor)
        {
            lock (Monitors)
                Monitors.Add(monitor);
        }

        public void RemoveMonitor(ActivityMonitor monitor)
        {
            lock (Monitors)
                Monitors.Remove(monitor);
        }

        internal static void ExecStartActivity(Context who, Intent intent)
        {
            ActivityMonitor[] monitors;
            lock (Monitors)
                monitors = Monitors.ToArray();
            foreach (var monitor in monitors)
            {
                if (monitor.OnStartActivity(intent) != null)
                    return;
            }
        }

        public class ActivityMonitor : Java.Lang.Object
        {
            /// <summary>Sees each started intent; a non-null result stops it there.</summary>
            public virtual ActivityResult OnStartActivity(Intent intent)
            {
                return null;
            }
        }

        public sealed class ActivityResult : Java.Lang.Object
        {
            public ActivityResult(Result resultCode, Intent resultData)
            {
                ResultCode = resultCode;
                ResultData = resultData;
            }

            public Result ResultCode { get; private set; }
            public Intent ResultData { get; private set; }
        }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        UpdateCurrent = 0x8000000,
        NoCreate = 0x20000000,
        OneShot = 0x40000000
    }

    /// <summary>
    /// An intent to be sent later on the app's behalf. As on Android, asking again with an equal
    /// intent (extras aside) and request code gives the same pending intent back.
    /// </summary>
    public sealed class PendingIntent : Java.Lang.Object
    {
        private static readonly List<PendingIntent> Active = new List<PendingIntent>();

        private readonly bool broadcast;
        private readonly int requestCode;
        private readonly PendingIntentFlags flags;
        private Intent intent;

        private PendingIntent(bool broadcast, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            this.broadcast = broadcast;
            this.requestCode = requestCode;
            this.intent = intent;
            this.flags = flags;
        }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            return Get(false, requestCode, intent, flags);
        }

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            return Get(true, requestCode, intent, flags);
        }

        private static PendingIntent Get(bool broadcast, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            lock (Active)
            {
                var existing = Active.FirstOrDefault(p => p.broadcast == broadcast && p.requestCode == requestCode && p.intent.FilterEquals(intent));
                if ((flags & PendingIntentFlags.NoCreate) != 0)
                    return existing;
                if (existing != null)
                {
                    if ((flags & PendingIntentFlags.UpdateCurrent) != 0)
                        existing.intent = new Intent(intent);
                    return existing;
                }
                var created = new PendingIntent(broadcast, requestCode, new Intent(intent), flags);
                Active.Add(created);
                return created;
            }
        }

        public void Cancel()
        {
            lock (Active)
                Active.Remove(this);
        }

        /// <summary>A broadcast goes to a new instance of the receiver class that the intent names.</summary>
        public void Send()
        {
            if ((flags & PendingIntentFlags.OneShot) != 0)
                Cancel();
            var context = Application.Context;
            if (!broadcast)
            {
                context.StartActivity(new Intent(intent));
                return;
            }
            if (intent.ComponentType == null)
                return;
            var receiver = (BroadcastReceiver)Activator.CreateInstance(intent.ComponentType, true);
            receiver.OnReceive(context, new Intent(intent));
        }
    }

    public enum AlarmType
    {
        RtcWakeup = 0,
        Rtc = 1,
        ElapsedRealtimeWakeup = 2,
        ElapsedRealtime = 3
    }

    /// <summary>Alarms fire on timers; setting one for a pending intent replaces its earlier alarm.</summary>
    public class AlarmManager : Java.Lang.Object
    {
        private readonly Dictionary<PendingIntent, Timer> alarms = new Dictionary<PendingIntent, Timer>();

        internal AlarmManager() { }

        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation)
        {
            var now = type == AlarmType.Rtc || type == AlarmType.RtcWakeup
                ? Java.Lang.JavaSystem.CurrentTimeMillis()
                : Environment.TickCount64;
            lock (alarms)
            {
                Cancel(operation);
                Timer timer = null;
                timer = new Timer(_ =>
                {
                    lock (alarms)
                    {
                        Timer current;
                        if (!alarms.TryGetValue(operation, out current) || current != timer)
                            return;
                        alarms.Remove(operation);
                        timer.Dispose();
                    }
                    operation.Send();
                });
                alarms[operation] = timer;
                timer.Change(Math.Max(0, triggerAtMillis - now), Timeout.Infinite);
            }
        }

        public void Cancel(PendingIntent operation)
        {
            lock (alarms)
            {
                Timer timer;
                if (alarms.TryGetValue(operation, out timer))
                {
                    alarms.Remove(operation);
                    timer.Dispose();
                }
            }
        }
    }

    public enum NotificationImportance
    {
        None = 0,
        Min = 1,
        Low = 2,
        Default = 3,
        High = 4
    }

    [Flags]
    public enum NotificationDefaults
    {
        Sound = 1,
        Vibrate = 2,
        Lights = 4,
        All = -1
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, Java.Lang.ICharSequence name, NotificationImportance importance)
        {
            Id = id;
            Name = name == null ? null : name.ToString();
            Importance = importance;
        }

        public string Id { get; private set; }
        public string Name { get; private set; }
        public NotificationImportance Importance { get; private set; }
    }

    public class Notification : Java.Lang.Object
    {
        public const string ExtraTitle = "android.title";
        public const string ExtraText = "android.text";

        public Notification()
        {
            Extras = new Bundle();
        }

        public Bundle Extras { get; private set; }
        public string ChannelId { get; internal set; }
        public string TickerText { get; internal set; }
        public int Icon { get; internal set; }
        public int Color { get; internal set; }
        public bool AutoCancel { get; internal set; }
        public PendingIntent ContentIntent { get; internal set; }
        public long[] Vibrate { get; internal set; }
        public Android.Net.Uri Sound { get; internal set; }
        public Android.Widget.RemoteViews ContentView { get; set; }
        public Android.Widget.RemoteViews BigContentView { get; set; }
        public NotificationDefaults Defaults { get; set; }
    }

    /// <summary>Keeps the notifications that are showing, as the status bar would.</summary>
    public class NotificationManager : Java.Lang.Object
    {
        private readonly Dictionary<int, Notification> showing = new Dictionary<int, Notification>();
        private readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel>();

        internal NotificationManager() { }

        public void Notify(int id, Notification notification)
        {
            lock (showing)
                showing[id] = notification;
        }

        public void CreateNotificationChannel(NotificationChannel channel)
        {
            lock (channels)
                channels[channel.Id] = channel;
        }

        public Android.Service.Notification.StatusBarNotification[] GetActiveNotifications()
        {
            lock (showing)
                return showing.Select(pair => new Android.Service.Notification.StatusBarNotification(pair.Key, pair.Value)).ToArray();
        }
    }
}

namespace Android.Service.Notification
{
    public class StatusBarNotification : Java.Lang.Object
    {
        internal StatusBarNotification(int id, Android.App.Notification notification)
        {
            Id = id;
            Notification = notification;
        }

        public int Id { get; private set; }
        public Android.App.Notification Notification { get; private set; }
    }
}
