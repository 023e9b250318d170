namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// None is 0 and means the format is not specified, so it is the default; the remaining members
    /// follow as 1, 2 and 3, and appending keeps them stable.
    /// </summary>
    public enum SIPNumberFormat
    {
        /// <summary>
        /// the value 0 indicates that the number format is not specified.
        /// </summary>
        None,

        /// <summary>
        /// the number will be used for the outgoingcalls at the from header fro the sip uri scheme 
        /// e.g. E164@domain
        /// </summary>
        FromHeaderSIPURI,

        /// <summary>
        /// the number will be used for the outgoingcalls at the from header as display
        /// e.g. name <E164@domain>
        /// </summary>
        FromHeaderDisplayName,

        /// <summary>
        /// the number will be used for the outgoingcalls at the from and pai-header fro the sip uri scheme 
        /// e.g. E164@domain
        /// </summary>
        RFC3325,
    }
}
