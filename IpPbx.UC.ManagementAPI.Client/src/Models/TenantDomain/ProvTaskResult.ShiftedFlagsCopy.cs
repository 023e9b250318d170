using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Each real member is a single bit so results can be combined; All (0xFFFFFF) sets the low 24
    /// bits and so matches every defined result, e.g. Success | Failed is 3.
    /// </summary>
    [Flags]
    public enum ProvTaskResult
    {
        /// <summary>
        /// the Task was successful
        /// </summary>
        Success = 1 << 0,

        /// <summary>
        /// the Task failed
        /// </summary>
        Failed = 1 << 1,

        /// <summary>
        /// the Task was aborted
        /// </summary>
        Aborted = 1 << 2,

        /// <summary>
        /// all Results
        /// </summary>
        All = 0xFFFFFF
    }
}
