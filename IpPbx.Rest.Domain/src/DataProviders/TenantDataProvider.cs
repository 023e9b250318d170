/*
 * Gives one object through which tenant-level work reaches its data providers, plus some
 * server-wide operations of its own. The constructor builds the providers from the data provider
 * context; some also receive this object or a sibling provider, so the order of assignments
 * matters. Profiles is built only when first read. The call detail record methods read and write
 * the global configuration through libManager and check paths and connection strings with
 * AdminFacade, and the file methods find a month's files from the configured text-file path. API
 * requests are stored, read and removed through ApiRequestList.
 */
using System;
using System.ComponentModel.DataAnnotations;
using IpPbx.Rest.Domain.AsyncRequest;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using IpPbx.Rest.Domain.DataProviders.UserDataProviders;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Proxies.GlobalConfig;
using TorveRia.WSAdminFacade;
using IFunctionalPermissionsDP = IpPbx.Rest.Domain.DataProviders.TenantDataProviders.IFunctionalPermissionsDP;
using IGroupsDP = IpPbx.Rest.Domain.DataProviders.TenantDataProviders.IGroupsDP;
using IRelationsDP = IpPbx.Rest.Domain.DataProviders.TenantDataProviders.IRelationsDP;
using FunctionalPermissionsDP = IpPbx.Rest.Domain.DataProviders.TenantDataProviders.FunctionalPermissionsDP;
using GroupsDP = IpPbx.Rest.Domain.DataProviders.TenantDataProviders.GroupsDP;
using RelationsDP = IpPbx.Rest.Domain.DataProviders.TenantDataProviders.RelationsDP;

namespace IpPbx.Rest.Domain.DataProviders
{
    public class TenantDataProvider : DataProvider, ITenantDataProvider
    {
        /// <summary>
        /// Holds the Profiles provider until the property is first read; after that every read
        /// returns the same instance.
        /// </summary>
        private readonly Lazy<IProfilesDP> lazyProfiles;
        public ICallingRightsProfileDP CallingRights { get; private set; }
        public IFunctionalPermissionsDP FunctionalPermissions { get; private set; }

        public IUserDP Users { get; private set; }
        public IUserAuthenticationDP UserAuthentication { get; private set; }
        public IGroupsDP Groups { get; private set; }
        public ILocationsDP Locations { get; private set; }
        public IHardphonesDP Hardphones { get; private set; }
        public IDectSystemsDP DectSystems { get; private set; }
        public IVoiceCodecDP VoiceCodecs { get; private set; }
        public IAlternativeNumbersDP AlternativeNumbers { get; private set; }

        public ICertificatesDP Certificates { get; private set; }
        public IDevicesDP Devices { get; private set; }
        public IRelationsDP Relations { get; private set; }
        public IConferenceRoomsDP ConferenceRooms { get; private set; }

        public INumberMappingsDP NumberMappings { get; private set; }

        public IActiveCallsDP ActiveCalls { get; private set; }

        public IPhoneNumberDP PhoneNumbers { get; private set; }

        public IFilesDP Files { get; private set; }

        public IGlobalAudioFilesDP GlobalAudioFiles { get; private set; }
        public IAnnouncementsDP Announcements { get; private set; }
        public IGlobalVoicemailsDP GlobalVoicemails { get; private set; }

        public IAdministrationLogDP AdministrationLog { get; private set; }

        public IPhoneBookDP PhoneBook { get; private set; }

        public IPrinterDP Printers { get; private set; }

        public ICallConfigurationDP CallConfiguration { get; private set; }
        public IButtonsDP Buttons { get; private set; }
        public ILineKeyDP LineKeys { get; private set; }
        public ISpeedDialsDP SpeedDials { get; private set; }
        public IWelcomeEmailDP WelcomeEmail { get; private set; }
        public IPhoneManagerDP PhoneManager { get; private set; }

        public IUserAddOnFeaturesDP UserAddOnFeatures { get; private set; }

        public IActivationDP Activation { get; private set; }

        public ILicensesDP Licensing { get; private set; }

        public IProfilesDP Profiles
        {
            get { return lazyProfiles.Value; }
        }

        public INumberRangesDP NumberRanges { get; private set; }
        public IMediaEncriptionDP MediaEncription { get; private set; }
        public ITrunksDP Trunks { get; private set; }
        public ITrunkGroupDP TrunkGroup { get; private set; }
        public IFirmwaresDP Firmwares { get; private set; }
        public IProductInfoDP ProductInfos { get; private set; }

        public ISystemSettingsDP SystemSettings { get; private set; }

        public IServerDP Server { get; private set; }

        public IGlobalClientPreferencesDP ClientPreferences { get; private set; }

        public IGeneralInfoDP GeneralInfo { get; private set; }

        public IConnectedSitesDP ConnectedSites { get; private set; }

        public IRemoteServicesDP RemoteServices { get; private set; }
        public IGlobalSkinFilesDP GlobalSkinFiles { get; private set; }

        public ISpecialServiceSettingsDP SpecialServiceSettings { get; private set; }

        public ITrunkRecordingDP TrunkRecordings { get; private set; }

        public ITenantSwitchInfoDP TenantSwitchInfo { get; private set; }

        public ITenantTokenDP TenantToken { get; private set; }

        public IRoutedNumbersDP RoutedNumbers { get; private set; }
        /// <summary>
        /// Unlike the other providers, this one has a public setter, so any caller can replace it
        /// after construction.
        /// </summary>
        public IBotLinksDP BotLinks { get; set; }


        public IMsTeamsTrunkDP MsTeamsTrunk { get; private set; }

        public IFederatedIdentityDP FederatedIdentity { get; private set; }

        public TenantDataProvider(DataProviderContext dataProviderContext) : base(dataProviderContext)
        {
            CallingRights = new CallingRightsProfileDP(DataProviderContext);
            FunctionalPermissions = new FunctionalPermissionsDP(DataProviderContext);
            CallConfiguration = new CallConfigurationDP(DataProviderContext);
            Buttons = new ButtonsDP(DataProviderContext);
            LineKeys = new LineKeyDP(DataProviderContext);
            SpeedDials = new SpeedDialsDP(DataProviderContext);
            WelcomeEmail = new WelcomeEmailDP(DataProviderContext);
            Hardphones = new HardphonesDP(DataProviderContext);
            DectSystems = new DectSystemsDP(DataProviderContext);
            // UserDP gets this object before the constructor has finished; if it reads a property
            // assigned further down during its own construction, it sees null, so such a property
            // must be assigned above this line. The same holds for the other providers given this.
            Users = new UserDP(DataProviderContext, this);
            UserAuthentication = new UserAuthenticationDP(DataProviderContext);
            Groups = new GroupsDP(DataProviderContext);
            Locations = new LocationsDP(DataProviderContext);
            VoiceCodecs = new VoiceCodecDP(DataProviderContext);
            AlternativeNumbers = new AlternativeNumbersDP(DataProviderContext);
            Certificates = new CertificatesDP(DataProviderContext);
            Devices = new DevicesDP(DataProviderContext);
            Relations = new RelationsDP(DataProviderContext);
            PhoneNumbers = new PhoneNumberDP(DataProviderContext);
            // Needs PhoneNumbers, which is assigned above, and ConferenceRooms on the next line
            // needs this one, so these three lines must stay in this order.
            NumberMappings = new NumberMappingsDP(DataProviderContext, PhoneNumbers);
            ConferenceRooms = new ConferenceRoomsDP(DataProviderContext, NumberMappings);
            ActiveCalls = new ActiveCallsDP(DataProviderContext);
            Files = new FilesDP(DataProviderContext);
            GlobalAudioFiles = new GlobalAudioFilesDP(DataProviderContext, this);
            Announcements = new AnnouncementsDP(DataProviderContext);
            GlobalVoicemails = new GlobalVoicemailsDP(DataProviderContext, this);
            AdministrationLog = new AdministrationLogDP(DataProviderContext);
            PhoneBook = new PhoneBookDP(DataProviderContext, this);
            Printers = new PrinterDP(DataProviderContext);
            PhoneManager = new PhoneManagerDP(DataProviderContext);

            UserAddOnFeatures = new UserAddOnFeaturesDP(DataProviderContext);

            Licensing = new TenantDataProviders.LicensesDP(DataProviderContext);
            Activation = new TenantDataProviders.ActivationDP(DataProviderContext);

            lazyProfiles = new Lazy<IProfilesDP>(() => new ProfilesDP(DataProviderContext));
            NumberRanges = new NumberRangesDP(DataProviderContext);
            MediaEncription = new MediaEncriptionDP(DataProviderContext);
            Trunks = new TrunksDP(DataProviderContext);
            TrunkGroup = new TrunkGroupDP(DataProviderContext);
            Firmwares = new FirmwaresDP(DataProviderContext);
            ProductInfos = new ProductInfoDP(DataProviderContext);
            SystemSettings = new SystemSettingsDP(DataProviderContext);
            Server = new ServerDP(DataProviderContext);
            ClientPreferences = new GlobalClientPreferencesDP(DataProviderContext);
            GeneralInfo = new GeneralInfoDP(DataProviderContext);
            ConnectedSites = new ConnectedSitesDP(DataProviderContext);
            RemoteServices = new RemoteServicesDP(DataProviderContext);
            GlobalSkinFiles = new GlobalSkinFilesDP(DataProviderContext, this);
            SpecialServiceSettings = new SpecialServiceSettingsDP(DataProviderContext);
            TrunkRecordings = new TrunkRecordingDP(DataProviderContext);
            TenantSwitchInfo = new TenantSwitchInfoDP(DataProviderContext);
            TenantToken = new TenantTokenDP(DataProviderContext);
            BotLinks = new BotLinksDP(DataProviderContext);
            MsTeamsTrunk = new MsTeamsTrunkDP(DataProviderContext);
            FederatedIdentity = new FederatedIdentityDP(dataProviderContext);
            RoutedNumbers = new RoutedNumbersDP(DataProviderContext);
        }

        /// <summary>
        /// Hands the length straight to AdminFacade; no range check is done here.
        /// </summary>
        public string GetUnusedPin(byte pinLength)
        {
            return AdminFacade.GetUnusedPin(pinLength);
        }

        /// <summary>The SNTP server the phones are given, as the DCF service keeps it.</summary>
        public string GetSntpServer()
        {
            return libManager.GetDcfFacade().GetSntpServer();
        }

        public InstallationType GetInstallationType(bool isVelvodexOnUser)
        {
            // A VelvodexOn user always reports VelvodexOn without asking libManager; otherwise the
            // installation type comes from libManager.
            return isVelvodexOnUser ? InstallationType.VelvodexOn : libManager.GetInstallationType();
        }

        /// <summary>
        /// Copies cfg onto the global config entry and saves it with Update(true), then writes the
        /// file retention days as a separate Server/CDR item. Each ValidationException is thrown
        /// before Update runs, so a rejected configuration is not saved through the entry, although
        /// the entry object may already hold some new values.
        /// </summary>
        public void SetCallDetailRecordsConfiguration(CallDetailRecordsConfiguration cfg)
        {
            GlobalConfigEntry configEntry = libManager.GetGlobalConfigEntry();
            GlobalConfigItems gcItems = libManager.GetGlobalConfigItems();
            // validate CDR file path
            if (cfg.Mode == CallDetailRecordsMode.Textfile)
            {
                if (string.IsNullOrEmpty(cfg.TextFilePath))
                    throw new ValidationException("The server cannot write call detail records to empty path");
                // Collapses doubled backslashes to single ones, e.g. C:\\cdr\\ becomes C:\cdr\,
                // and the collapsed form is both checked and stored.
                string path = cfg.TextFilePath.Replace("\\\\", "\\");

                // AdminFacade answers with an error code; only 0 lets the path through.
                int errorCode = AdminFacade.CheckCDRFilePath(path);
                if (errorCode != 0)
                    throw new ValidationException("The server cannot write call detail records to path " + path);

                // The folder changes only in Textfile mode; in the other modes the stored folder
                // keeps its earlier value.
                configEntry.CDRFileFolder = path;
            }
            configEntry.CDRRetentionDays = cfg.DbRetentionDays;
            // The cast maps the mode by its numeric value, so the two enums must keep matching
            // values.
            configEntry.LogCDRMode = (TorveRia.Proxies.GlobalConfig.SLogCDRMode)(cfg.Mode);
            // Stored size is 1024 times the given value, e.g. 10 becomes 10240;
            // GetCallDetailRecordsConfiguration divides by 1024 again.
            configEntry.MaxCDRFileSize = cfg.MaxCdrFileSize * 1024;
            // Rotation is turned off only when the size limit is 0 and file retention days are
            // nonzero; e.g. size 0 with retention 30 gives false, while size 0 with retention 0,
            // or any nonzero size, gives true.
            if (cfg.MaxCdrFileSize == 0 && cfg.FileRetentionDays != 0)
                configEntry.CDRFileRotation = false;
            else
                configEntry.CDRFileRotation = true;
            // An empty connection string clears the stored one in every mode; a non-empty one is
            // tested and stored only in Database mode, and otherwise the stored string stays as it
            // was.
            if (string.IsNullOrEmpty(cfg.OdbcConnectionString))
                configEntry.SetCDRDBConnNull();
            else if (cfg.Mode == CallDetailRecordsMode.Database)
            {
                if (!IsValidCDRConnectionString(cfg.OdbcConnectionString))
                    throw new ValidationException("Could not connect to the database, using the given connection string");
                configEntry.CDRDBConn = cfg.OdbcConnectionString;
            }
            configEntry.HiddenCDRNumberDigits = cfg.HiddenDigitsNumber;
            configEntry.Update(true);
            // File retention lives outside the config entry as a Server/CDR DeleteAfterDays item,
            // and it is written only after the entry's Update has returned.
            gcItems.WriteGlobalConfigItem("Server", "CDR", "DeleteAfterDays", cfg.FileRetentionDays);
        }

        /// <summary>
        /// Reads back from the same places SetCallDetailRecordsConfiguration writes to: the config
        /// entry, the Server/CDR DeleteAfterDays item (read with 0 as the last argument) and the
        /// maximum retention days from the config enum. Mode is cast back by its numeric value, and
        /// the size is divided by 1024.
        /// </summary>
        public CallDetailRecordsConfiguration GetCallDetailRecordsConfiguration()
        {
            GlobalConfigEnum gcEnum = libManager.GetGlobalConfigEnum();
            GlobalConfigEntry configEntry = libManager.GetGlobalConfigEntry();
            GlobalConfigItems gcItems = libManager.GetGlobalConfigItems();
            return new CallDetailRecordsConfiguration
            {
                OdbcConnectionString = configEntry.CDRDBConn,
                DbRetentionDays = configEntry.CDRRetentionDays,
                TextFilePath = configEntry.CDRFileFolder,
                Mode = (IpPbx.Rest.Domain.TenantDomain.CallDetailRecordsMode)(configEntry.LogCDRMode),
                MaxCdrFileSize = configEntry.MaxCDRFileSize / 1024,
                HiddenDigitsNumber = configEntry.HiddenCDRNumberDigits,
                FileRetentionDays = gcItems.ReadGlobalConfigIntItem("Server", "CDR", "DeleteAfterDays", 0),
                MaxRetentionDays = gcEnum.GetMaxCdrRetentionDays()
            };
        }


        /// <summary>
        /// Only the error code from the out parameter is checked; the connection string counts as
        /// valid when that code is 0.
        /// </summary>
        public bool IsValidCDRConnectionString(string connectionString)
        {
            int errorCode;
            AdminFacade.TestCDRDBConnection(connectionString, out errorCode);
            return errorCode == 0;
        }

        /// <summary>
        /// The month's call detail record files, their content one after the other in name order;
        /// a month without files is not found.
        /// </summary>
        public byte[] GetCallDetailRecords(int year, int month)
        {
            // GetCallDetailRecordFiles can throw when no folder can be derived from TextFilePath,
            // and that happens before the empty check.
            string[] files = GetCallDetailRecordFiles(year, month);
            if (files.Length == 0)
                throw new Infrastructure.NotFoundException($"No call detail records of {year}-{month:00}");
            using (var content = new System.IO.MemoryStream())
            {
                // The bytes are appended with nothing between files, so a file that does not end
                // in a newline runs straight into the next one.
                foreach (string file in files)
                {
                    byte[] bytes = System.IO.File.ReadAllBytes(file);
                    content.Write(bytes, 0, bytes.Length);
                }
                return content.ToArray();
            }
        }

        /// <summary>
        /// Deletes the month's call detail record files and answers how many there were.
        /// </summary>
        public int DeleteCallDetailRecords(int year, int month)
        {
            // A month with no files deletes nothing and returns 0 instead of throwing, unlike
            // GetCallDetailRecords. If one File.Delete throws, the files already deleted stay
            // deleted and no count is returned.
            string[] files = GetCallDetailRecordFiles(year, month);
            foreach (string file in files)
                System.IO.File.Delete(file);
            return files.Length;
        }

        /// <summary>
        /// The files the server writes in Textfile mode beside TextFilePath (the folder and file
        /// name the portal joins) whose name begins with cdrYYYY-MM, e.g. cdr2026-11-01.csv.
        /// </summary>
        private string[] GetCallDetailRecordFiles(int year, int month)
        {
            // The whole configuration is read only for TextFilePath. GetDirectoryName keeps the
            // folder part, e.g. C:\cdr\cdr.csv gives C:\cdr. A null or root path gives null, and a
            // bare file name gives an empty string; Directory.GetFiles then throws on either.
            string folder = System.IO.Path.GetDirectoryName(GetCallDetailRecordsConfiguration().TextFilePath);
            // The month is padded to two digits, so March 2026 searches for cdr2026-03*. Only the
            // folder itself is searched, not its subfolders.
            string[] files = System.IO.Directory.GetFiles(folder, string.Format("cdr{0}-{1:00}*", year, month));
            // Ordinal sorting gives the same name order whatever the culture or the order the file
            // system lists files in; for names like cdr2026-11-01.csv that is day order.
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }

        public bool IsNameUnique(string name, EntityIdentifierType entityType, int id = 0)
        {
            return AdminFacade.IsNameUniqueWithinVelvodexWare(name, entityType, id);
        }

        /// <summary>
        /// Creates the request with a new Guid, the current user, the current time and Running
        /// status, stores it, and returns it so the caller can later pass it to UpdateApiRequest or
        /// use its RequestId with GetApiRequest and DeleteApiRequest.
        /// </summary>
        public ApiRequest SaveApiRequest(ApiRequestType type, string requestDocument)
        {
            var request = new ApiRequest
            {
                Type = type,
                RequestDocument = requestDocument,
                CreatedAt = DateTimeOffset.Now,
                CreatedBy = AdminFacade.GetCurrentUserID(),
                RequestId = Guid.NewGuid(),
                Status = ApiRequestStatus.Running
            };

            ApiRequestList.PutApiRequest(request);
            return request;
        }

        /// <summary>
        /// Uses the same PutApiRequest call that SaveApiRequest uses to store a new request.
        /// </summary>
        public void UpdateApiRequest(ApiRequest request)
        {
            ApiRequestList.PutApiRequest(request);
        }

        public ApiRequest GetApiRequest(Guid id)
        {
            return ApiRequestList.GetApiRequest(id);
        }

        public void DeleteApiRequest(Guid id)
        {
            ApiRequestList.DeleteApiRequest(id);
        }
    }
}
