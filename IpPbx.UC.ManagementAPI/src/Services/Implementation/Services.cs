/*
 * Gathers the client's service facades behind one IServices object, so callers reach every area,
 * from users and trunks to identity providers, through a single dependency. The constructor only
 * stores the Lazy wrappers it receives, and nothing is created until a property is read. Each
 * property returns its wrapper's Value. The first read creates or fetches the service, and every
 * later read on the same instance returns that same object. The services share no state through
 * this class, and no call order is needed beyond construction.
 */
using IpPbx.UC.ManagementAPI.Services;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

/// <summary>
/// Adds no locking or error handling of its own. The behaviour of each service, including how it
/// fails, is that of the object its Lazy produces.
/// </summary>
public class Services : IServices
{
    /// <summary>
    /// Every field holds a Lazy rather than the service itself, so building Services does not force
    /// each service to be built. A wrapper whose property is never read never has its Value
    /// created. All fields are readonly and set once in the constructor.
    /// </summary>
    private readonly Lazy<IUsersService> _usersService;
    private readonly Lazy<IGroupsService> _groupsService;
    private readonly Lazy<INumbersService> _numbersService;
    private readonly Lazy<IPhoneBookService> _phoneBookService;
    private readonly Lazy<ILocationsService> _locationsService;
    private readonly Lazy<IProviderProfileService> _providerProfileService;
    private readonly Lazy<IRemoteConnectorService> _remoteConnectorService;
    private readonly Lazy<ILdapConfigurationService> _ldapConfigurationService;
    private readonly Lazy<IUserNumbersService> _userNumbersService;
    private readonly Lazy<IDeskPhoneService> _deskPhoneService;
    private readonly Lazy<IDectHandsetService> _dectHandsetService;
    private readonly Lazy<IDectService> _dectService;
    private readonly Lazy<IVelvodexPhoneService> _velvodexPhoneService;
    private readonly Lazy<IButtonsService> _buttonsService;
    private readonly Lazy<IFilesService> _filesService;
    private readonly Lazy<IFirmwaresService> _firmwaresService;
    private readonly Lazy<ITrunksService> _trunksService;
    private readonly Lazy<ITrunkGroupsService> _trunkGroupsService;
    private readonly Lazy<IFileDataLocationService> _fileDataLocationService;
    private readonly Lazy<IFileSystemConfigurationService> _fileSystemConfigurationService;
    private readonly Lazy<ICallingRightsService> _callingRightsService;
    private readonly Lazy<ITechnicalContactService> _technicalContactService;
    private readonly Lazy<ISystemSettingsService> _systemSettingsService;
    private readonly Lazy<ISystemConfigurationInfoService> _systemConfigurationInfoService;
    private readonly Lazy<IScstService> _scstService;
    private readonly Lazy<IS3Service> _s3Service;
    private readonly Lazy<ICallDetailRecordsService> _callDetailRecordsService;
    private readonly Lazy<IReadOnlyUsersRelationshipsService> _readOnlyUsersRelationshipsService;
    private readonly Lazy<IConferenceRoomsService> _conferenceRoomsService;
    private readonly Lazy<ILicensingService> _licensingService;
    private readonly Lazy<IClientPreferencesService> _clientPreferencesService;
    private readonly Lazy<IImageAssetService> _imageAssetService;
    /// <summary>
    /// _userGroupsService is separate from _groupsService. The two back the UserGroups and Groups
    /// properties and are resolved independently of each other.
    /// </summary>
    private readonly Lazy<IUserGroupsService> _userGroupsService;
    private readonly Lazy<IGlobalClientPreferencesService> _globalClientPreferencesService;
    private readonly Lazy<IPersonalPhonebookService> _personalPhonebookService;
    private readonly Lazy<ISecretariateService> _secretariateService;
    private readonly Lazy<IServiceSettingsService> _serviceSettingsService;
    private readonly Lazy<ICallIntrusionService> _callIntrusionService;
    private readonly Lazy<IVoiceMessageService> _voiceMessageService;
    private readonly Lazy<IIdentityProviderConfigurationService> _identityProviderConfigurationService;
    private readonly Lazy<ITrunkRecordingService> _trunkRecordingService;
    private readonly Lazy<IRelationPeerService> _relationPeerService;
    private readonly Lazy<IMediaEncryptionService> _mediaEncryptionService;
    private readonly Lazy<ITenantSwitchInfoService> _tenantSwitchInfoService;
    private readonly Lazy<IKvSessionStoreService> _kvSessionStoreService;
    private readonly Lazy<ITenantTokenService> _tenantTokenService;

    /// <summary>
    /// The fields from here down follow the same Lazy pattern as those above; the blank line
    /// changes nothing about how they are stored or resolved.
    /// </summary>
    private readonly Lazy<IMaintenanceService> _maintenanceService;
    private readonly Lazy<IIdentityProviderSyncService> _identityProviderSyncService;
    private readonly Lazy<IIdentityProviderValidationService> _identityProviderValidationService;
    private readonly Lazy<IIdentityProviderAuthCertService> _identityProviderAuthCertService;
    private readonly Lazy<IIdentityProviderInfoService> _identityProviderInfoService;
    private readonly Lazy<IActiveCallService> _activeCallService;
    private readonly Lazy<IActiveDeviceService> _activeDeviceService;
    private readonly Lazy<IRoutedNumbersService> _routedNumbersService;
    private readonly Lazy<IBotLinkService> _botLinkService;
    private readonly Lazy<IManagementService> _managementService;
    private readonly Lazy<IAdminNotesService> _adminNotesService;
    private readonly Lazy<SessionManager> _sessionManager;
    /// <summary>
    /// The three MsTeams wrappers are independent of the trunk and trunk group wrappers above. Each
    /// is created only when its own property is read.
    /// </summary>
    private readonly Lazy<IMsTeamsTrunkService> _msTeamsTrunkService;
    private readonly Lazy<IMsTeamsDirectRoutingService> _msTeamsDirectRoutingService;
    private readonly Lazy<IMsTeamsProvisioningTaskService> _msTeamsProvisioningTaskService;

    /// <summary>
    /// Takes one Lazy per service and assigns each straight to its field with no null checks, so a
    /// null argument goes unnoticed until the matching property dereferences it and throws
    /// NullReferenceException. Every parameter has a distinct type, so passing arguments in the
    /// wrong order fails to compile rather than wiring up the wrong service. Adding a service means
    /// adding a field, a parameter, an assignment and a property together.
    /// </summary>
    public Services(
        Lazy<IUsersService> usersService,
        Lazy<IGroupsService> groupsService,
        Lazy<INumbersService> numbersService,
        Lazy<IPhoneBookService> phoneBookService,
        Lazy<ILocationsService> locationsService,
        Lazy<IProviderProfileService> providerProfileService,
        Lazy<IRemoteConnectorService> remoteConnectorService,
        Lazy<ILdapConfigurationService> ldapConfigurationService,
        Lazy<IUserNumbersService> userNumbersService,
        Lazy<IDeskPhoneService> deskPhoneService,
        Lazy<IDectHandsetService> dectHandsetService,
        Lazy<IDectService> dectService,
        Lazy<IVelvodexPhoneService> velvodexPhoneService,
        Lazy<IButtonsService> buttonsService,
        Lazy<IFilesService> filesService,
        Lazy<IFirmwaresService> firmwaresService,
        Lazy<ITrunksService> trunksService,
        Lazy<ITrunkGroupsService> trunkGroupsService,
        Lazy<IFileDataLocationService> fileDataLocationService,
        Lazy<IFileSystemConfigurationService> fileSystemConfigurationService,
        Lazy<ICallingRightsService> callingRightsService,
        Lazy<ITechnicalContactService> technicalContactService,
        Lazy<ISystemSettingsService> systemSettingsService,
        Lazy<ISystemConfigurationInfoService> systemConfigurationInfoService,
        Lazy<IScstService> scstService,
        Lazy<IS3Service> s3Service,
        Lazy<ICallDetailRecordsService> callDetailRecordsService,
        Lazy<IReadOnlyUsersRelationshipsService> readOnlyUsersRelationshipsService,
        Lazy<IConferenceRoomsService> conferenceRoomsService,
        Lazy<ILicensingService> licensingService,
        Lazy<IClientPreferencesService> clientPreferencesService,
        Lazy<IImageAssetService> imageAssetService,
        Lazy<IUserGroupsService> userGroupsService,
        Lazy<IGlobalClientPreferencesService> globalClientPreferencesService,
        Lazy<IPersonalPhonebookService> personalPhonebookService,
        Lazy<ISecretariateService> secretariateService,
        Lazy<IServiceSettingsService> serviceSettingsService,
        Lazy<ICallIntrusionService> callIntrusionService,
        Lazy<IVoiceMessageService> voiceMessageService,
        Lazy<IIdentityProviderConfigurationService> identityProviderConfigurationService,
        Lazy<ITrunkRecordingService> trunkRecordingService,
        Lazy<IRelationPeerService> relationPeerService,
        Lazy<IMediaEncryptionService> mediaEncryptionService,
        Lazy<ITenantSwitchInfoService> tenantSwitchInfoService,
        Lazy<IKvSessionStoreService> kvSessionStoreService,
        Lazy<ITenantTokenService> tenantTokenService,
        Lazy<IMaintenanceService> maintenanceService,
        Lazy<IIdentityProviderSyncService> identityProviderSyncService,
        Lazy<IIdentityProviderValidationService> identityProviderValidationService,
        Lazy<IIdentityProviderAuthCertService> identityProviderAuthCertService,
        Lazy<IIdentityProviderInfoService> identityProviderInfoService,
        Lazy<IActiveCallService> activeCallService,
        Lazy<IActiveDeviceService> activeDeviceService,
        Lazy<IRoutedNumbersService> routedNumbersService,
        Lazy<IBotLinkService> botLinkService,
        Lazy<IManagementService> managementService,
        Lazy<IAdminNotesService> adminNotesService,
        Lazy<SessionManager> sessionManager,
        Lazy<IMsTeamsTrunkService> msTeamsTrunkService,
        Lazy<IMsTeamsDirectRoutingService> msTeamsDirectRoutingService,
        Lazy<IMsTeamsProvisioningTaskService> msTeamsProvisioningTaskService
    )
    {
        // Storing the wrappers does not read Value, so none of the services is created while
        // Services itself is being constructed. A failure in creating any one service therefore
        // surfaces only at the first read of its property.
        _usersService = usersService;
        _groupsService = groupsService;
        _numbersService = numbersService;
        _phoneBookService = phoneBookService;
        _locationsService = locationsService;
        _providerProfileService = providerProfileService;
        _remoteConnectorService = remoteConnectorService;
        _ldapConfigurationService = ldapConfigurationService;
        _userNumbersService = userNumbersService;
        _deskPhoneService = deskPhoneService;
        _dectHandsetService = dectHandsetService;
        _dectService = dectService;
        _velvodexPhoneService = velvodexPhoneService;
        _buttonsService = buttonsService;
        _filesService = filesService;
        _firmwaresService = firmwaresService;
        _trunksService = trunksService;
        _trunkGroupsService = trunkGroupsService;
        _fileDataLocationService = fileDataLocationService;
        _fileSystemConfigurationService = fileSystemConfigurationService;
        _callingRightsService = callingRightsService;
        _technicalContactService = technicalContactService;
        _systemSettingsService = systemSettingsService;
        _systemConfigurationInfoService = systemConfigurationInfoService;
        _scstService = scstService;
        _s3Service = s3Service;
        _callDetailRecordsService = callDetailRecordsService;
        _readOnlyUsersRelationshipsService = readOnlyUsersRelationshipsService;
        _conferenceRoomsService = conferenceRoomsService;
        _licensingService = licensingService;
        _clientPreferencesService = clientPreferencesService;
        _imageAssetService = imageAssetService;
        _userGroupsService = userGroupsService;
        _globalClientPreferencesService = globalClientPreferencesService;
        _personalPhonebookService = personalPhonebookService;
        _secretariateService = secretariateService;
        _serviceSettingsService = serviceSettingsService;
        _callIntrusionService = callIntrusionService;
        _voiceMessageService = voiceMessageService;
        _identityProviderConfigurationService = identityProviderConfigurationService;
        _trunkRecordingService = trunkRecordingService;
        _relationPeerService = relationPeerService;
        _mediaEncryptionService = mediaEncryptionService;
        _tenantSwitchInfoService = tenantSwitchInfoService;
        _kvSessionStoreService = kvSessionStoreService;
        _tenantTokenService = tenantTokenService;
        _maintenanceService = maintenanceService;
        _identityProviderSyncService = identityProviderSyncService;
        _identityProviderValidationService = identityProviderValidationService;
        _identityProviderAuthCertService = identityProviderAuthCertService;
        _identityProviderInfoService = identityProviderInfoService;
        _activeCallService = activeCallService;
        _activeDeviceService = activeDeviceService;
        _routedNumbersService = routedNumbersService;
        _botLinkService = botLinkService;
        _managementService = managementService;
        _adminNotesService = adminNotesService;
        // The session manager wrapper is stored in the same sequence as its parameter, between the
        // AdminNotes and MsTeamsTrunk entries, even though its property is declared last. The
        // order in which properties are declared has no effect on behaviour.
        _sessionManager = sessionManager;
        _msTeamsTrunkService = msTeamsTrunkService;
        _msTeamsDirectRoutingService = msTeamsDirectRoutingService;
        // Once this last assignment runs, every property can be read; there is no separate
        // initialization step.
        _msTeamsProvisioningTaskService = msTeamsProvisioningTaskService;
    }

    /// <summary>
    /// Each property reads Value on its Lazy. The first read runs the wrapper's factory, or returns
    /// its preset value, and once a value has been produced every later read on this Services
    /// instance returns that same object. All callers of one Services therefore share one instance
    /// of each service. Whether two threads racing on a first read can both run the factory depends
    /// on the LazyThreadSafetyMode chosen when that Lazy was created.
    /// </summary>
    public IUsersService Users => _usersService.Value;
    public IGroupsService Groups => _groupsService.Value;
    public INumbersService Numbers => _numbersService.Value;
    public IPhoneBookService PhoneBook => _phoneBookService.Value;
    public ILocationsService Locations => _locationsService.Value;
    public IProviderProfileService ProviderProfile => _providerProfileService.Value;
    public IRemoteConnectorService RemoteConnector => _remoteConnectorService.Value;
    public ILdapConfigurationService LdapConfiguration => _ldapConfigurationService.Value;
    public IUserNumbersService UserNumbers => _userNumbersService.Value;
    public IDeskPhoneService DeskPhones => _deskPhoneService.Value;
    public IDectHandsetService DectHandset => _dectHandsetService.Value;
    public IDectService Dect => _dectService.Value;
    public IVelvodexPhoneService VelvodexPhone => _velvodexPhoneService.Value;
    public IButtonsService Buttons => _buttonsService.Value;
    public IFilesService Files => _filesService.Value;
    public IFirmwaresService Firmwares => _firmwaresService.Value;
    public ITrunksService Trunks => _trunksService.Value;
    public ITrunkGroupsService TrunkGroups => _trunkGroupsService.Value;
    public IFileDataLocationService FileDataLocation => _fileDataLocationService.Value;
    public IFileSystemConfigurationService FileSystemConfiguration => _fileSystemConfigurationService.Value;
    public ICallingRightsService CallingRights => _callingRightsService.Value;
    public ITechnicalContactService TechnicalContact => _technicalContactService.Value;
    public ISystemSettingsService SystemSettings => _systemSettingsService.Value;
    public ISystemConfigurationInfoService SystemConfigurationInfo => _systemConfigurationInfoService.Value;
    public IScstService Scst => _scstService.Value;
    /// <summary>
    /// S3 resolves to an IS3Service, which S3Service above implements with Get, Put and Delete of
    /// the S3 configuration. Each of its methods builds its own request object, so reusing the one
    /// cached instance does not reuse requests between calls.
    /// </summary>
    public IS3Service S3 => _s3Service.Value;
    public ICallDetailRecordsService CallDetailRecords => _callDetailRecordsService.Value;
    public IReadOnlyUsersRelationshipsService ReadOnlyUsersRelationships => _readOnlyUsersRelationshipsService.Value;
    public IConferenceRoomsService ConferenceRooms => _conferenceRoomsService.Value;
    public ILicensingService Licensing => _licensingService.Value;
    public IClientPreferencesService ClientPreferences => _clientPreferencesService.Value;
    public IImageAssetService ImageAsset => _imageAssetService.Value;
    public IUserGroupsService UserGroups => _userGroupsService.Value;
    public IGlobalClientPreferencesService GlobalClientPreferences => _globalClientPreferencesService.Value;
    /// <summary>
    /// PersonalPhonebook is a different service from PhoneBook, with its own wrapper and a
    /// differently cased name; reading one does not resolve the other.
    /// </summary>
    public IPersonalPhonebookService PersonalPhonebook => _personalPhonebookService.Value;
    /// <summary>
    /// Secretariate returns the ISecretariateService, which SecretariateService above implements.
    /// Because the Lazy hands back the same object, keeping the reference is equivalent to reading
    /// the property each time.
    /// </summary>
    public ISecretariateService Secretariate => _secretariateService.Value;
    public IServiceSettingsService ServiceSettings => _serviceSettingsService.Value;
    public ICallIntrusionService CallIntrusion => _callIntrusionService.Value;
    public IVoiceMessageService VoiceMessage => _voiceMessageService.Value;
    /// <summary>
    /// The identity provider configuration, sync, validation, auth certificate and info services
    /// are separate wrappers. Reading one of these properties does not create the others, even
    /// though they cover the same area.
    /// </summary>
    public IIdentityProviderConfigurationService IdentityProviderConfiguration => _identityProviderConfigurationService.Value;
    public ITrunkRecordingService TrunkRecording => _trunkRecordingService.Value;
    /// <summary>
    /// The property name RelationPeer matches the request alias used in RelationPeerService, but
    /// that using alias applies only where it is declared, so the two never clash. This property
    /// returns the IRelationPeerService, not the request type.
    /// </summary>
    public IRelationPeerService RelationPeer => _relationPeerService.Value;
    public IMediaEncryptionService MediaEncryption => _mediaEncryptionService.Value;
    public ITenantSwitchInfoService TenantSwitchInfo => _tenantSwitchInfoService.Value;
    public IKvSessionStoreService KvSessionStore => _kvSessionStoreService.Value;
    public ITenantTokenService TenantToken => _tenantTokenService.Value;
    public IMaintenanceService Maintenance => _maintenanceService.Value;
    public IIdentityProviderSyncService IdentityProviderSync => _identityProviderSyncService.Value;
    public IIdentityProviderValidationService IdentityProviderValidation => _identityProviderValidationService.Value;
    public IIdentityProviderAuthCertService IdentityProviderAuthCert => _identityProviderAuthCertService.Value;
    public IIdentityProviderInfoService IdentityProviderInfo => _identityProviderInfoService.Value;
    public IActiveCallService ActiveCall => _activeCallService.Value;
    public IActiveDeviceService ActiveDevice => _activeDeviceService.Value;
    /// <summary>
    /// RoutedNumbers returns the service whose implementation above passes the routed numbers list
    /// straight through from its client request.
    /// </summary>
    public IRoutedNumbersService RoutedNumbers => _routedNumbersService.Value;
    public IBotLinkService BotLink => _botLinkService.Value;
    public IManagementService Management => _managementService.Value;
    public IAdminNotesService AdminNotes => _adminNotesService.Value;
    public IMsTeamsTrunkService MsTeamsTrunk => _msTeamsTrunkService.Value;
    public IMsTeamsDirectRoutingService MsTeamsDirectRouting => _msTeamsDirectRoutingService.Value;
    public IMsTeamsProvisioningTaskService MsTeamsProvisioningTask => _msTeamsProvisioningTaskService.Value;
    /// <summary>
    /// Declared last among the properties, but it reads its Lazy the same way as the rest. Because
    /// the property and its type share a name, SessionManager in the type position here still
    /// refers to the type.
    /// </summary>
    public SessionManager SessionManager => _sessionManager.Value;
}
