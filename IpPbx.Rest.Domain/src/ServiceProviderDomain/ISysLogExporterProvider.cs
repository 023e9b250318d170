/*
 * Resolves a tenant name to its id and converts syslog entries into CSV entries.
 */
using System.Collections.Generic;
using IpPbx.Rest.Domain.ServiceProviderDomain.Syslog;

namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public interface ISysLogExporterProvider
    {
        int GetTenantId(string tenantName);
        List<SysLogEntryCSV> GetCSVEntries(List<SysLogEntry> entries);
    }
}
