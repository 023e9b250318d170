namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Single-bit values up to 0x20; the type has no Flags attribute.
    /// </summary>
    public enum TrunkType
    {
        /// <summary>Analog trunk</summary>
        Analog = 0x0001,
        /// <summary>ISDN trunk</summary>
        ISDN = 0x0002,
        /// <summary>SIP trunk</summary>
        SIP = 0x0004,
        /// <summary>ENUM trunk</summary>
        ENUM = 0x0008,
        /// <summary>VelvodexWare link trunk</summary>
        DorteTix = 0x0010,
        /// <summary>GW trunk for the tenant</summary>
        SIP_GW = 0x0020
    }
}
