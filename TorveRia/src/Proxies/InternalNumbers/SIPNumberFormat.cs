namespace TorveRia.Proxies.InternalNumbers
{
    /// <summary>
    /// SIP number format
    /// </summary>
    public enum SIPNumberFormat
    {
        /// <summary>
        /// None is 0 when no format is chosen.
        /// </summary>
        None = 0,
        FromHeaderSIPURI = 1,
        FromHeaderDisplayName = 2,
        RFC3325 = 3
    }
}
