/*
 * Groups the tenant maintenance reads: voice transcription info, service health with a refresh
 * trigger, paged federation and change logs, change-log kinds and the brief mail-queue status.
 * Each call builds a fresh request from the shared client factory and returns the awaited Value.
 * The mail-queue call passes its own handler, which turns a failing response body into a specific
 * exception type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models;


namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class MaintenanceService : BaseService, IMaintenanceService
    {
        public MaintenanceService(IClientFactory clientFactory) : base(clientFactory)
        { }

        public async Task<VoiceTranscriptionInfo> GetVoiceTranscriptionAsync()
        {
            var request = new MaintenanceVoiceTranscription(clientFactory);

            return (await request.VoiceTranscription_GetAsync()).Value;
        }

        public async Task<ServiceHealthInformation> GetServiceHealthInformation()
        {
            var request = new ServiceHealth(clientFactory);

            return (await request.ServiceHealth_GetAsync()).Value;
        }

        public async Task RefreshServiceHealth()
        {
            // Triggers a health refresh with a put and returns no data;
            // GetServiceHealthInformation reads health separately.
            await (new ServiceHealth(clientFactory)).ServiceHealth_PutAsync();
        }

        public async Task<DomainList<FederationLogInfo>> GetFederationLogAsync(string filter, DateTimeOffset dateFrom, DateTimeOffset dateTo, int page, int pageSize)
        {
            var request = new MaintenanceFederationLog(clientFactory);
            // The filter, the from/to range and the paging values are nested in one query object
            // and passed on as given, and a dateFrom later than dateTo is not rejected here.
            var parameters = new FederationLogGetParameters() { Query = new FederationLogQueryParameters() { Filter = filter, TimeRange = new TimeRange() { From = dateFrom, To = dateTo }, Page = page, PageSize = pageSize } };

            return (await request.FederationLog_GetAsync(parameters)).Value;
        }

        public async Task<DomainList<ChangeLogInfo>> GetChangeLogAsync(DateTimeOffset dateFrom, DateTimeOffset dateTo, int page, int pageSize)
        {
            var request = new MaintenanceChangeLog(clientFactory);
            // Same shape as the federation log query, but without the filter.
            var parameters = new ChangeLogGetParameters() { Query = new ChangeLogQueryParameters() { TimeRange = new TimeRange() { From = dateFrom, To = dateTo }, Page = page, PageSize = pageSize } };

            return (await request.ChangeLog_GetAsync(parameters)).Value;
        }

        public async Task<List<KindOfChangeInfo>> GetChangeLogKindsAsync()
        {
            var request = new MaintenanceChangeLogKinds(clientFactory);

            // ConfigureAwait(false) lets the continuation resume without the captured
            // synchronization context, and only this method uses it.
            return (await request.ChangeLogKinds_GetAsync().ConfigureAwait(false)).Value;
        }

        public async Task<BriefQueueMailStatus> GetBriefMailQueueStatusAsync()
        {
            var request = new MaintenanceBriefMailQueueStatus(clientFactory);
            return (await request.BriefMailQueueStatus_GetAsync(new RestApiExceptionHandler(HandleGetBriefMailQueueStatusNonSuccessStatus))).Value;
        }

        /// <summary>
        /// Builds the exception for the response it is handed but does not throw it; the request
        /// call decides what happens with the returned exception.
        /// </summary>
        private static Exception HandleGetBriefMailQueueStatusNonSuccessStatus(System.Net.Http.HttpResponseMessage response)
        {
            // The body is read synchronously through .Result and searched for this text. A match
            // gives MailServerNotConfiguredException, so callers can tell an uninitialized mail
            // manager apart from other failures, which become VelvodexServerException carrying the
            // response.
            if (response.Content.ReadAsStringAsync().Result.Contains("Mail manager not initialized"))
            {
                return new MailServerNotConfiguredException();
            }
            else
            {
                return new VelvodexServerException(response);
            }
        }
    }
}
