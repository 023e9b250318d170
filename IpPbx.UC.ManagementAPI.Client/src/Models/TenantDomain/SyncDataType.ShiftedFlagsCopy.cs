/*
 * Bit flags 1, 2 and 4 that combine, so Public | AvatarBitmaps is 6.
 */
using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    [Flags]
    public enum SyncDataType
    {
        Internal = 1 << 0,

        Public = 1 << 1,

        AvatarBitmaps = 1 << 2
    }
}
