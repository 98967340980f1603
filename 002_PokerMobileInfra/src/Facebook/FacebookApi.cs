/*
 * Calls the Facebook Graph API over a shared HttpClient and maps its replies to typed results or
 * FacebookException subclasses. Each public call builds a URL from the versioned base and the
 * access token, then fetches it through Get. Get passes the status and body to CheckResponse
 * before returning the text, and the caller deserializes that text with Json.NET. Failures outside
 * the Facebook exception types surface as FacebookNoInternetException.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Poker.Mobile.Infra.Facebook.DataTransfer;
using Poker.Mobile.Infra.Facebook.Exceptions;
using Poker.Mobile.Infra.Networking;

namespace Poker.Mobile.Infra.Facebook
{
	public class FacebookApi
	{
		private static readonly string[] EmptyPermissions = new string[0];
		
		private const int FriendsLimit = 5000;

		private readonly IHttpClientProvider _clientProvider;
		private readonly string _graphRequestBaseUrl;

		public FacebookApi(FacebookSettings settings, IHttpClientProvider clientProvider)
		{
			_clientProvider = clientProvider;
			// The base URL includes the Graph API version from settings, so every request path is
			// relative to that version.
			_graphRequestBaseUrl = $"https://graph.facebook.com/{settings.GraphAPIVersion}/";
		}

		public async Task<System.Collections.Generic.IEnumerable<string>> GetCurrentPermissions(string accessToken)
		{
			var requestUrl = $"{_graphRequestBaseUrl}me/permissions?access_token={accessToken}";
			var response = await Get(requestUrl);
			var permissionsResponse = JsonConvert.DeserializeObject<Permission>(response);
			// A reply that parses but lacks a data array is reported as FacebookException, not
			// returned as empty.
			if (permissionsResponse?.data == null)
			{
				throw new FacebookException("Invalid response. Permissions data is (null)");
			}

			// Returns a lazy query; the filter runs when the caller enumerates it, each time it
			// does.
			return permissionsResponse
				.data
				.Where(p => p.status == Permission.Granted)
				.Select(p => p.permission);
		}

		public async Task<string> GetUserId(string accessToken)
		{
			var requestUrl = $"{_graphRequestBaseUrl}me?fields=id&access_token={accessToken}";
			var response = await Get(requestUrl);
			var user = JsonConvert.DeserializeObject<FacebookUser>(response);
			if (string.IsNullOrEmpty(user?.id))
			{
				throw new FacebookException("Invalid response. User id is (null)");
			}

			return user.id;
		}

		/// <summary>
		/// Rethrows Facebook exceptions from CheckResponse unchanged and wraps any other exception,
		/// such as a network or JSON failure, as FacebookNoInternetException.
		/// </summary>
		private async Task<string> Get(string url)
		{
			try
			{
				var response = await _clientProvider.GetHttpClient()
					.GetAsync(url);

				var responseText = await response.Content.ReadAsStringAsync();

				CheckResponse(response.StatusCode, responseText);

				return responseText;
			}
			catch (FacebookException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new FacebookNoInternetException(e);
			}
		}

		private async Task<string> Post(string url, System.Collections.Generic.Dictionary<string, string> dictionary)
		{
			try
			{
				var response = await _clientProvider.GetHttpClient()
					.PostAsync(url, new FormUrlEncodedContent(dictionary));

				var responseText = await response.Content.ReadAsStringAsync();

				CheckResponse(response.StatusCode, responseText);

				return responseText;
			}
			catch (FacebookException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new FacebookNoInternetException(e);
			}
		}

		/// <summary>
		/// For 400 or 403 it reads the error object. Code 10 or 200 to 299 means missing
		/// permission. Code 2 or 100 with type OAuthException gives a plain FacebookException. Any
		/// other OAuthException, or code 102, means unauthorized. Otherwise the raw text is thrown.
		/// For example, code 190 with OAuthException gives FacebookUnauthorizedCallException.
		/// </summary>
		private static void CheckResponse(HttpStatusCode status, string responseText)
		{
			if (status == HttpStatusCode.BadRequest || status == HttpStatusCode.Forbidden)
			{
				var errorResult = JsonConvert.DeserializeObject<Error>(responseText);
				if (errorResult.error != null)
				{
					if (errorResult.error.code == 10
					    || (errorResult.error.code >= 200 && errorResult.error.code < 300))
					{
						throw new FacebookNoPermissionException(EmptyPermissions);
					}

					if (errorResult.error.code == 2 || errorResult.error.code == 100)
					{
						if (errorResult.error.type == "OAuthException")
						{
							throw new FacebookException(errorResult.error.message);
						}
					}

					if (errorResult.error.type == "OAuthException"
					    || errorResult.error.code == 102)
					{
						throw new FacebookUnauthorizedCallException(errorResult.error.message);
					}
				}

				throw new FacebookException(responseText);
			}

			// These statuses are treated as connectivity problems. Any status not matched here or
			// above, for example 500, returns normally, and the body goes to the caller.
			if (status == HttpStatusCode.NotFound
				|| status == HttpStatusCode.BadGateway
				|| status == HttpStatusCode.RequestTimeout
				|| status == HttpStatusCode.ProxyAuthenticationRequired
				|| status == HttpStatusCode.GatewayTimeout)
			{
				throw new FacebookNoInternetException($"Http status:{status}");
			}
		}
	}
}
