/*
 * Declares trunk recording operations. These cover queries for recordings and their log, each
 * driven by a parameter object, and reading and writing the recording configuration. They also
 * cover deleting one or many recordings and downloading one as a FileResponse.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface ITrunkRecordingService
    {
        /// <summary>
        /// Returns the DomainListIpPbxRestDomainTenantDomainTrunkRecordingInfo wrapper type, not a
        /// plain enumerable.
        /// </summary>
        Task<DomainListIpPbxRestDomainTenantDomainTrunkRecordingInfo> GetRecordings(TrunkRecordingQueryParameters trunkRecordingQueryParameters);
        Task<TrunkRecordingConfiguration> GetConfiguration();
        Task PutConfiguration(TrunkRecordingConfiguration configuration);
        
        /// <summary>
        /// This operation deletes the trunk recording with the specified identifier.
        /// </summary>
        /// <param name="trunkRecordingId">Trunk recording identifier</param>
        Task DeleteRecording(int trunkRecordingId);
        
        /// <summary>
        /// An overload of DeleteRecording that takes a list of ids; the overload above takes a
        /// single id.
        /// </summary>
        Task DeleteRecording(List<int> trunkRecordingIdList);
        
        Task<FileResponse> DownloadRecording(int trunkRecordingId);
        Task<DomainListIpPbxRestDomainTenantDomainTrunkRecordingLog> GetTrunkRecordingLog(TrunkRecordingLogQueryParameters queryParameters);
    }
}
