/*
 * Accounting view of a tenant: name, server, client status, optional first-access and deactivation
 * times, a trial flag and an anonymous name.
 */
using System;

namespace IpPbx.Rest.Domain.ResellerDomain
{
    public class TenantAccountingModel
    {
        public String Name { get; set; }
        public String Server { get; set; }
        public ClientStatus Status { get; set; }
        public DateTime? FirstClientAccess { get; set; }
        public DateTime? DeactivationDate { get; set; }
        public Boolean TrialTenant { get; set; }
        public String AnonymousName { get; set; }
    }
}
