/*
 * Creates loggers that put the logger's name before each warning and pass it, together with the
 * exception, to Trace.TraceWarning.
 */
using System;
using System.Diagnostics;

namespace WebSockets
{
    public interface ILogger
    {
        void Warn(string message, Exception exception);
    }

    /// <summary>
    /// Hands out named loggers that write to System.Diagnostics.Trace.
    /// </summary>
    public static class LogManager
    {
        public static ILogger GetLogger(string name)
        {
            return new TraceLogger(name);
        }

        private sealed class TraceLogger : ILogger
        {
            private readonly string _name;

            public TraceLogger(string name)
            {
                _name = name;
            }

            public void Warn(string message, Exception exception)
            {
                // The exception fills the third slot through its ToString, so its type, message
                // and stack trace are included; a null exception leaves that slot empty.
                Trace.TraceWarning("{0}: {1} {2}", _name, message, exception);
            }
        }
    }
}
