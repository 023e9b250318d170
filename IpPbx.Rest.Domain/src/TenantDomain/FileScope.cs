using System;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Bits 0x04 and 0x20 are not used; All is int.MaxValue, so every bit is set.
    /// </summary>
    [Flags]
    public enum FileScope
    {
        /// <summary>
        /// User specific file
        /// </summary>
        User = 0x0001,

        /// <summary>
        /// User default file - available for all user accounts
        /// </summary>
        UserDefault = 0x0002,

        /// <summary>
        /// File of the user group
        /// </summary>
        Group = 0x0008,

        /// <summary>
        /// Group default file - available for all groups
        /// </summary>
        GroupDefault = 0x0010,

        /// <summary>
        /// Global file - available for all users and groups
        /// </summary>
        Global = 0x0040,

        /// <summary>
        /// System default file, used if no other matches
        /// </summary>
        SystemDefault = 0x0080,

        All = int.MaxValue
    }
}
