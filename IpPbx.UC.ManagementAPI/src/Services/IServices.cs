/*
 * Gathers the per-area service interfaces behind one interface, so a caller holding a single
 * object can reach any of them. Every member is a read-only property. All but the last return a
 * service interface, and the last returns the SessionManager type from the Session namespace.
 * Several areas are split across more than one property, for example trunks and trunk groups, and
 * the five identity provider services.
 */
using IpPbx.UC.ManagementAPI.Session;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IServices
    {
        IUsersService Users { get; }
        IGroupsService Groups { get; }
        INumbersService Numbers { get; }
        IPhoneBookService PhoneBook { get; }
        ILocationsService Locations { get; }
        IProviderProfileService ProviderProfile { get; }
        IRemoteConnectorService RemoteConnector { get; }
        ILdapConfigurationService LdapConfiguration { get; }
        /// <summary>
        /// IUserNumbersService extends IPrincipalNumbersService, so this property also offers the
        /// principal-number operations; IUsersService.GetNumbersService returns only the base
        /// interface type.
        /// </summary>
        IUserNumbersService UserNumbers { get; }
        IDeskPhoneService DeskPhones { get; }
        IDectHandsetService DectHandset { get; }
        IDectService Dect { get; }
        IVelvodexPhoneService VelvodexPhone { get; }
        IButtonsService Buttons { get; }
        IFilesService Files { get; }
        IFirmwaresService Firmwares { get; }
        /// <summary>
        /// ITrunksService also declares GetAllTrunkGroups, returning the same TrunkGroupInfo type
        /// as ITrunkGroupsService.GetAllTrunkGroups.
        /// </summary>
        ITrunksService Trunks { get; }
        ITrunkGroupsService TrunkGroups { get; }
        IFileDataLocationService FileDataLocation { get; }
        IFileSystemConfigurationService FileSystemConfiguration { get; }
        ICallingRightsService CallingRights { get; }
        ITechnicalContactService TechnicalContact { get; }
        ISystemSettingsService SystemSettings { get; }
        ISystemConfigurationInfoService SystemConfigurationInfo { get; }
        IScstService Scst { get; }
        IS3Service S3 { get; }
        ICallDetailRecordsService CallDetailRecords { get; }
        /// <summary>
        /// IUsersService.GetRelationshipsService returns an IPrincipalRelationshipsService, which
        /// is a different type from this read-only relationships service.
        /// </summary>
        IReadOnlyUsersRelationshipsService ReadOnlyUsersRelationships { get; }
        IConferenceRoomsService ConferenceRooms { get; }
        ILicensingService Licensing { get; }
        IClientPreferencesService ClientPreferences { get; }
        IImageAssetService ImageAsset { get; }
        IUserGroupsService UserGroups { get; }
        IGlobalClientPreferencesService GlobalClientPreferences { get; }
        IPersonalPhonebookService PersonalPhonebook { get; }
        ISecretariateService Secretariate { get; }
        IServiceSettingsService ServiceSettings { get; }
        ICallIntrusionService CallIntrusion { get; }
        IVoiceMessageService VoiceMessage { get; }
        /// <summary>
        /// Identity provider work is spread over this property and the sync, validation, auth
        /// certificate and info services further down.
        /// </summary>
        IIdentityProviderConfigurationService IdentityProviderConfiguration { get; }
        ITrunkRecordingService TrunkRecording { get; }
        IRelationPeerService RelationPeer { get; }
        IMediaEncryptionService MediaEncryption { get; }
        ITenantSwitchInfoService TenantSwitchInfo { get; }
        IKvSessionStoreService KvSessionStore { get; }
        ITenantTokenService TenantToken { get; }
        IMaintenanceService Maintenance { get; }
        IIdentityProviderSyncService IdentityProviderSync { get; }
        IIdentityProviderValidationService IdentityProviderValidation { get; }
        IIdentityProviderAuthCertService IdentityProviderAuthCert { get; }
        IIdentityProviderInfoService IdentityProviderInfo { get; }
        IActiveCallService ActiveCall { get; }
        IActiveDeviceService ActiveDevice { get; }
        IRoutedNumbersService RoutedNumbers { get; }
        IBotLinkService BotLink { get; }
        IManagementService Management { get; }
        /// <summary>
        /// This is the only member typed as a class name instead of an I-prefixed interface; it is
        /// SessionManager, not ISessionManager.
        /// </summary>
        SessionManager SessionManager { get; }
    }
}
