namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// One forwarding rule; the same shape serves the unconditional, no-reply and busy cases.
    /// </summary>
    public class Forwarding
    {
        /// <summary>
        /// The state of the forwarding, for example Active, NoReply, Busy or Direct
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// The number to forward the call to
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Only used in NoReply forwarding to specify the time to wait before activating the forwarding
        /// </summary>
        public int? Timeout { get; set; }
    }
}
