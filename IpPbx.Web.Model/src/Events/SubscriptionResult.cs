namespace IpPbx.Web.Model.Events
{
    /// <summary>
    /// Message matters only when Succeeded is false. UserId is 0 when it is never set.
    /// </summary>
    public class SubscriptionResult
    {
        /// <summary>
        /// Subscription succeeded.
        /// </summary>
        public bool Succeeded { get; set; }

        /// <summary>
        /// Error messages in case subscription failed.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// The ID of the user.
        /// </summary>
        public int UserId { get; set; }
    }
}
