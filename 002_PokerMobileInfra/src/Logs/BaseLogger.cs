/*
 * Gives the app one logger, reached through the static Instance that a subclass sets. Each level
 * is forwarded to an XLog Logger that the subclass assigns. Send gathers recent log data from the
 * subclass and uploads it in the background through LogSender, then reports the server reply or
 * the error through events.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Poker.Mobile.Infra.Networking;
using XLog;

namespace Poker.Mobile.Infra.Logs
{
    public abstract class BaseLogger
    {
        /// <summary>
        /// 7 MiB (7 × 1024 × 1024) per upload to the log server; the crash-tracker limit below is
        /// 200 KiB.
        /// </summary>
        public const int MaxLogSizeLogServer = 7340032;
        public const int MaxLogSizeByteCrashTracker = 204800;
        public const int NumberOfLogsToSend = 2;
        protected Logger internalLogger;
        private readonly LogSender sender;

        public static BaseLogger Instance { get; protected set; }
        /// <summary>
        /// Both events start with an empty handler, so raising them needs no null check.
        /// </summary>
        public event Action<string> SendSuccess = messageId => { };
        public event Action<string> SendFailed = message => { };

        protected BaseLogger(IHttpClientProvider httpClientProvider)
        {
            sender = new LogSender(httpClientProvider);
        }

        public abstract byte[][] GetLogData(int maxLogSizeByte, int numberOfLogs);
        public abstract string GetStringLogData(int maxLogSizeByte, int numberOfLogs);

        protected string GetLogName()
        {
            // Uses local time in sortable form with colons replaced by underscores, so the name
            // contains no colons.
            return "Log_" + DateTime.Now.ToString("s").Replace(":", "_") + ".log";
        }

        public void Warning(string message)
        {
            internalLogger.Log(LogLevel.WARNING, message);
        }

        public void Error(Exception e)
        {
            internalLogger.Error(e.Message, e);
        }

        public void Error(string message)
        {
            internalLogger.Log(LogLevel.ERROR, message);
        }

        public void Debug(string message)
        {
            internalLogger.Log(LogLevel.DEBUG, message);
        }

        public void Info(string message)
        {
            internalLogger.Log(LogLevel.INFO, message);
        }

        public void Send(CancellationToken cancellationToken = default(CancellationToken))
        {
            // Fire-and-forget on the thread pool. The caller learns the outcome only through
            // SendSuccess or SendFailed, which run on that pool thread.
            Task.Run(async () =>
            {
                await SendInternal(cancellationToken);
            });
        }

        public static void Flush()
        {
            // Does nothing if XLog has no default manager yet.
            if (LogManager.Default != null)
            {
                LogManager.Default.Flush();
            }
        }

        private async Task SendInternal(CancellationToken cancellationToken)
        {
            try
            {
                // Any failure, including one inside GetLogData or a cancellation, goes to
                // SendFailed with its message.
                var message = await sender.SendLastLogs(GetLogData(MaxLogSizeLogServer, NumberOfLogsToSend), cancellationToken);
                SendSuccess(message);
            }
            catch (Exception e)
            {
                SendFailed(e.Message);
            }
        }
    }
}
