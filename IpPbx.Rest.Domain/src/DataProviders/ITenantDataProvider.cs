/*
 * Combines the tenant-level data providers behind one interface, so a caller picks the
 * sub-provider it needs from a property instead of holding each one separately. It also has direct
 * operations for PINs, the SNTP server, installation type, call detail records and name
 * uniqueness. A final group of methods stores, reads, updates and removes ApiRequest records,
 * which track asynchronous requests through a Running or Finished status, an HTTP status code
 * result and request and result XML documents.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Domain.AsyncRequest;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using IpPbx.Rest.Domain.DataProviders.UserDataProviders;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia;
using System;

namespace IpPbx.Rest.Domain.DataProviders
{
    public interface ITenantDataProvider
    {
        /// <summary>
        /// pinLength is a byte, so a requested length can only range from 0 to 255.
        /// </summary>
        string GetUnusedPin(byte pinLength);
        string GetSntpServer();
        InstallationType GetInstallationType(bool isVelvodexOnUser);
        void SetCallDetailRecordsConfiguration(CallDetailRecordsConfiguration cfg);
        CallDetailRecordsConfiguration GetCallDetailRecordsConfiguration();
        bool IsValidCDRConnectionString(string connectionString);
        /// <summary>
        /// Call detail records are read and deleted by the same year and month pair; the read
        /// returns raw bytes and the delete returns an int.
        /// </summary>
        byte[] GetCallDetailRecords(int year, int month);
        int DeleteCallDetailRecords(int year, int month);
        /// <summary>
        /// Checks if the provided name is unique for the given entity type.
        /// </summary>
        /// <param name="name">Name to check.</param>
        /// <param name="entityType">Entity type.</param>
        bool IsNameUnique(string name, TorveRia.WSAdminFacade.EntityIdentifierType entityType, int id = 0);

        // DataProviders
        ICallingRightsProfileDP CallingRights { get; }
        IUserDP Users { get; }
        IUserAuthenticationDP UserAuthentication { get; }
        /// <summary>
        /// Groups, FunctionalPermissions and Relations are qualified with TenantDataProviders
        /// because the UserDataProviders namespace, also imported here, declares interfaces with
        /// the same names, and unqualified names would be ambiguous.
        /// </summary>
        TenantDataProviders.IGroupsDP Groups { get; }
        TenantDataProviders.IFunctionalPermissionsDP FunctionalPermissions { get; }
        ILocationsDP Locations { get; }
        IHardphonesDP Hardphones { get; }
        IDectSystemsDP DectSystems { get; }
        IVoiceCodecDP VoiceCodecs { get; }
        IPhoneNumberDP PhoneNumbers { get; }
        INumberMappingsDP NumberMappings { get; }
        IAlternativeNumbersDP AlternativeNumbers { get; }
        ICertificatesDP Certificates { get; }
        TenantDataProviders.IRelationsDP Relations { get; }
        IDevicesDP Devices { get; }
        IConferenceRoomsDP ConferenceRooms { get; }
        IActiveCallsDP ActiveCalls { get; }
        IFilesDP Files { get; }
        IGlobalAudioFilesDP GlobalAudioFiles { get; }
        IAnnouncementsDP Announcements { get; }
        IGlobalVoicemailsDP GlobalVoicemails { get; }
        IAdministrationLogDP AdministrationLog { get; }
        IPhoneBookDP PhoneBook { get; }
        IPrinterDP Printers { get; }
        IWelcomeEmailDP WelcomeEmail { get; }
        IButtonsDP Buttons { get; }
        ILineKeyDP LineKeys { get; }
        ISpeedDialsDP SpeedDials { get; }
        ICallConfigurationDP CallConfiguration { get; }
        IPhoneManagerDP PhoneManager { get; }
        IUserAddOnFeaturesDP UserAddOnFeatures { get; }
        ILicensesDP Licensing { get; }
        IActivationDP Activation { get; }
        /// <summary>
        /// The block from Profiles to Server matches IServiceAdministrationDataProvider's types,
        /// with TrunkGroup as an extra member between Trunks and Firmwares.
        /// </summary>
        IProfilesDP Profiles { get; }
        INumberRangesDP NumberRanges { get; }
        IMediaEncriptionDP MediaEncription { get; }
        ITrunksDP Trunks { get; }
        ITrunkGroupDP TrunkGroup { get; }
        IFirmwaresDP Firmwares { get; }
        IProductInfoDP ProductInfos { get; }
        ISystemSettingsDP SystemSettings { get; }
        IServerDP Server { get; }
        IGlobalClientPreferencesDP ClientPreferences { get; }
        IGeneralInfoDP GeneralInfo { get; }
        IConnectedSitesDP ConnectedSites { get; }
        IRemoteServicesDP RemoteServices { get; }
        IGlobalSkinFilesDP GlobalSkinFiles { get; }
        ISpecialServiceSettingsDP SpecialServiceSettings { get; }
        ITrunkRecordingDP TrunkRecordings { get; }
        ITenantSwitchInfoDP TenantSwitchInfo { get; }
        ITenantTokenDP TenantToken { get; }
        IBotLinksDP BotLinks { get; }
        IMsTeamsTrunkDP MsTeamsTrunk { get; }
        IFederatedIdentityDP FederatedIdentity { get; }
        IRoutedNumbersDP RoutedNumbers { get; }

        // AsyncRequests
        ApiRequest SaveApiRequest(ApiRequestType type, string requestDocument);

        /// <summary>
        /// Takes the whole ApiRequest rather than single fields, so changes to Status, Result,
        /// ResultMessage, ResultDocument or FinishedAt travel together in one object.
        /// </summary>
        void UpdateApiRequest(ApiRequest request);

        /// <summary>
        /// The id is an ApiRequest.RequestId, which a new ApiRequest gets from Guid.NewGuid unless
        /// it is set otherwise.
        /// </summary>
        ApiRequest GetApiRequest(Guid id);

        void DeleteApiRequest(Guid id);
    }
}
