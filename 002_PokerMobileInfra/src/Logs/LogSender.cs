/*
 * Uploads log data as one multipart form POST and returns the response body as text.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Poker.Mobile.Infra.Networking;

namespace Poker.Mobile.Infra.Logs
{
    internal class LogSender
    {
        private const string LogsUrl = "https://telemetry.example/upload";
        /// <summary>
        /// Each log is cut into parts of at most this many bytes.
        /// </summary>
        private const int MaxContentSize = 8192;

        private readonly IHttpClientProvider _clientProvider;

        public LogSender(IHttpClientProvider provider)
        {
            _clientProvider = provider;
        }

        public Task<string> SendLastLogs(byte[][] logData, CancellationToken cancellationToken)
        {
            return SendLogs(logData, "VelvaDex Haxe Description.", cancellationToken);
        }

        private async Task<string> SendLogs(IList<byte[]> logs, string description, CancellationToken cancellationToken)
        {
            var multipartContent = new MultipartFormDataContent
            {
                {new StringContent(description), "description"}
            };

            // Logs are walked from last to first, so the last array is named log0. Example: with
            // two logs where logs[1] has 20000 bytes, that log becomes log0_0 and log0_1 of 8192
            // bytes each plus log0_2 of 3616 bytes, followed by logs[0] as log1_*. An empty list
            // sends only the description.
            var count = logs.Count - 1;
            for (var j = count; j >= 0; j--)
            {
                var content = logs[j];

                for (var i = 0; i < content.Length; i += MaxContentSize)
                {
                    multipartContent.Add(new ByteArrayContent(content, i, Math.Min(MaxContentSize, content.Length - i)),
                        "log" + (count - j) + "_" + (i / MaxContentSize));
                }
            }

            // The body is read without checking the HTTP status code.
            return await (await _clientProvider.GetHttpClient().PostAsync(LogsUrl, multipartContent, cancellationToken))
                .Content.ReadAsStringAsync();
        }
    }
}
