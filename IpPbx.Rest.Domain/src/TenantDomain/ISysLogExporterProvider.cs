/*
 * Contract for turning a tenant name into a numeric id and for wrapping syslog entries as CSV rows
 * for export.
 */
using IpPbx.Rest.Domain.TenantDomain.Syslog;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public interface ISysLogExporterProvider
    {
        int GetTenantId(string tenantName);
        List<SysLogEntryCSV> GetCSVEntries(List<SysLogEntry> entries);
    }
}
