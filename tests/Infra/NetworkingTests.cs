/*
 * Sends requests through HaxeHttpClient to a loopback server and turns its Success, Error and
 * StatusCode events into awaitable results. It also checks that MemoryLogger uploads its lines as
 * a multipart form and reports the reply or the failure.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Poker.Mobile.Infra.Logs;
using Poker.Mobile.Infra.Networking;
using Xunit;

namespace Tests.Infra
{
    public class HaxeHttpClientTests
    {
        /// <summary>
        /// Runs before each test, so every client in it uses a SingleInstanceHttpClientProvider.
        /// </summary>
        public HaxeHttpClientTests() => HaxeHttpClient.Initialize(new SingleInstanceHttpClientProvider());

        /// <summary>Sends and waits for Success or Error; returns the status code seen and the event's text and data.</summary>
        private static async Task<(int status, string outcome, object data)> Send(HaxeHttpClient client, Action beforeSend = null)
        {
            var status = 0;
            // TrySetResult keeps the first outcome; a later Success or Error event is ignored
            // instead of throwing.
            var done = new TaskCompletionSource<(string, object)>();
            // The last status code reported wins; if none is reported, status stays 0.
            client.StatusCode += code => status = code;
            client.Success += data => done.TrySetResult(("success", data));
            client.Error += (message, data) => done.TrySetResult((message, data));
            // beforeSend runs after the handlers are attached but before Send, which is where a
            // test can cancel the request.
            beforeSend?.Invoke();
            client.Send();
            var (outcome, payload) = await Wait.For(done);
            return (status, outcome, payload);
        }

        [Fact]
        public async Task Get_and_post_reach_the_server_and_return_its_body()
        {
            using var server = new LoopbackServer(r => (200, r.Method + ":" + r.Body));

            var get = await Send(new HaxeHttpClient("GET", null, new[] { new KeyValuePair<string, string>("X-Game", "7") }, null, server.Url + "file?v=1", 0));
            Assert.Equal((200, "success"), (get.status, get.outcome));
            // A GET carries no body, so the echo is just "GET:". Data arrives as raw bytes.
            Assert.Equal("GET:", Encoding.UTF8.GetString((byte[])get.data));

            // The method is given in lowercase, but the server sees POST, as the echo shows.
            var post = await Send(new HaxeHttpClient("post", "text/plain; charset=utf-8", new KeyValuePair<string, string>[0], "hello", server.Url + "api", 0));
            Assert.Equal("POST:hello", Encoding.UTF8.GetString((byte[])post.data));

            var requests = server.Requests.ToArray();
            Assert.Equal(("/file?v=1", "7"), (requests[0].PathAndQuery, requests[0].Headers["X-Game"]));
            Assert.Equal("text/plain; charset=utf-8", requests[1].ContentType);
        }

        [Fact]
        public async Task Errors_are_reported_through_the_error_event()
        {
            using var server = new LoopbackServer(r => (404, "missing"));

            var notFound = await Send(new HaxeHttpClient("GET", null, new KeyValuePair<string, string>[0], null, server.Url + "x", 0));
            // A non-2xx reply goes to Error with the code in the message, and the response body is
            // passed along as data.
            Assert.Equal((404, "Http exception with code: 404."), (notFound.status, notFound.outcome));
            Assert.Equal("missing", Encoding.UTF8.GetString((byte[])notFound.data));

            // An empty URL is reported as "no url" with null data.
            var noUrl = await Send(new HaxeHttpClient("GET", null, new KeyValuePair<string, string>[0], null, "", 0));
            Assert.Equal(("no url", null), (noUrl.outcome, noUrl.data));

            var canceled = new HaxeHttpClient("GET", null, new KeyValuePair<string, string>[0], null, server.Url + "x", 0);
            // Cancelling before Send leaves the status at 0 and the data null, and the outcome is
            // not a success.
            var cancel = await Send(canceled, canceled.Cancel);
            Assert.Equal((0, null), (cancel.status, cancel.data));
            Assert.NotEqual("success", cancel.outcome);
        }
    }

    public class LogUploadTests
    {
        [Fact]
        public async Task Send_posts_the_logged_lines_in_chunks_and_reports_the_reply()
        {
            // The reply body is what SendSuccess passes on as the log id.
            using var server = new LoopbackServer(r => (200, "log-id-42"));
            var logger = new MemoryLogger(new LoopbackClientProvider(server.Url));
            var sent = new TaskCompletionSource<string>();
            logger.SendSuccess += sent.SetResult;
            logger.SendFailed += message => sent.SetResult("failed: " + message);

            logger.Info("table joined");
            logger.Error(new InvalidOperationException("boom"));
            // The 9000-character line makes the log too big for one part, so it is split into two
            // form parts and no more: log0_1 is present, log0_2 is not.
            logger.Debug(new string('x', 9000));
            logger.Send();

            Assert.Equal("log-id-42", await Wait.For(sent));
            Assert.True(server.Requests.TryDequeue(out var upload));
            Assert.Equal(("POST", "/upload"), (upload.Method, upload.PathAndQuery));
            Assert.StartsWith("multipart/form-data", upload.ContentType);
            // Besides the logged lines, the upload carries a fixed description text.
            Assert.Contains("VelvaDex Haxe Description.", upload.Body);
            Assert.Contains("table joined", upload.Body);
            Assert.Contains("boom", upload.Body);
            Assert.Contains("name=log0_1", upload.Body);
            Assert.DoesNotContain("name=log0_2", upload.Body);
        }

        [Fact]
        public async Task A_failed_upload_is_reported_through_SendFailed()
        {
            string deadUrl;
            // Disposing the server right away leaves a URL on which connections are refused.
            using (var closed = new LoopbackServer(r => (200, ""))) deadUrl = closed.Url;
            var logger = new MemoryLogger(new LoopbackClientProvider(deadUrl));
            var failed = new TaskCompletionSource<string>();
            // A success sets null, which would fail the non-empty check below.
            logger.SendSuccess += id => failed.SetResult(null);
            logger.SendFailed += failed.SetResult;

            logger.Send();

            Assert.False(string.IsNullOrEmpty(await Wait.For(failed)));
        }
    }
}
