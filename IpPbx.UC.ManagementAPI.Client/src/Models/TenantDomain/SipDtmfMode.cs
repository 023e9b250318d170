namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    ///     The available SIP settings for DTMF transmission.
    /// </summary>
    public enum SipDtmfMode
    {
        /// <summary>
        /// None is the zero default. These are sequential codes, not flags, so they cannot be
        /// combined. Rfc2833_Wave sends events plus audio, while Inband sends audio only.
        /// </summary>
        None = 0,
        /// <summary>
        ///     RFC 2833: send DTMF digits as RFC 2833 events.
        /// </summary>
        /// <remarks>https://datatracker.ietf.org/doc/html/rfc2833</remarks>
        Rfc2833_Event = 1,
        /// <summary>
        ///     DTMF relay: send DTMF digits in SIP info messages.
        /// </summary>
        /// <remarks>https://datatracker.ietf.org/doc/html/draft-choudhuri-dtmf-relay-00</remarks>
        InfoMethod_DtmfRelay = 2,
        /// <summary>
        ///     RFC 2833 wave: send DTMF digits as RFC 2833 events and play audio samples as RTP stream.
        /// </summary>
        /// <remarks>https://datatracker.ietf.org/doc/html/rfc2833</remarks>
        Rfc2833_Wave = 3,
        /// <summary>
        ///     Inband: send DTMF digits as audio samples (RTP stream).
        /// </summary>
        /// <remarks>https://datatracker.ietf.org/doc/html/rfc2833</remarks>
        Inband = 4,
    }
}
