namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    ///     Defines the transport type for outgoing SIP messages.
    /// </summary>
    public enum SipTransportType
    {
        /// <summary>
        ///     Not specified, typically UDP.
        /// </summary>
        NotSpecified = 0,

        /// <summary>
        ///     User Datagram Protocol (use it for peer-to-peer connection).
        /// </summary>
        Udp = 1,

        /// <summary>
        ///     Transmission Control Protocol (use it for peer-to-peer connection).
        /// </summary>
        Tcp = 2,

        /// <summary>
        ///     Transport Layer Security (use it for peer-to-peer connection).
        /// </summary>
        Tls = 3,
    }
}
