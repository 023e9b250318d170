using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// details which trunk PortBundle are registered
    /// </summary>
    [Flags]
    public enum PortBundleType
    {
        /// <summary>specifies analog PortBundle</summary>
        Analog = 1 << 0,
        /// <summary>specifies digital PortBundle</summary>
        ISDN = 1 << 1,
        /// <summary>specifies voip PortBundle</summary>
        SIP = 1 << 2,
        /// <summary>specifies enum PortBundle</summary>
        ENUM = 1 << 3,
        ///<summary>specifies DorteTix PortBundle</summary>
        DorteTix = 1 << 4,
        /// <summary>specifies SIP_GW PortBundle</summary>
        SIP_GW = 1 << 5
    }
}
