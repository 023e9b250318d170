/*
 * Handles call detail record settings and data: read and write the configuration, delete or export
 * records for a given year and month, and test a connection string.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface ICallDetailRecordsService
    {
        Task<CallDetailRecordsConfiguration> GetConfiguration();

        Task SetConfiguration(CallDetailRecordsConfiguration cdrConfig);

        Task<int> DeleteCallDetailRecords(string year, string month);

        Task<FileResponse> ExportCallDetailRecords(string year, string month, bool zip);

        Task<bool> TestConnectionString(string connectionString);
    }
}
