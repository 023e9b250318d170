namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Counts of queued mails and failed mails.
    /// </summary>
    public class BriefQueueMailStatus
    {
        /// <summary>
        /// The number of mails currently queued (to be sent)
        /// </summary>
        public int QueuedMails { get; set; }
        /// <summary>
        /// The number of mails currently queued (to be sent) with an error
        /// </summary>
        public int FailedMails { get; set; }
    }
}
