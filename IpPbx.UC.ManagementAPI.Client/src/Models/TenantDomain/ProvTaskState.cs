using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    ///     Defines a possible type of state for a provisioning task.
    /// </summary>
    [Flags]
    public enum ProvTaskState
    {
        NotSent = 0x0001,
        Sent = 0x0002,
        Finished = 0x0004,
        Cancelling = 0x0008,
        /// <summary>
        /// All sets the low 24 bits, so it includes NotSent through Cancelling.
        /// </summary>
        All = 0xffffff,
    }
}
