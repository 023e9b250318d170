namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    /// <summary>
    /// NotSpecified is 0, which means the server default transport applies.
    /// </summary>
    public enum SipTransportType
    {
        /// <summary>The VelvodexWare server default transport type is used for the call (default)</summary>

        NotSpecified = 0,

        /// <summary>The UDP transport type is used to establish the call </summary>
        Udp = 1,

        /// <summary>The TCP transport type is used to establish the call</summary>
        Tcp = 2,

        /// <summary>The TLS transport type is used to establish the call</summary>
        Tls = 3
    };
}
