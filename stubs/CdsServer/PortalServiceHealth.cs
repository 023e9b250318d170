// Stand-in for the configuration server: the system health of its login REST (login/systemhealth)
// and the transcription service's state (AdminService), which the portal's maintenance overview
// reads through the REST API (tenant/servicehealth, tenant/voicetranscriptionserviceinfo). Both are
// made from the store, which holds no calls and no registrations (a device's record has no
// registration time), the services' reload confirmations (PortalSettings.cs) and the transcription
// service's state it starts with.
using System;
using System.Linq;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;

namespace CdsServer
{
    public partial class LoginRest
    {
        /// <summary>
        /// The stored trunks and the firmware versions of the stored devices; as the store holds no
        /// call and no registration, none is reported (-1 seconds, the latest date); no licence is held.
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
                ServiceConfigurationLoadedConfirmations = m_Store.ReloadConfirmations.ToArray(),
                ServiceTelemetry = new ServiceTelemetry[0],
            };
        }
    }

    public partial class AdminService
    {
        /// <summary>The stored state of the transcription service and its requests.</summary>
        public TranscriptionServiceInfo GetTranscriptionServiceInfo() { return m_Store.Item<TranscriptionServiceInfo>("CDS/TranscriptionService"); }
    }
}
