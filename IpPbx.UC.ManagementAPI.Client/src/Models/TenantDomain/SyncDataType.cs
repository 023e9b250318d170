using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    ///     Describes various types of synchronisation data
    /// </summary>
    [Flags]
    public enum SyncDataType
    {
        /// <summary>
        /// These are flags with no zero member. Internal | AvatarBitmaps gives 5.
        /// </summary>
        Internal = 1,
        Public = 2,
        AvatarBitmaps = 4,
    }
}
