using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Service class for accessing maintenance status, including VTAS status, federation log, change log and service health information.
    /// </summary>
    public interface IMaintenanceService
    {
        /// <summary>
        /// Gets the voicemail to text status, including the service heartbeat.
        /// </summary>
        /// <returns>Returns a VoiceTranscriptionInfo entity containing the status information.</returns>
        Task<VoiceTranscriptionInfo> GetVoiceTranscriptionAsync();

        /// <summary>
        /// Gets the health of the services that are configured and enabled.
        /// </summary>
        /// <returns>Returns a ServiceHealthInformation entity containing the health information for each service.</returns>
        Task<ServiceHealthInformation> GetServiceHealthInformation();

        /// <summary>
        /// Retrieves filtered federation log entries that were created within the specified date range, and fall within the requested page number.
        /// </summary>
        /// <param name="filter">Filter indicates what federation log data events to return (Security, Management, or All events).</param>
        /// <param name="dateFrom">The earliest date for which to return federation logging data.</param>
        /// <param name="dateTo"> The latest date for which to return federation logging data.</param>
        /// <param name="page">The results page number to return.</param>
        /// <param name="pageSize"> The number of entities to return in the DomainList.</param>
        /// <returns>Returns a DomainList of FederationLogInfo.</returns>
        Task<DomainList<FederationLogInfo>> GetFederationLogAsync(string filter, DateTimeOffset dateFrom, DateTimeOffset dateTo, int page, int pageSize);

        /// <summary>
        /// Retrieves change log entries that were created within the specified date range, and fall within the requested page number.
        /// </summary>
        /// <param name="dateFrom">The earliest date for which to return change log data.</param>
        /// <param name="dateTo"> The latest date for which to return change log data.</param>
        /// <param name="page">The results page number to return.</param>
        /// <param name="pageSize"> The number of entities to return in the DomainList.</param>
        /// <returns>Returns a DomainList of ChangeLogInfo.</returns>
        Task<DomainList<ChangeLogInfo>> GetChangeLogAsync(DateTimeOffset dateFrom, DateTimeOffset dateTo, int page, int pageSize);

        /// <summary>
        /// Requests the latest service health information be refreshed.
        /// </summary>
        Task RefreshServiceHealth();

        /// <summary>
        /// Retrieves the list of GetChangeLogs kinds
        /// </summary>
        /// <returns>Returns a list of GetChangeLogs kinds</returns>
        Task<List<KindOfChangeInfo>> GetChangeLogKindsAsync();

        /// <summary>
        /// Obtains a summary of asynchronous operations queues, such as will be seen in the Maintenance console.
        /// </summary>
        Task<BriefQueueMailStatus> GetBriefMailQueueStatusAsync();
    }
}
