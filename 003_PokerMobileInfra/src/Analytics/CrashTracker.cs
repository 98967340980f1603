/*
 * Reports crashes through HockeyApp. Initialize records the app version, registers a crash manager
 * listener that uploads reports automatically, and hooks three exception sources. Android and
 * AppDomain unhandled exceptions go through StoreException, which raises the Error event, writes
 * and flushes the log, and writes a trace. Unobserved task exceptions are only logged. Contact
 * reads AppVersion, which Initialize sets before it registers the listener.
 */
namespace Poker.Mobile.Infra.Analytics
{
    using System;
    using System.Threading.Tasks;

    using global::Android.App;
    using global::Android.Runtime;
    using global::Android.Util;
    using HockeyApp;

    using Poker.Mobile.Infra.Logs;

    public static class CrashTracker
    {
        private static string AppVersion { get; set; }

        public static void Initialize(Activity activity, string appId, string appVersion)
        {
            AppVersion = appVersion;

            var listener = new AutosendCrashManagerListener();
            CrashManager.Register(activity, appId, listener);
            TraceWriter.Initialize(listener);

            AndroidEnvironment.UnhandledExceptionRaiser += (sender, args) =>
            {
                StoreException(args.Exception);
                // Setting Handled marks the exception as dealt with for the Android runtime once
                // it has been stored.
                args.Handled = true;
            };

            AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
            {
                StoreException(args.ExceptionObject);
            };

            TaskScheduler.UnobservedTaskException += (sender, args) =>
            {
                Log.Error("Crash Tracker", $"Unobserver exception {args.Exception.ToString()}");
                BaseLogger.Instance?.Error(args.Exception);
            };
        }

        /// <summary>
        /// Starts with an empty handler, so StoreException can raise it even when nothing has
        /// subscribed.
        /// </summary>
        public static event Action<string, string, string, bool> Error = (message, name, stackTrace, isCritical) => { };

        public static void Crash()
        {
            // Throws a plain exception; if nothing catches it, it reaches the handlers that
            // Initialize installed.
            throw new Exception();
        }

        /// <summary>
        /// An Exception reports its message, source and stack trace. Any other non-null object
        /// reports only its string form, with null source and trace. Null is ignored.
        /// </summary>
        private static void StoreException(object exceptionObject, bool isCritical = true)
        {
            if (exceptionObject is Exception e)
            {
                Error(e.Message, e.Source, e.StackTrace, isCritical);

                BaseLogger.Instance?.Error(e);
                BaseLogger.Flush();

                TraceWriter.WriteTrace(e, isCritical);
            }
            else if (exceptionObject != null)
            {
                Error($"Unknown exception occured : {exceptionObject}", null, null, isCritical);

                BaseLogger.Instance?.Error("Unknown exception occured.");
                BaseLogger.Flush();

                TraceWriter.WriteTrace(exceptionObject, isCritical);
            }
        }

        private class AutosendCrashManagerListener : CrashManagerListener
        {
            /// <summary>
            /// These two overrides make the crash manager skip its default handling and send
            /// reports automatically.
            /// </summary>
            public override bool IgnoreDefaultHandler() => true;

            public override bool ShouldAutoUploadCrashes() => true;

            public override string Contact
            {
                get { return $"Ver: {AppVersion}"; }
            }

            public override string Description
            {
                // Attaches recent log data to the report.
                get { return BaseLogger.Instance.GetStringLogData(BaseLogger.MaxLogSizeByteCrashTracker, BaseLogger.NumberOfLogsToSend); }
            }

            public override string UserID => AlwaysAvailableUserData.UserId;
        }
    }
}
