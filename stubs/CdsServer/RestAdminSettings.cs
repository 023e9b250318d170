// Stand-in for the configuration server: the tenant's admin settings that the REST API's admin
// routes read and write (admin notes, connected sites, file-system, S3 and file data location
// configuration, technical contact, special service settings, a user's client switches and web
// info, identity federation endpoints, LDAP and system configuration info, retention limits, web
// extensions, Teams provisioning tasks, trunk recordings, routing tables), kept in the store;
// members of the handler classes in Services.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using TorveRia.WSAdminFacade;

namespace CdsServer
{
    public partial class CdsStore
    {
        public readonly EntityTable<AdminNote> AdminNotes = new EntityTable<AdminNote>("Admin note", "Id", "Note", false);
        public readonly EntityTable<TConnectedSiteEnum.TConnectedSiteEntry> ConnectedSites =
            new EntityTable<TConnectedSiteEnum.TConnectedSiteEntry>("Connected site", "m_ConnectedIpPbxID", "m_MasterServer");
        public readonly EntityTable<WebExtensionFullDto> WebExtensions = new EntityTable<WebExtensionFullDto>("Web extension", "WebExtensionId", "Name");
        public readonly EntityTable<ProvisioningTaskDto> ProvisioningTasks = new EntityTable<ProvisioningTaskDto>("Provisioning task", "Id", "Item", false);
        public readonly EntityTable<TrunkRecordingViewEntry> TrunkRecordings = new EntityTable<TrunkRecordingViewEntry>("Trunk recording", "TrunkRecordingId", "Name", false);
    }

    public partial class AdminService
    {
        #region Admin notes

        public AdminNote[] GetAdminNotes() { return m_Store.AdminNotes.Where(n => true); }

        /// <summary>A new note (id 0) by the caller, or the stored note changed; a note not stored is null.</summary>
        public AdminNote AddOrUpdateAdminNote(AdminNote adminNote)
        {
            string caller = CdsCall.Account != null ? CdsCall.Account.Login : null;
            if (adminNote.Id <= 0)
            {
                adminNote.CreatedBy = caller;
                adminNote.CreatedAt = DateTimeOffset.Now;
                adminNote.LastModifiedBy = null;
                adminNote.LastModifiedAt = null;
                return m_Store.AdminNotes.Save(adminNote);
            }
            if (!m_Store.AdminNotes.Contains(adminNote.Id))
                return null;
            AdminNote stored = m_Store.AdminNotes.Get(adminNote.Id);
            stored.Note = adminNote.Note;
            stored.LastModifiedBy = caller;
            stored.LastModifiedAt = DateTimeOffset.Now;
            return m_Store.AdminNotes.Save(stored);
        }

        /// <summary>The deleted note; a note not stored is null.</summary>
        public AdminNote DeleteAdminNote(int id)
        {
            if (!m_Store.AdminNotes.Contains(id))
                return null;
            AdminNote note = m_Store.AdminNotes.Get(id);
            m_Store.AdminNotes.Delete(id);
            return note;
        }

        #endregion

        #region Connected sites

        public TConnectedSiteEnum GetConnectedSites()
        {
            return new TConnectedSiteEnum { ConnectedSitesEntries = m_Store.ConnectedSites.Where(s => true), ConnectedSitesDeletedEntries = new TConnectedSiteEnum.TConnectedSiteEntry[0] };
        }

        /// <summary>Synchronizes every connected site: each confirms now.</summary>
        public void StartFullSync(bool bRequestReply)
        {
            foreach (TConnectedSiteEnum.TConnectedSiteEntry site in m_Store.ConnectedSites.Where(s => !s.m_IsLocalSite))
            {
                site.m_LastConfirmation = DateTime.Now;
                site.m_LastConfirmation_Is_Null = false;
                m_Store.ConnectedSites.Save(site);
            }
        }

        /// <summary>Whether the site was stored (and is deleted).</summary>
        public bool DeleteConnectedSite(int iSiteID)
        {
            if (!m_Store.ConnectedSites.Contains(iSiteID))
                return false;
            m_Store.ConnectedSites.Delete(iSiteID);
            return true;
        }

        #endregion

        #region File system and S3 configuration

        /// <summary>The stored file system path and account; connected when the path is a folder here.</summary>
        public FileSystemConfigurationInfo GetFileSystemConfiguration()
        {
            return FileSystemInfo(m_Store.Item<FileSystemConfiguration>("CDS/FileSystem"));
        }

        /// <summary>"Persist" stores the configuration; any other action ("TestConnection") only tests it.</summary>
        public FileSystemConfigurationInfo PutFileSystemConfiguration(FileSystemConfiguration configuration)
        {
            if (configuration.Action == "Persist")
                m_Store.SetItem("CDS/FileSystem", configuration);
            return FileSystemInfo(configuration);
        }

        private FileSystemConfigurationInfo FileSystemInfo(FileSystemConfiguration configuration)
        {
            if (configuration == null)
                return new FileSystemConfigurationInfo();
            bool connected = !string.IsNullOrEmpty(configuration.Path) && Directory.Exists(configuration.Path);
            FileDataLocationCategories locations = FilesService.Locations(m_Store);
            return new FileSystemConfigurationInfo
            {
                Path = configuration.Path,
                UserName = configuration.Credentials != null ? configuration.Credentials.Username : null,
                Domain = configuration.Credentials != null ? configuration.Credentials.Domain : null,
                Connected = connected,
                Message = connected ? null : "The path is not a reachable folder.",
                CurrentlyInUse = new[] { locations.TrunkRecordingFileDataLocation, locations.VoiceMessageFileDataLocation, locations.FaxFileDataLocation }.Contains(FilesService.FileSystemLocation)
            };
        }

        /// <summary>The stored object storage (none: null), with whether its service answers.</summary>
        public S3ConfigurationInfo GetS3Configuration()
        {
            S3Configuration configuration = m_Store.Item<S3Configuration>("CDS/S3");
            return configuration == null ? null : S3Info(configuration);
        }

        /// <summary>"Persist" stores the configuration; "TestConnection" only tests it.</summary>
        public S3ConfigurationInfo PutS3Configuration(S3Configuration configuration)
        {
            if (configuration.Action == S3ConfigAction.Persist)
                m_Store.SetItem("CDS/S3", configuration);
            return S3Info(configuration);
        }

        public void DeleteS3Configuration() { m_Store.SetItem("CDS/S3", null); }

        private static S3ConfigurationInfo S3Info(S3Configuration configuration)
        {
            S3ConnectionStatus status = S3ConnectionStatus.Failed;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(configuration.ServiceUrl);
                request.Timeout = 5000;
                using (request.GetResponse())
                    status = S3ConnectionStatus.Connected;
            }
            catch (WebException ex)
            {
                // A service that answers, if only with an error, is reached.
                if (ex.Response != null)
                    status = S3ConnectionStatus.Connected;
            }
            catch (Exception) { }
            return new S3ConfigurationInfo
            {
                ServiceUrl = configuration.ServiceUrl,
                AccessKey = configuration.Credentials != null ? configuration.Credentials.AccessKey : null,
                S3ConnectionStatus = status
            };
        }

        #endregion

        #region Technical contact

        public TechnicalContactConfiguration GetTechnicalContactConfiguration()
        {
            return m_Store.Item("CDS/TechnicalContact", new TechnicalContactConfiguration { Type = TechnicalContactSourceType.None });
        }

        /// <summary>Stores the configuration; a user named as the contact must be stored.</summary>
        public void PutTechnicalContactConfiguration(TechnicalContactConfiguration configuration)
        {
            if (configuration.Type == TechnicalContactSourceType.User)
                m_Store.Users.Get(configuration.UserId.GetValueOrDefault());
            m_Store.SetItem("CDS/TechnicalContact", configuration);
        }

        /// <summary>The contact the configuration names: the direct one, or the user with the user's e-mail address and numbers; none: null.</summary>
        public TechnicalContact GetTechnicalContact()
        {
            TechnicalContactConfiguration configuration = GetTechnicalContactConfiguration();
            if (configuration.Type == TechnicalContactSourceType.Direct)
                return configuration.DirectContact;
            if (configuration.Type != TechnicalContactSourceType.User || !m_Store.Users.Contains(configuration.UserId.GetValueOrDefault()))
                return null;
            TorveRia.WSUser.TUserEnum.TUserEntry user = m_Store.Users.Get(configuration.UserId.Value);
            TorveRia.WSInternalNumber.TInternalNumberEnum.TInternalNumberEntry number = m_Store.InternalNumbers.Where(n => n.m_UserID == user.m_UserID && !n.m_IsFaxNumber).FirstOrDefault();
            return new TechnicalContact
            {
                Name = user.m_Name,
                EMail = user.m_EMailAddr,
                InternalNumber = number != null ? number.m_Number : null,
                PublicNumber = number != null ? Services.PublicNumbersOf(number).FirstOrDefault() : null
            };
        }

        #endregion

        #region Special service settings

        /// <summary>The services' settings, as the services stored them.</summary>
        public ServiceSetting[] GetServiceSettings()
        {
            return m_Store.Item("CDS/ServiceSettings", new List<ServiceSetting>()).ToArray();
        }

        /// <summary>
        /// Changes the stored setting of the service, host and key (one not stored is a fault); reset puts
        /// back its value as the service first stored it.
        /// </summary>
        public ServiceSetting PutServiceSetting(ServiceSetting setting, bool resetToDefault)
        {
            lock (m_Store.ConfigItems)
            {
                List<ServiceSetting> settings = m_Store.Item("CDS/ServiceSettings", new List<ServiceSetting>());
                int index = settings.FindIndex(s => s.Service == setting.Service && s.HostName == setting.HostName && s.Key == setting.Key);
                if (index < 0)
                    throw CdsFault.NotFound("Service setting", setting.Service + "@" + setting.HostName + "/" + setting.Key);
                Dictionary<string, ServiceSetting> defaults = m_Store.Item("CDS/ServiceSettings/Defaults", new Dictionary<string, ServiceSetting>());
                string key = setting.Service + "@" + setting.HostName + "/" + setting.Key;
                if (!defaults.ContainsKey(key))
                    defaults[key] = settings[index];
                m_Store.SetItem("CDS/ServiceSettings/Defaults", defaults);
                ServiceSetting stored = resetToDefault ? defaults[key] : setting;
                settings[index] = new ServiceSetting
                {
                    Service = setting.Service, HostName = setting.HostName, Key = setting.Key, ValueType = settings[index].ValueType,
                    ValueString = stored.ValueString, ValueDword = stored.ValueDword, Default = resetToDefault || setting.Default,
                    Level = setting.Level, ObscureInUI = setting.ObscureInUI
                };
                m_Store.SetItem("CDS/ServiceSettings", settings);
                return settings[index];
            }
        }

        #endregion

        #region A user's client switches and web info

        /// <summary>The switches of the user's phone client: the user's two call flags and the flags of the user's settings record.</summary>
        public ClientSettingParameters GetClientSettings(int userId)
        {
            TorveRia.WSUser.TUserEnum.TUserEntry user = m_Store.Users.Get(userId);
            ClientSettingParameters switches = new ClientSettingParameters { IsOwnNumberSuppressed = user.m_SuppressOwnNumber != 0, IsSecondCallEnabled = user.m_SecondCallEnabled != 0 };
            using (IpPbxBLOB.UserSettings settings = new IpPbxBLOB.UserSettings())
            {
                settings.SetBLOB(m_Store.UserItem<byte[]>(userId, "ProfileData", null));
                foreach (System.Reflection.PropertyInfo flag in RecordFlags())
                    flag.SetValue(switches, (int)typeof(IpPbxBLOB.UserSettings).GetField("m_b" + flag.Name).GetValue(settings) != 0);
            }
            return switches;
        }

        /// <summary>Sets the switches given (not null) of each user, with a result for each (a user not stored fails).</summary>
        public BulkAdminResult SetClientSettings(ClientSettingParameters parameters, int[] destinationUserIds)
        {
            BulkAdminResult result = new BulkAdminResult();
            foreach (int userId in destinationUserIds)
            {
                if (!m_Store.Users.Contains(userId))
                {
                    result.ResultList.Add(new SingleBulkAdminResult { UserId = userId, Succeeded = false, Message = CdsFault.NotFound("User", userId).Message });
                    continue;
                }
                TorveRia.WSUser.TUserEnum.TUserEntry user = m_Store.Users.Get(userId);
                if (parameters.IsOwnNumberSuppressed.HasValue)
                    user.m_SuppressOwnNumber = (short)(parameters.IsOwnNumberSuppressed.Value ? 1 : 0);
                if (parameters.IsSecondCallEnabled.HasValue)
                    user.m_SecondCallEnabled = (short)(parameters.IsSecondCallEnabled.Value ? 1 : 0);
                m_Store.Users.Save(user);
                using (IpPbxBLOB.UserSettings settings = new IpPbxBLOB.UserSettings())
                {
                    settings.SetBLOB(m_Store.UserItem<byte[]>(userId, "ProfileData", null));
                    foreach (System.Reflection.PropertyInfo flag in RecordFlags().Where(f => f.GetValue(parameters) != null))
                        typeof(IpPbxBLOB.UserSettings).GetField("m_b" + flag.Name).SetValue(settings, (bool)flag.GetValue(parameters) ? 1 : 0);
                    m_Store.SetUserItem(userId, "ProfileData", settings.GetBLOB());
                }
                result.ResultList.Add(new SingleBulkAdminResult { UserId = userId, Succeeded = true });
            }
            return result;
        }

        /// <summary>The switches kept in the user's settings record (m_b and their name).</summary>
        private static IEnumerable<System.Reflection.PropertyInfo> RecordFlags()
        {
            return typeof(ClientSettingParameters).GetProperties().Where(p => typeof(IpPbxBLOB.UserSettings).GetField("m_b" + p.Name) != null);
        }

        /// <summary>The user (0: the caller) as the web view lists users.</summary>
        public UserWebInfo GetUserWebAdminViewEntry(int userId)
        {
            if (userId == 0 && CdsCall.Account != null)
                userId = CdsCall.Account.UserId;
            m_Store.Users.Get(userId);
            int count;
            return GetUserWebAdminViewEx(out count, new UserViewParameters()).Single(u => u.UserID == userId);
        }

        #endregion

        #region Identity federation, LDAP and product

        /// <summary>The stored configuration of the endpoint type (none: null).</summary>
        public FederationEndpointConfiguration GetIdentityFederationEndpointConfiguration(FederationEndpointType type)
        {
            return m_Store.Item<FederationEndpointConfiguration>("CDS/FederationEndpoint/" + type);
        }

        public void PutIdentityFederationEndpointConfiguration(FederationEndpointConfiguration config)
        {
            m_Store.SetItem("CDS/FederationEndpoint/" + config.EndpointType, config);
        }

        /// <summary>Whether a configuration of the type was stored (and is deleted).</summary>
        public bool DeleteIdentityFederationEndpointConfiguration(FederationEndpointType type)
        {
            lock (m_Store.ConfigItems)
                return m_Store.ConfigItems.Remove("CDS/FederationEndpoint/" + type);
        }

        /// <summary>The stand-in makes no certificate to authenticate at an identity provider: none.</summary>
        public bool GetIdentityFederationEndpointAuthenticationCertificate(out byte[] certData, FederationEndpointType type)
        {
            certData = null;
            return false;
        }

        /// <summary>The product version is that of the contracts the server serves.</summary>
        public int GetProductInfo(out TIpPbxProductInformation3 ProductInformation)
        {
            ProductInformation = new TIpPbxProductInformation3
            {
                m_sProdVersion = typeof(IAdminFacade).Assembly.GetName().Version.ToString(), m_sLanguage = System.Globalization.CultureInfo.InstalledUICulture.Name
            };
            return 0;
        }

        /// <summary>
        /// Checks another server's link address "host[:port]" (SIP's 5060 when none): its form, its name, a
        /// connection to it (SCl5CheckLinkAddressResult). The check itself succeeds (0).
        /// </summary>
        public int CheckLinkAddress(string LinkRemoteAddress, ref int iResult)
        {
            string[] parts = (LinkRemoteAddress ?? string.Empty).Trim().Split(':');
            int port = 5060;
            if (parts.Length > 2 || Uri.CheckHostName(parts[0]) == UriHostNameType.Unknown || parts.Length == 2 && !int.TryParse(parts[1], out port))
            {
                iResult = 2;
                return 0;
            }
            IPAddress[] addresses;
            try { addresses = Dns.GetHostAddresses(parts[0]); }
            catch (System.Net.Sockets.SocketException) { addresses = new IPAddress[0]; }
            if (addresses.Length == 0)
            {
                iResult = 3;
                return 0;
            }
            using (System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient())
            {
                try { iResult = client.ConnectAsync(addresses[0], port).Wait(5000) && client.Connected ? 1 : 4; }
                catch (AggregateException) { iResult = 4; }
            }
            return 0;
        }

        /// <summary>The stored configuration of the server's LDAP directory (none until stored: empty).</summary>
        public LdapConfigurationInfo GetLdapConfigurationInfo() { return m_Store.Item("CDS/Ldap", new LdapConfigurationInfo()); }

        #endregion

        #region Web extensions

        public WebExtensionDto[] GetWebExtensions()
        {
            return m_Store.WebExtensions.Where(w => true).Select(Dto).ToArray();
        }

        /// <summary>The web extension with its content and assignments; one not stored is null.</summary>
        public WebExtensionFullDto GetWebExtension(int webExtensionId)
        {
            return m_Store.WebExtensions.Contains(webExtensionId) ? m_Store.WebExtensions.Get(webExtensionId) : null;
        }

        public WebExtensionDto AddWebExtension(WebExtensionDto webExtensionDto)
        {
            return Dto(m_Store.WebExtensions.Save(new WebExtensionFullDto
            {
                Name = webExtensionDto.Name, Description = webExtensionDto.Description, WebExtensionUserIds = new List<int>(), WebExtensionGroupIds = new List<int>()
            }));
        }

        /// <summary>Changes the name and description; one not stored is null.</summary>
        public WebExtensionDto PutWebExtension(WebExtensionDto webExtensionDto)
        {
            WebExtensionFullDto stored = GetWebExtension(webExtensionDto.WebExtensionId);
            if (stored == null)
                return null;
            stored.Name = webExtensionDto.Name;
            stored.Description = webExtensionDto.Description;
            return Dto(m_Store.WebExtensions.Save(stored));
        }

        public WebExtensionDto DeleteWebExtension(int webExtensionId)
        {
            WebExtensionFullDto stored = GetWebExtension(webExtensionId);
            if (stored != null)
                m_Store.WebExtensions.Delete(webExtensionId);
            return stored == null ? null : Dto(stored);
        }

        private static WebExtensionDto Dto(WebExtensionFullDto full)
        {
            return new WebExtensionDto { WebExtensionId = full.WebExtensionId, Name = full.Name, Description = full.Description };
        }

        #endregion

        #region Teams provisioning tasks, trunk recordings, routing tables

        /// <summary>The stored task (none: null).</summary>
        public ProvisioningTaskDto GetProvisioningTask(int id)
        {
            return m_Store.ProvisioningTasks.Contains(id) ? m_Store.ProvisioningTasks.Get(id) : null;
        }

        public void RemoveProvisioningTask(int id) { m_Store.ProvisioningTasks.Delete(id); }

        /// <summary>The stored recording (none: null).</summary>
        public TrunkRecordingViewEntry GetTrunkRecording(int trunkRecordingId)
        {
            return m_Store.TrunkRecordings.Contains(trunkRecordingId) ? m_Store.TrunkRecordings.Get(trunkRecordingId) : null;
        }

        /// <summary>The stored recordings, newest first, one page of them.</summary>
        public TrunkRecordingViewEntry[] GetTrunkRecordingView(out int totalCount, TrunkRecordingQueryParameters parameters)
        {
            TrunkRecordingViewEntry[] recordings = m_Store.TrunkRecordings.Where(r => true).OrderByDescending(r => r.StartTimeUtc).ToArray();
            totalCount = recordings.Length;
            int pageSize = parameters.PageSize.GetValueOrDefault(recordings.Length);
            return Services.Page(recordings, (parameters.Page.GetValueOrDefault(1) - 1) * pageSize, pageSize);
        }

        /// <summary>The conference rooms are the conference user's internal numbers.</summary>
        public int GetNumberOfConferenceRooms()
        {
            int[] conferenceUsers = m_Store.Users.Where(u => u.m_ConferenceUser).Select(u => u.m_UserID).ToArray();
            return m_Store.InternalNumbers.Where(n => conferenceUsers.Contains(n.m_UserID)).Length;
        }

        /// <summary>The server's built-in recording codecs (RecordingCodec 1 to 4), each with its file type.</summary>
        public RecordingCodecType[] GetRecordingCodecs()
        {
            string[][] codecs = { new[] { "1", "WAV PCM", ".wav", "audio/wav" }, new[] { "2", "WAV GSM", ".wav", "audio/wav" }, new[] { "3", "WAV G.711", ".wav", "audio/wav" }, new[] { "4", "OGG Opus", ".ogg", "audio/ogg" } };
            return codecs.Select(c => new RecordingCodecType
            {
                idField = c[0], codecnameField = c[1], extensionField = c[2], mimetypeField = c[3], encodercommandlineField = string.Empty, decodercommandlineField = string.Empty
            }).ToArray();
        }

        /// <summary>The stored routing table entries (the stand-in keeps none unless stored).</summary>
        public TRoutingTableAdminView1Enum GetRoutingTableAdminView1()
        {
            return m_Store.Item("CDS/RoutingTable", new TRoutingTableAdminView1Enum
            {
                RoutingTableAdminView1Entries = new TRoutingTableAdminView1Enum.TRoutingTableAdminView1Entry[0],
                RoutingTableAdminView1DeletedEntries = new TRoutingTableAdminView1Enum.TRoutingTableAdminView1Entry[0]
            });
        }

        /// <summary>The stored routing table entries, and the automatic ones.</summary>
        public TRoutingTableAdminView1Enum GetRoutingTableAdminView2(out TAutomaticRoutingTableAdminViewEnum tAutomaticRoutingTableEnum)
        {
            tAutomaticRoutingTableEnum = m_Store.Item("CDS/RoutingTable/Automatic", new TAutomaticRoutingTableAdminViewEnum
            {
                AutomaticRoutingTableAdminViewEntries = new TAutomaticRoutingTableAdminViewEnum.TAutomaticRoutingTableAdminViewEntry[0],
                AutomaticRoutingTableAdminViewDeletedEntries = new TAutomaticRoutingTableAdminViewEnum.TAutomaticRoutingTableAdminViewEntry[0]
            });
            return GetRoutingTableAdminView1();
        }

        #endregion
    }

    public partial class FilesService
    {
        internal const string DatabaseLocation = "1", FileSystemLocation = "2";

        /// <summary>Where each category of files goes (until put: the database), with the file system's state.</summary>
        public FileDataLocationCategoryInfo GetFileDataLocationConfiguration()
        {
            FileDataLocationCategories locations = Locations(m_Store);
            FileSystemConfiguration fileSystem = m_Store.Item<FileSystemConfiguration>("CDS/FileSystem");
            S3Configuration s3 = m_Store.Item<S3Configuration>("CDS/S3");
            return new FileDataLocationCategoryInfo
            {
                TrunkRecordingFileDataLocation = locations.TrunkRecordingFileDataLocation,
                VoiceMessageFileDataLocation = locations.VoiceMessageFileDataLocation,
                FaxFileDataLocation = locations.FaxFileDataLocation,
                FileSystemPath = fileSystem != null ? fileSystem.Path : null,
                FileSystemConnected = fileSystem != null && !string.IsNullOrEmpty(fileSystem.Path) && Directory.Exists(fileSystem.Path),
                S3ConnectionStatus = s3 == null ? S3ConnectionStatus.None : S3ConnectionStatus.Connected,
                CurrentFileDistribution = new List<FileCategoryDataUsage>()
            };
        }

        public void PutFileDataLocationConfiguration(FileDataLocationCategories categories)
        {
            m_Store.SetItem("CDS/FileDataLocation", new FileDataLocationCategories
            {
                TrunkRecordingFileDataLocation = categories.TrunkRecordingFileDataLocation,
                VoiceMessageFileDataLocation = categories.VoiceMessageFileDataLocation,
                FaxFileDataLocation = categories.FaxFileDataLocation
            });
        }

        internal static FileDataLocationCategories Locations(CdsStore store)
        {
            return store.Item("CDS/FileDataLocation", new FileDataLocationCategories
            {
                TrunkRecordingFileDataLocation = DatabaseLocation, VoiceMessageFileDataLocation = DatabaseLocation, FaxFileDataLocation = DatabaseLocation
            });
        }
    }

    public partial class GlobalConfigService
    {
        /// <summary>The server's limits: call detail records as the settings say; voice messages and recordings without one.</summary>
        public MaxRetentions GetMaxRetentionDaysInfo()
        {
            return new MaxRetentions { CdrDays = m_Store.Settings.MaxCdrRetentionDays };
        }

        /// <summary>The enabled identity federation endpoint (none: the first type), and that no OpenVPN server is set up.</summary>
        public SystemConfigurationInfo GetSystemConfigurationInfo()
        {
            FederationEndpointConfiguration enabled = Enum.GetValues(typeof(FederationEndpointType)).Cast<FederationEndpointType>()
                .Select(t => m_Store.Item<FederationEndpointConfiguration>("CDS/FederationEndpoint/" + t)).FirstOrDefault(c => c != null && c.Enabled);
            return new SystemConfigurationInfo
            {
                FederationEndpointType = enabled != null ? enabled.EndpointType : default(FederationEndpointType),
                OpenVpnServerSetupState = OpenVpnServerSetupState.None,
                SyncFederatedDisplayNames = enabled != null && enabled.SyncFederatedDisplayNames
            };
        }
    }
}
