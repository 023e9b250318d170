// Stand-in for the configuration server: the system health of its login REST (login/systemhealth)
// and the transcription service's state (AdminService), which the portal's maintenance overview
// reads through the REST API (tenant/servicehealth, tenant/voicetranscriptionserviceinfo). Both are
// made from the store; the stand-in runs no calls, registrations or transcription service.
using System;
using System.Linq;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;

namespace CdsServer
{
    public partial class LoginRest
    {
        /// <summary>
        /// The stored trunks and the firmware versions of the stored devices; nothing is logged on,
        /// no call was made (-1), no device registered (the latest date) and no licence is held.
        /// </summary>
        private SystemHealthInfo SystemHealth()
        {
            return new SystemHealthInfo
            {
                ServerType = ((ServerLicenseType)m_Store.ServerType).ToString(),
                NumberConfiguredTrunks = m_Store.PortBundles.Where(b => true).Sum(b => b.m_TPortEnum != null && b.m_TPortEnum.PortEntries != null ? b.m_TPortEnum.PortEntries.Length : 0),
                SecondsSinceLastCall = -1,
                LastRegistration = DateTime.MaxValue.ToString("s"),
                FirmwareVersions = m_Store.Devices.Where(d => !string.IsNullOrEmpty(d.CurrentFirmwareVersion)).Select(d => d.CurrentFirmwareVersion).Distinct().ToList(),
                ServiceConfigurationLoadedConfirmations = new ServiceConfigurationLoadedConfirmation[0],
                ServiceTelemetry = new ServiceTelemetry[0],
            };
        }
    }

    public partial class AdminService
    {
        /// <summary>No transcription service is connected, and none was requested.</summary>
        public TranscriptionServiceInfo GetTranscriptionServiceInfo()
        {
            return new TranscriptionServiceInfo { State = TranscriptionServiceState.NotConnected, FailedTranscriptions = new System.Collections.Generic.List<VoiceMessageTranscription>() };
        }
    }
}
