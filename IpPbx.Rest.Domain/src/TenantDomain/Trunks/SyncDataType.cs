using System;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    /// <summary>
    /// Bits combine; for example Internal | AvatarBitmaps gives 0x05.
    /// </summary>
    [Flags]
    public enum SyncDataType
    {
        /// <summary>
        /// Tenant-internal presence synchronization
        /// </summary>
        Internal = 0x0001,

        /// <summary>
        /// Tenant-external presence synchronization
        /// </summary>
        Public = 0x0002,

        /// <summary>
        /// Synchronization of avatar-bitmaps
        /// </summary>
        AvatarBitmaps = 0x0004
    };
}
