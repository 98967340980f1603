/*
 * Supplies an HttpClient instance to callers that need network access.
 */
namespace Poker.Mobile.Infra.Networking
{
    public interface IHttpClientProvider
    {
        System.Net.Http.HttpClient GetHttpClient();
    }
}
