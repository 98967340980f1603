// Stand-in for Java.Net as Mono.Android binds it: a URL connection that really fetches the
// resource over HTTP with .NET's HttpClient.
using System.IO;
using System.Net.Http;

namespace Java.Net
{
    public class URL : Java.Lang.Object
    {
        private readonly System.Uri uri;

        public URL(string spec)
        {
            uri = new System.Uri(spec);
        }

        /// <summary>
        /// Any scheme gets an HttpURLConnection in this stub, unlike Java, which picks the
        /// connection class by the URL's protocol.
        /// </summary>
        public URLConnection OpenConnection()
        {
            return new HttpURLConnection(uri);
        }
    }

    public abstract class URLConnection : Java.Lang.Object
    {
        public bool DoInput { get; set; } = true;

        public abstract void Connect();

        public abstract Stream InputStream { get; }
    }

    public class HttpURLConnection : URLConnection
    {
        private static readonly HttpClient Client = new HttpClient();
        private readonly System.Uri uri;
        private HttpResponseMessage response;

        internal HttpURLConnection(System.Uri uri)
        {
            this.uri = uri;
        }

        public override void Connect()
        {
            if (response == null)
                response = Client.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead).GetAwaiter().GetResult().EnsureSuccessStatusCode();
        }

        public override Stream InputStream
        {
            get
            {
                Connect();
                return response.Content.ReadAsStreamAsync().GetAwaiter().GetResult();
            }
        }
    }
}
