/*
 * Sets up one application logger that writes every level from Trace to Critical to both a log file
 * and the console, and reads the newest log files back for export. GetLogData flushes, picks the
 * newest files by creation time, splits a byte budget evenly across them and returns each file's
 * tail under a header naming the file. GetStringLogData joins those chunks and decodes them as
 * text.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Poker.Mobile.Infra.Networking;
using Poker.Mobile.Infra.Storage;
using XLog;
using XLog.Categories;
using XLog.Formatters;
using XLog.NET.Targets;

namespace Poker.Mobile.Infra.Logs
{
    public class Logger : BaseLogger
    {
        private readonly string logFilePath;

        /// <summary>
        /// The constructor is private, so Initialize is the only way to create a Logger, and it
        /// keeps one instance in Instance.
        /// </summary>
        private Logger(IHttpClientProvider httpClientProvider)
            : base(httpClientProvider)
        {
            logFilePath = Path.Combine(SpecialFolder.Logs.Path, GetLogName());

            var logConfig = new LogConfig(new LineFormatter(null, true), null);
            logConfig.AddTarget(LogLevel.Trace, LogLevel.Critical, GetSyncFileTarget());
            logConfig.AddTarget(LogLevel.Trace, LogLevel.Critical, GetConsoleTarget());
            LogManager.Init(logConfig);

            internalLogger = LogManager.Default.GetLogger("Logger");
        }

        private SyncFileTarget GetSyncFileTarget()
        {
            return new SyncFileTarget(logFilePath);
        }

        private ConsoleTarget GetConsoleTarget()
        {
            return new ConsoleTarget();
        }

        public static void Initialize(IHttpClientProvider httpClientProvider)
        {
            // Later calls are ignored, including ones that pass a different httpClientProvider.
            if (Instance == null)
            {
                Instance = new Logger(httpClientProvider);
            }
        }

        public override string GetStringLogData(int maxLogSizeByte, int numberOfLogs)
        {
            return Encoding.Default.GetString(GetLogData(maxLogSizeByte, numberOfLogs).SelectMany(data => data).ToArray());
        }

        public override byte[][] GetLogData(int maxLogSizeByte, int numberOfLogs)
        {
            Flush();
            var logDir = Path.GetDirectoryName(logFilePath);
            // Lists every file in the log directory, keeps the numberOfLogs newest by creation
            // time and then reverses them, so the result runs from oldest to newest.
            var logFiles = Directory.GetFiles(logDir)
                .Select(f => new FileInfo(f))
                .OrderByDescending(x => x.CreationTime)
                .Take(numberOfLogs)
                .Reverse()
                .ToArray();

            // The budget is split with integer division: 300000 bytes over 3 files gives 100000
            // per file. When there are fewer files on disk than numberOfLogs, each file gets a
            // larger share.
            var maxSizePerFile = maxLogSizeByte / logFiles.Length;

            var result = new byte[logFiles.Length][];
            for (int i = 0; i < logFiles.Length; ++i)
            {
                result[i] = GetLogFileData(logFiles[i].FullName, logFiles[i].Name, maxSizePerFile);
            }

            return result;
        }

        private byte[] GetLogFileData(string filePath, string fileName, int maxLogSizeByte)
        {
            var headWithFileName = $"Log file: {fileName} {Environment.NewLine}";
            byte[] logData;
            try
            {
                // Reads from a copy rather than the live file the file target writes to, and
                // deletes the copy after reading.
                var copy = filePath + ".copy";
                File.Copy(filePath, copy);
                using (FileStream stream = File.Open(copy, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    // Keeps only the tail of the file: a 250000-byte file with a 100000-byte limit
                    // is read from offset 150000 to the end.
                    var length = stream.Length > maxLogSizeByte ? maxLogSizeByte : stream.Length;
                    var offset = stream.Length - length;
                    var headBytes = Encoding.Default.GetBytes(headWithFileName);
                    logData = new byte[headBytes.Length + length];
                    headBytes.CopyTo(logData, 0);
                    stream.Seek(offset, SeekOrigin.Begin);
                    stream.Read(logData, headWithFileName.Length, (int)length);
                }

                File.Delete(copy);
            }
            catch (UnauthorizedAccessException e)
            {
                // A file that can't be copied or read puts an error text in its slot instead of
                // failing the whole export.
                return Encoding.Default.GetBytes(GetMessageFromException(e));
            }
            catch (IOException e)
            {
                return Encoding.Default.GetBytes(GetMessageFromException(e));
            }

            return logData;
        }

        private string GetMessageFromException(Exception e)
        {
            return "Failed to obtain log. Following exception occured: \n" + e.Message + "\n" + e.StackTrace;
        }
    }
}
