/*
 * Holds two mail queue counters: mails still queued and mails that failed.
 */
using TorveRia.Proxies.GlobalConfig;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class BriefMailQueueStatus
    {
        public int QueuedMails { get; set; }

        public int FailedMails { get; set; }
    }
}
