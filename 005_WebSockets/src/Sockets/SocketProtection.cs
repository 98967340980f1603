namespace WebSockets.Sockets
{
    /// <summary>
    /// TLS versions a secure socket may negotiate.
    /// </summary>
    public enum SocketProtection
    {
        /// <summary>Whatever the operating system allows.</summary>
        SystemDefault,
        Tls12,
        Tls13
    }
}
