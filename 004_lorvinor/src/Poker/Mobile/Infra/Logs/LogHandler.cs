/*
 * Formats the message with its arguments, then passes the text to the shared BaseLogger at the
 * matching severity; levels not listed fall back to Debug, and nothing is written while
 * BaseLogger.Instance is null.
 */
namespace Poker.Mobile.Infra.Logs
{
	class LogHandler : Evtero.Dev.ILogHandler
	{
		public void Log (Evtero.Dev.LogLevel logLevel, string message, object[] args)
		{
			var text = string.Format (message, args);
			switch (logLevel)
			{
				case Evtero.Dev.LogLevel.Debug:
					BaseLogger.Instance?.Debug (text);
					break;
				case Evtero.Dev.LogLevel.Info:
					BaseLogger.Instance?.Info (text);
					break;
				case Evtero.Dev.LogLevel.Warning:
					BaseLogger.Instance?.Warning (text);
					break;
				case Evtero.Dev.LogLevel.Error:
					BaseLogger.Instance?.Error (text);
					break;
				default:
					BaseLogger.Instance?.Debug (text);
					break;
			}
		}
	}
}
