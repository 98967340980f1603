// Stand-in for the XLog logging library (not served by any registry): a small working logger that
// formats each line and writes it to the targets registered for its level (a file or the console).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace XLog
{
    /// <summary>Ordered from least to most severe, under the names that the callers use.</summary>
    public enum LogLevel
    {
        Trace,
        DEBUG,
        INFO,
        WARNING,
        ERROR,
        Critical
    }

    public abstract class Target
    {
        public abstract void Write(string line);
        public virtual void Flush() { }
    }

    public class LogConfig
    {
        internal readonly Formatters.LineFormatter Formatter;
        internal readonly List<Tuple<LogLevel, LogLevel, Target>> Targets = new List<Tuple<LogLevel, LogLevel, Target>>();

        public LogConfig(Formatters.LineFormatter formatter, object categoryRegistrar)
        {
            Formatter = formatter ?? new Formatters.LineFormatter(null, false);
        }

        public void AddTarget(LogLevel minLevel, LogLevel maxLevel, Target target)
        {
            Targets.Add(Tuple.Create(minLevel, maxLevel, target));
        }
    }

    public class LogManager
    {
        private readonly LogConfig config;

        public static LogManager Default { get; private set; }

        private LogManager(LogConfig config)
        {
            this.config = config;
        }

        public static void Init(LogConfig config)
        {
            Default = new LogManager(config);
        }

        public Logger GetLogger(string tag)
        {
            return new Logger(tag, this);
        }

        internal void Write(string tag, LogLevel level, string message, Exception exception)
        {
            var line = config.Formatter.Format(tag, level, message, exception);
            lock (config)
            {
                foreach (var entry in config.Targets)
                {
                    if (level >= entry.Item1 && level <= entry.Item2)
                    {
                        entry.Item3.Write(line);
                    }
                }
            }
        }

        public void Flush()
        {
            lock (config)
            {
                foreach (var entry in config.Targets)
                {
                    entry.Item3.Flush();
                }
            }
        }
    }

    public class Logger
    {
        private readonly string tag;
        private readonly LogManager manager;

        internal Logger(string tag, LogManager manager)
        {
            this.tag = tag;
            this.manager = manager;
        }

        public void Log(LogLevel level, string message)
        {
            manager.Write(tag, level, message, null);
        }

        public void Info(string message)
        {
            Log(LogLevel.INFO, message);
        }

        public void Warn(string message)
        {
            Log(LogLevel.WARNING, message);
        }

        public void Error(string message, Exception exception)
        {
            manager.Write(tag, LogLevel.ERROR, message, exception);
        }
    }
}

namespace XLog.Categories
{
    /// <summary>Category registry of XLog; the callers name the namespace only.</summary>
    public class CategoryRegistrar
    {
    }
}

namespace XLog.Formatters
{
    public class LineFormatter
    {
        private readonly bool withTag;

        public LineFormatter(object categoryFormatter, bool withTag)
        {
            this.withTag = withTag;
        }

        public string Format(string tag, LogLevel level, string message, Exception exception)
        {
            var line = new StringBuilder();
            line.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")).Append(' ').Append(level.ToString().ToUpperInvariant());
            if (withTag)
            {
                line.Append(' ').Append(tag);
            }
            line.Append(": ").Append(message);
            if (exception != null)
            {
                line.Append(Environment.NewLine).Append(exception);
            }
            return line.ToString();
        }
    }
}

namespace XLog.NET.Targets
{
    /// <summary>Appends each line to a file at once, so that readers see every line written.</summary>
    public class SyncFileTarget : Target
    {
        private readonly string path;

        public SyncFileTarget(string path)
        {
            this.path = path;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
        }

        public override void Write(string line)
        {
            File.AppendAllText(path, line + Environment.NewLine);
        }
    }

    public class ConsoleTarget : Target
    {
        public override void Write(string line)
        {
            Console.Error.WriteLine(line);
        }
    }
}
