/*
 * Manages the tenant's call detail records: it reads and replaces their configuration, deletes or
 * exports the records for a given year and month, and checks a database connection string. Every
 * method builds a new request from the client factory, fills in its parameters, and returns the
 * response Value.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using CallDetailRecordsConfiguration = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.CallDetailRecordsConfiguration;
using CallDetailRecordsConfigurationRequest = IpPbx.UC.ManagementAPI.Client.Requests.tenant.CallDetailRecordsConfiguration;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class CallDetailRecordsService : BaseService, ICallDetailRecordsService
    {
        public CallDetailRecordsService(IClientFactory clientFactory) : base(clientFactory)
        {
        }

        public async Task<CallDetailRecordsConfiguration> GetConfiguration()
        {
            var r = new CallDetailRecordsConfigurationRequest(clientFactory);
            return (await r.CallDetailRecordsConfiguration_GetAsync()).Value;
        }

        public async Task SetConfiguration(CallDetailRecordsConfiguration cdrConfig)
        {
            var r = new CallDetailRecordsConfigurationRequest(clientFactory);
            var p = new CallDetailRecordsConfigurationRequest.CallDetailRecordsConfigurationPutParameters();
            p.Cfg = cdrConfig;
            await r.CallDetailRecordsConfiguration_PutAsync(p);
        }

        public async Task<int> DeleteCallDetailRecords(string year, string month)
        {
            var r = new CallDetailRecords(clientFactory);
            var p = new CallDetailRecords.CallDetailRecordsDeleteParameters();
            // Year and month are passed on as strings, with no parsing or validation here, so
            // their format is whatever the caller supplies.
            p.Year = year;
            p.Month = month;
            // Returns the integer value of the delete response unchanged.
            return (await r.CallDetailRecords_DeleteAsync(p)).Value;
        }

        public async Task<FileResponse> ExportCallDetailRecords(string year, string month, bool zip)
        {
            var r = new CallDetailRecords(clientFactory);
            var p = new CallDetailRecords.CallDetailRecordsGetParameters();
            p.Year = year;
            p.Month = month;
            // When zip is true the export is requested in zipped form; either way the file
            // response is returned as received.
            p.Zip = zip;
            return (await r.CallDetailRecords_GetAsync(p)).Value;
        }

        public async Task<bool> TestConnectionString(string connectionString)
        {
            var r = new CdrDatabaseConnectionCheck(clientFactory);
            var p = new CdrDatabaseConnectionCheck.CdrDatabaseConnectionCheckPostParameters();
            // The connection string only goes into a check request; the method returns that
            // request's boolean result and stores nothing.
            p.ConnectionString=connectionString;
            return (await r.CDRDatabaseConnectionCheck_PostAsync(p)).Value;
        }

    }
}
