/*
 * Returns one static HttpClient to every caller, so all requests share its connection pool and
 * default settings.
 */
using System.Net.Http;

namespace Poker.Mobile.Infra.Networking
{
	public class SingleInstanceHttpClientProvider : IHttpClientProvider
	{
		private static readonly HttpClient _singleHttpClient = new HttpClient();

		public HttpClient GetHttpClient()
		{
			return _singleHttpClient;
		}
	}
	
	public class HttpClientConstants
	{
		public static int MaxConnectionsToOneDomain = 10;
	}
}
