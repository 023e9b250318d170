/*
 * Carries a deletion interval and a starting point in time for syslog cleanup; both are set by the
 * constructor and remain writable.
 */
using System;

namespace IpPbx.Rest.Domain.TenantDomain.Syslog
{
    public class SysLogCleanupConfiguration
    {
        public SysLogCleanupConfiguration(int deletionInterval, DateTime deleteStartPoint)
        {
            DeletionInterval = deletionInterval;
            DeleteStartPoint = deleteStartPoint;
        }
        public int DeletionInterval { get; set; }

        public DateTime DeleteStartPoint { get; set; }
    }
}
