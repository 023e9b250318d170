namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// This enum describes available types of IP-PBX ranges. Possible values are:
    /// RANGE_TYP_ISDN = 0
    /// RANGE_TYP_SIP_URI = 1
    /// </summary>
    public enum RangeNumberType 
    { 
        /// <summary>
        /// Implicit values 0 and 1 match RANGE_TYP_ISDN and RANGE_TYP_SIP_URI in the summary.
        /// </summary>
        RangeTypIsdn,
        RangeTypSipUri,
    }
}
