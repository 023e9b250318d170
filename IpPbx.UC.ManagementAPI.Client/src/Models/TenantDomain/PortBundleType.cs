using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// This enum describes possible types of port bundles.
    /// </summary>
    [Flags]
    public enum PortBundleType
    {
        /// <summary>
        /// These are flags with no zero member, so 0 has no name. SIP | SIP_GW is 36.
        /// </summary>
        Analog = 1,
        ISDN = 2,
        SIP = 4,
        ENUM = 8,
        DorteTix =16,
        SIP_GW = 32
    }
}
