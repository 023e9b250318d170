using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    ///     Defines a possible type of result for a provisioning task.
    /// </summary>
    [Flags]
    public enum ProvTaskResult
    {
        Success = 0x0001,
        Failed = 0x0002,
        Aborted = 0x0004,
        /// <summary>
        /// All sets the low 24 bits, so it includes Success, Failed and Aborted.
        /// </summary>
        All = 0xffffff,
    }
}
