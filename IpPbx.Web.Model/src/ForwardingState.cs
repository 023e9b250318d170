namespace IpPbx.Web.Model
{
    /// <summary>
    /// Forwarding states for user forwarding
    /// </summary>
    public enum ForwardingState
    {
        /// <summary>
        /// forwarding is disabled.
        /// </summary>
        Disabled = 0,
        /// <summary>
        /// forwarding is enabled.
        /// </summary>
        Enabled = 1,
        /// <summary>
        /// Server's voicemail is the forward destination
        /// </summary>
        ToVoiceMail = 2
    }
}
