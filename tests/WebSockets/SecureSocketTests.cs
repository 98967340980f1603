using System;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using WebSockets;
using WebSockets.Sockets;
using Xunit;

namespace Tests.WebSockets
{
    public class SecureSocketTests
    {
        /// <summary>
        /// wss:// goes through the TLS socket, and a certificate the system does not trust ends
        /// the connect with the socket layer's error.
        /// </summary>
        [Fact]
        public async Task UntrustedCertificate_FailsTheTlsConnect()
        {
            using RSA rsa = RSA.Create(2048);
            var request = new CertificateRequest("CN=localhost", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            using X509Certificate2 certificate = X509CertificateLoader.LoadPkcs12(
                request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1)).Export(X509ContentType.Pfx), null);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task server = Task.Run(async () =>
            {
                using TcpClient client = await listener.AcceptTcpClientAsync();
                using var ssl = new SslStream(client.GetStream());
                // Whether the server's side completes depends on the TLS version; the client decides.
                await ssl.AuthenticateAsServerAsync(certificate).ContinueWith(_ => { });
            });

            using IClientWebSocket socket = ClientWebSocketFactory.CreateClientWebSocket(null);
            var uri = new Uri($"wss://127.0.0.1:{((IPEndPoint) listener.LocalEndpoint).Port}/");
            var ex = await Assert.ThrowsAsync<CustomSocketException>(() => socket.ConnectAsync(uri, null, CancellationToken.None));
            Assert.Contains("certificate", ex.Message, StringComparison.OrdinalIgnoreCase);
            await server;
            listener.Stop();
        }
    }
}
