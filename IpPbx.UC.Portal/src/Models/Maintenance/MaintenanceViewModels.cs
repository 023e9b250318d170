namespace IpPbx.UC.Portal.Models.Maintenance
{
    using System;
    using System.Collections.Generic;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.Portal.Infrastructure.Extensions;
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// The maintenance overview page: voice transcription, service health, mail queue, and the
    /// actions of its active calls and active devices grids.
    /// </summary>
    public class MaintenanceOverviewsViewModel
    {
        public VoiceTranscriptionViewModel VoiceTranscriptionViewModel { get; set; }

        public bool ShowVoiceTranscription { get; set; }

        public ServiceHealthViewModel ServiceHealthViewModel { get; set; }

        public BriefMailQueueStatusViewModel BriefMailQueueStatusViewModel { get; set; }

        public ActionInfo ReadActiveCallAction { get; set; }

        public ActionInfo DisconnectActiveCallAction { get; set; }

        public ActionInfo ReadActiveDevicesAction { get; set; }

        public ActionInfo ReadMailQueueStatusAction { get; set; }
    }

    /// <summary>
    /// View model of VoiceTranscriptionInfo: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public class VoiceTranscriptionViewModel
    {
        public TranscriptionServiceState State { get; set; }

        public int PendingTranscriptions { get; set; }

        public int TotalRequests { get; set; }

        public int TotalCompleted { get; set; }

        public int TotalFailed { get; set; }

        public TimeSpan AverageDuration { get; set; }

        public DateTimeOffset LastCompletedAt { get; set; }

        /// <summary>The last completion in the client's time zone, empty when none completed.</summary>
        public string LastCompletedAtString { get; set; }

        public List<VoiceMessageTranscriptionViewModel> FailedTranscriptions { get; set; }

        /// <summary>Readies the mapped model for the view: no failed transcriptions sent is an empty list.</summary>
        public void LoadConfig()
        {
            FailedTranscriptions = FailedTranscriptions ?? new List<VoiceMessageTranscriptionViewModel>();
        }
    }

    /// <summary>
    /// View model of VoiceMessageTranscription: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public class VoiceMessageTranscriptionViewModel
    {
        public int CallId { get; set; }

        public string Username { get; set; }

        public string Groupname { get; set; }

        public string CallingNumber { get; set; }

        public string CallingName { get; set; }

        public int Seconds { get; set; }

        public DateTime? StartTime { get; set; }

        public Guid? TranscriptionId { get; set; }

        public VoiceMessageTranscriptionState TranscriptionState { get; set; }

        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// The service health panel: ServiceHealthInformation's members under the same names, the
    /// installation type and the TLS state of each service.
    /// </summary>
    public class ServiceHealthViewModel
    {
        public string ActualSchemaVersion { get; set; }

        public string ExpectedSchemaVersion { get; set; }

        public ServiceHealthFirmwareVersions[] FirmwareVersions { get; set; }

        public string LastRegistration { get; set; }

        public bool Licensed { get; set; }

        public int NumberTrunkDevices { get; set; }

        public int NumberUserDevices { get; set; }

        public string SecondsSinceLastCall { get; set; }

        public int SecondsSinceLastServerPing { get; set; }

        public ServiceConfigurationLoadedConfirmationViewModel[] ServiceConfigurationLoadedConfirmations { get; set; }

        public ServiceConfigurationTlsEndpointsViewModel[] ServiceConfigurationTlsEndpoints { get; set; }

        public string InstallationType { get; set; }

        public string InstallationTypeTranslation { get; set; }

        public bool IsVelvodexOnInstallation { get; set; }

        public ActionInfo RefreshServiceHealthAction { get; set; }
    }

    public class ServiceHealthFirmwareVersions
    {
        public string FirmwareVersion { get; set; }
    }

    /// <summary>
    /// View model of ServiceConfigurationLoadedConfirmation: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public class ServiceConfigurationLoadedConfirmationViewModel
    {
        public DateTime DateTime { get; set; }

        public string ServiceName { get; set; }

        public bool WithoutErrors { get; set; }

        public bool TlsStatus { get; set; }
    }

    public class ServiceConfigurationTlsEndpointsViewModel
    {
        public string ServiceName { get; set; }

        public bool TlsStatus { get; set; }
    }

    /// <summary>
    /// The mail queue panel: BriefQueueMailStatus's counts, and why they could not be read.
    /// </summary>
    public class BriefMailQueueStatusViewModel
    {
        public int QueuedMails { get; set; }

        public int FailedMails { get; set; }

        public bool RetrievingMailQueueStatusFailed { get; set; }

        public bool MailServerNotConfigured { get; set; }

        public ActionInfo RefreshBriefMailQueueStatusAction { get; set; }
    }

    /// <summary>
    /// A row of the active calls grid: the call's three peers, its state and times.
    /// </summary>
    public class ActiveCallsViewModel
    {
        public int Id { get; set; }

        public string OriginationName { get; set; }

        public string OriginationNumber { get; set; }

        public string DestinationName { get; set; }

        public string DestinationNumber { get; set; }

        public string CalledName { get; set; }

        public string CalledNumber { get; set; }

        public ActiveCallState Status { get; set; }

        public DateTime StartTime { get; set; }

        public string Duration { get; set; }

        public static ActiveCallsViewModel FromModel(ActiveCallInfo call)
        {
            return new ActiveCallsViewModel
            {
                Id = call.CallId,
                OriginationName = call.OriginationPeer?.Name,
                OriginationNumber = call.OriginationPeer?.Number,
                DestinationName = call.DestinationPeer?.Name,
                DestinationNumber = call.DestinationPeer?.Number,
                CalledName = call.CalledPeer?.Name,
                CalledNumber = call.CalledPeer?.Number,
                Status = call.CallStatus,
                StartTime = call.Start,
                Duration = call.Duration
            };
        }
    }

    /// <summary>
    /// A row of the active devices grid; the login time is shown in the client's time zone.
    /// </summary>
    public class ActiveDeviceViewModel
    {
        public string DeviceName { get; set; }

        public string OwnerName { get; set; }

        public string MacAddress { get; set; }

        public string Version { get; set; }

        public string OS { get; set; }

        public string IpAddress { get; set; }

        public string PrivateIpAddress { get; set; }

        public string Language { get; set; }

        public bool IsCtiMaster { get; set; }

        public bool IsViaRemoteConnector { get; set; }

        public string LoginTime { get; set; }

        public static ActiveDeviceViewModel FromModel(ActiveDeviceInfo device, string clientTimeZoneId, string cultureDateFormat)
        {
            return new ActiveDeviceViewModel
            {
                DeviceName = device.DeviceName,
                OwnerName = device.OwnerName,
                MacAddress = device.MacAddress,
                Version = device.Version,
                OS = device.OS,
                IpAddress = device.IpAddress,
                PrivateIpAddress = device.PrivateIpAddress,
                Language = device.Language,
                IsCtiMaster = device.IsCtiMaster,
                IsViaRemoteConnector = device.IsViaRemoteConnector,
                LoginTime = device.LoginTime.ConvertTime(clientTimeZoneId).ToString(cultureDateFormat + " HH:mm:ss")
            };
        }
    }

    /// <summary>
    /// View model of FederationLogInfo: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public class FederationLogViewModel
    {
        public int Id { get; set; }

        public FederationLogAction Action { get; set; }

        public DateTimeOffset At { get; set; }

        public string By { get; set; }

        public Guid? Oid { get; set; }

        public string Upn { get; set; }

        public string DisplayName { get; set; }

        public FederationLogResult Result { get; set; }

        public string OldValue { get; set; }
    }

    /// <summary>
    /// View model of ChangeLogInfo: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public class ChangeLogViewModel
    {
        public int Id { get; set; }

        public string User { get; set; }

        public DateTime? Date { get; set; }

        public bool BillingRelevant { get; set; }

        public int Kind { get; set; }

        public string ItemName { get; set; }

        public string OriginalValue { get; set; }

        public string AttributeName { get; set; }

        public string HostName { get; set; }

        public string ModifiedValue { get; set; }
    }
}
