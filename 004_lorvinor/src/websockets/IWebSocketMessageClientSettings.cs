/*
 * Exposes read-only ping, graceful-close and timeout settings for a message client.
 */
using momo.cs;
namespace websockets
{
	public interface IWebSocketMessageClientSettings
	{
		bool get_answerPings();
		bool get_gracefulClose();
		double get_connectTimeout();
		double get_disconnectTimeout();
		double get_pingInterval();
		double get_pingSendTimeout();
		double get_sendTimeout();
		double get_unansweredPingTimeout();
	}
}
