namespace TorveRia.Proxies.InternalNumbers
{
    /// <summary>
    /// Type of the IP transport type.
    /// </summary>
    public enum SipTransportType
    {
        /// <summary>
        /// Not specified.
        /// </summary>
        NotSpecified = 0,

        /// <summary>
        /// UDP/IP protocol.
        /// </summary>
        Udp = 1,

        /// <summary>
        /// TCP/IP protocol.
        /// </summary>
        Tcp = 2,

        /// <summary>
        /// Encrypted TCP/IP (ssl/tls) protocol.
        /// </summary>
        Tls = 3
    }
}
