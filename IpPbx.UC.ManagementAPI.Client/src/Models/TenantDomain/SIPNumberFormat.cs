namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    ///     Defines the SIP number format.
    /// </summary>
    public enum SIPNumberFormat
    {
        /// <summary>
        ///     No SIP number format.
        /// </summary>
        None = 0,

        /// <summary>
        ///     From header contains a SIP URI.
        /// </summary>
        FromHeaderSIPURI = 1,

        /// <summary>
        ///     The From header contains the number as display name.
        /// </summary>
        FromHeaderDisplayName = 2,

        /// <summary>
        ///     RFC3325 way: To insert the number information from the network into the SIP messages, Velvodex uses the P-Asserted-Identity header.
        /// </summary>
        RFC3325 = 3
    }
}
