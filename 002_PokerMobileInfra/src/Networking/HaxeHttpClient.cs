/*
 * Sends one HTTP request per instance for callers that only take events. The constructor parses
 * the method, stores headers and body, starts the timeout and parses the URI. Send runs the
 * request in the background and reports the status code, then either success with the body bytes
 * or an error message with any error body. A static IHttpClientProvider, set once through
 * Initialize, supplies the HttpClient for every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace Poker.Mobile.Infra.Networking
{
	public class HaxeHttpClient
	{
		private const string CharsetIdentifier = "charset=";
		private const string ContentLengthHeader = "Content-Length";
		private const char ContentTypeOptionsDelimiter = ';';
		private const int DefaultRequestTimeout = 15000;

		/// <summary>
		/// Filled only by ParseContentType; the ContentType and CharSet properties read it
		/// afterwards.
		/// </summary>
		private string[] _contentTypeOptions;

		private readonly HttpMethod _requestMethod;
		private readonly string _contentType;
		private readonly KeyValuePair<string, string>[] _headers;
		private readonly object _data;
		private readonly CancellationTokenSource _cancellationTokenSource;

		private Uri _uri;

		private string ContentType => _contentTypeOptions[0];
		/// <summary>
		/// Turns the second option into a bare charset, e.g. "charset=utf-8" becomes "utf-8".
		/// </summary>
		private string CharSet => _contentTypeOptions[1].Replace(CharsetIdentifier, string.Empty);

		private static IHttpClientProvider _clientProvider;

		/// <summary>
		/// Must be called before Send or GetStream, which dereference the provider.
		/// </summary>
		public static void Initialize(IHttpClientProvider clientProvider)
		{
			_clientProvider = clientProvider;
		}

		/// <summary>
		/// Empty default handlers let events be raised without subscribers.
		/// </summary>
		public event Action<string, object> Error = (message, e) => { };
		public event Action<object> Success = f => { };
		public event Action<float> Progress = progress => { };
		public event Action<int> StatusCode = code => { };

		public HaxeHttpClient(
			string requestMethod,
			string contentType,
			KeyValuePair<string, string>[] headers,
			object data,
			string uri,
			int timeout
		)
		{
			_requestMethod = ParseHttpMethodString(requestMethod);
			_contentType = contentType;
			_headers = headers;
			_data = data;
			// A timeout of zero or less uses 15000 ms. The timer starts here at construction, so
			// any delay before Send uses up part of it.
			_cancellationTokenSource = new CancellationTokenSource(timeout > 0 ? timeout : DefaultRequestTimeout);
			TrySetUri(uri);
		}

		public Task<Stream> GetStream()
		{
			return _clientProvider.GetHttpClient().GetStreamAsync(_uri);
		}

		/// <summary>
		/// An empty or malformed URI leaves _uri null, and Send then reports "no url" instead of
		/// throwing.
		/// </summary>
		private void TrySetUri(string uriValue)
		{
			if (string.IsNullOrEmpty(uriValue))
				return;

			try
			{
				_uri = new Uri(uriValue);
			}
			catch (FormatException) { }
		}

		public void Send()
		{
			if (_uri == null)
			{
				Error("no url", null);
				return;
			}
			
			// Send returns at once; events are raised from the task started here, not on the
			// caller's thread.
			Task.Run(async () =>
			{
				await TrySendInternal();
			});
		}

		private async Task TrySendInternal()
		{
			try
			{
				var response = await SendInternal();
				var responseData = await response.Content.ReadAsByteArrayAsync();
				Success(responseData);
			}
			catch (OperationCanceledException ex)
			{
				// Covers both the timeout and an explicit Cancel.
				Error(ex.Message, null);
			}
			catch (HttpException ex)
			{
				Error(ex.Message, ex.ResponseData);
			}
			catch (Exception ex)
			{
				Error(ex.Message, null);
			}
		}

		private async Task<HttpResponseMessage> SendInternal()
		{
			HttpResponseMessage response;
			using (var request = CreateHttpRequestMessage())
			{
				// ResponseHeadersRead lets the call return once headers arrive; the request
				// message is disposed as soon as it has been sent.
				response = await _clientProvider.GetHttpClient()
					.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, _cancellationTokenSource.Token);
			}
			
			// StatusCode fires for every response before the range check. For example, 204 or 304
			// counts as success, while 199 or 404 throws HttpException carrying the body.
			var statusCodeNumber = (int)response.StatusCode;
			StatusCode(statusCodeNumber);

			if (statusCodeNumber < 200 || statusCodeNumber >= 400)
			{
				var responseData = await response.Content.ReadAsByteArrayAsync();
				throw new HttpException(statusCodeNumber, responseData);
			}
			
			return response;
		}

		private HttpRequestMessage CreateHttpRequestMessage()
		{
			var httpRequest = new HttpRequestMessage();
			try
			{
				httpRequest.Method = _requestMethod;

				//headers
				foreach (var header in _headers)
				{
					httpRequest.Headers.TryAddWithoutValidation(header.Key, header.Value);
				}

				//content
				if (httpRequest.Method != HttpMethod.Get && _data != null)
					httpRequest.Content = ParseContent(_data);

				// A content type is only applied when there is a body to carry it.
				if (httpRequest.Content != null && _contentType != null)
					httpRequest.Content.Headers.ContentType = ParseContentType(_contentType);

				httpRequest.RequestUri = _uri;
			}
			catch
			{
				throw;
			}

			return httpRequest;
		}

		private HttpMethod ParseHttpMethodString(string requestMethod)
		{
			// Matching ignores case, so "post" and "POST" both map to HttpMethod.Post.
			if (requestMethod.Equals("POST", StringComparison.OrdinalIgnoreCase))
				return HttpMethod.Post;

			if (requestMethod.Equals("GET", StringComparison.OrdinalIgnoreCase))
				return HttpMethod.Get;

			if (requestMethod.Equals("DELETE", StringComparison.OrdinalIgnoreCase))
				return HttpMethod.Delete;

			if (requestMethod.Equals("PUT", StringComparison.OrdinalIgnoreCase))
				return HttpMethod.Put;

			throw new ArgumentException("Requested http method is not supported. Try: POST, GET, DELETE or PUT.");
		}

		/// <summary>
		/// For example, "application/json; charset=utf-8" splits into two options and gives media
		/// type application/json with charset utf-8. Any option count other than two leaves the
		/// charset unset.
		/// </summary>
		private MediaTypeHeaderValue ParseContentType(string contentType)
		{
			_contentTypeOptions = GetContentTypeOptions(contentType).ToArray();
			var mediaType = new MediaTypeHeaderValue(ContentType);
			if (_contentTypeOptions.Length == 2)
				mediaType.CharSet = CharSet;
			return mediaType;
		}

		private IEnumerable<string> GetContentTypeOptions(string contentType)
		{
			var splittedContentType = contentType.Split(ContentTypeOptionsDelimiter);
			foreach (var content in splittedContentType)
			{
				yield return content.Trim();
			}
		}

		private HttpContent ParseContent(object data)
		{
			if (_requestMethod == HttpMethod.Get)
				return null;
			// A byte array is sent as-is; any other object goes through the string path.
			var bytes = data as byte[];
			if (bytes != null)
				return new ByteArrayContent(bytes);
			return new StringContent(data as string);
		}

		/// <summary>
		/// Cancelling makes an in-flight send report Error through the OperationCanceledException
		/// path.
		/// </summary>
		public void Cancel()
		{
			_cancellationTokenSource.Cancel();
		}
	}

	/// <summary>
	/// Carries the numeric status and raw body of a non-success response.
	/// </summary>
	class HttpException : Exception
	{
		public int StatusCodeNumber { get; private set; }
		public byte[] ResponseData { get; private set; }

		public HttpException(int statusCodeNumber, byte[] responseData)
			: base("Http exception with code: " + statusCodeNumber + ".")
		{
			StatusCodeNumber = statusCodeNumber;
			ResponseData = responseData;
		}

		public HttpException(string message)
			: base(message) { }
	}
}
