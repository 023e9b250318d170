namespace IpPbx.UC.ManagementAPI.Models.Users
{
    /// <summary>
    /// Represents forwarding state.
    /// </summary>
    public enum ForwardingState
    {
        /// <summary>
        /// Forward disabled.
        /// </summary>
        Disabled = 0,

        /// <summary>
        /// Forward enabled.
        /// </summary>
        Enabled = 1,

        /// <summary>
        /// Forward to voice mail.
        /// </summary>
        ToVoiceMail = 2
    }
}
