/*
 * Supplies random key bytes from the cryptographic random number generator: each call allocates an
 * array of exactly the requested length and fills every byte. One generator is created per
 * instance and released on Dispose.
 */
using System.Security.Cryptography;
using WebSockets;

namespace WebSockets.Secure
{
    /// <summary>
    /// Implementation of IWebSocketRandom based on Crypto Service Provider.
    /// </summary>
    public class CryptoWebSocketRandom : IWebSocketRandom
    {
        private readonly RNGCryptoServiceProvider _rngCryptoServiceProvider = new RNGCryptoServiceProvider();
        public byte[] NextRandomKeyBytes(int length)
        {
            byte[] keyBytes = new byte[length];
            _rngCryptoServiceProvider.GetBytes(keyBytes);

            return keyBytes;
        }

        public void Dispose()
        {
            _rngCryptoServiceProvider.DisposeIfDisposable();
        }
    }
}
