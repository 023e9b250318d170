/*
 * Manages call detail records: reading and replacing their configuration, deleting or exporting
 * one month's records, and checking a database connection string. The alias is needed because the
 * model and the request class share the name CallDetailRecordsConfiguration; the short name binds
 * to the model, so the request types are written with their full namespace. None of these requests
 * pass the inherited tenant id.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Threading.Tasks;
using CallDetailRecordsConfiguration = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.CallDetailRecordsConfiguration;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class CallDetailRecordsService : BaseService, ICallDetailRecordsService
    {
        public CallDetailRecordsService(int tenantId, IClientFactory clientFactory) : base(tenantId, clientFactory)
        { }

        public async Task<CallDetailRecordsConfiguration> GetConfiguration()
        {
            var request = new IpPbx.UC.ManagementAPI.Client.Requests.tenants.CallDetailRecordsConfiguration(clientFactory);

            // The get call takes an empty parameter object, so nothing here selects which
            // configuration is returned.
            var response = await request.CallDetailRecordsConfiguration_GetAsync(new IpPbx.UC.ManagementAPI.Client.Requests.tenants.CallDetailRecordsConfiguration.CallDetailRecordsConfiguration_Get_Parameters());

            return response.Value;
        }

        public async Task SetConfiguration(CallDetailRecordsConfiguration cdrConfig)
        {
            var request = new IpPbx.UC.ManagementAPI.Client.Requests.tenants.CallDetailRecordsConfiguration(clientFactory);

            await request.CallDetailRecordsConfiguration_PutAsync(new IpPbx.UC.ManagementAPI.Client.Requests.tenants.CallDetailRecordsConfiguration.CallDetailRecordsConfiguration_Put_Parameters
            {
                cfg = cdrConfig
            });
        }

        /// <summary>
        /// Year and month are passed on as strings without parsing or range checks; the integer
        /// returned is whatever the delete response carries.
        /// </summary>
        public async Task<int> DeleteCallDetailRecords(string year, string month)
        {
            var request = new CallDetailRecords(clientFactory);

            var response = await request.CallDetailRecords_DeleteAsync(new CallDetailRecords.CallDetailRecords_Delete_Parameters
            {
                year = year,
                month = month
            });

            return response.Value;
        }

        /// <summary>
        /// Export uses the same year and month strings as deletion and returns the file response
        /// from the get call.
        /// </summary>
        public async Task<FileResponse> ExportCallDetailRecords(string year, string month)
        {
            var request = new CallDetailRecords(clientFactory);

            var response = await request.CallDetailRecords_GetAsync(new CallDetailRecords.CallDetailRecords_Get_Parameters
            {
                year = year,
                month = month
            });

            return response.Value;
        }

        /// <summary>
        /// Sends the connection string as given and returns the boolean result of the server-side
        /// check.
        /// </summary>
        public async Task<bool> TestConnectionString(string connectionString)
        {
            var request = new CDRDatabaseConnectionCheck(clientFactory);

            var response = await request.CDRDatabaseConnectionCheck_PostAsync(new CDRDatabaseConnectionCheck.CDRDatabaseConnectionCheck_Post_Parameters
            {
                connectionString = connectionString
            });

            return response.Value;
        }
    }
}
