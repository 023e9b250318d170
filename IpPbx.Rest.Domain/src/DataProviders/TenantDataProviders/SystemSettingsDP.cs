/*
 * Converts tenant system settings between the REST domain model and the PBX's stored
 * configuration, which lives behind the admin facade, the DCF facade and global config entries.
 * GetAdminSystemSettings builds one snapshot from a read-only GlobalConfiguration plus private
 * getters for authentication, provisioning, proxy and general settings. SetAdminSystemSettings
 * sends each section to a matching private setter that skips null input, then writes the
 * GlobalConfiguration-backed sections in one Update call. Proxy and recording settings are
 * translated field by field: the proxy is stored as one "host:port" string and its password is
 * masked by a placeholder. Federation, S3, file system and technical contact calls go to the admin
 * facade unchanged.
 */
namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.Web;
    using IpPbx.Configuration.Model.Entities;
    using IpPbx.Configuration.Model.Info;
    using IpPbx.Configuration.Model.Parameters;
    using IpPbx.Rest.Domain.Extensions;
    using IpPbx.Rest.Domain.TenantDomain;
    using TorveRia.Proxies.Admin;
    using TorveRia.Proxies.GlobalConfig;
    using TorveRia.WSAdminFacade;
    using AdminFacade = TorveRia.Proxies.Admin.AdminFacade;
    using ProvisioningSettings = IpPbx.Rest.Domain.TenantDomain.ProvisioningSettings;
    using RecordingCodec = IpPbx.Rest.Domain.TenantDomain.RecordingCodec;

    internal class SystemSettingsDP : DataProvider, ISystemSettingsDP
    {
        /// <summary>
        /// Returned in place of the proxy password whenever credentials are stored.
        /// SetProxySettings reads this exact value coming back as "keep the stored password". It is
        /// five asterisks, unlike the SMTP placeholder in ServerDP, so a value masked by one class
        /// is not recognised by the other.
        /// </summary>
        private const string HiddenPassword = "*****";

        /// <summary>
        /// Fallback for the Auth_Enabled read in GetAuthenticationSettings, which is its only use
        /// here.
        /// </summary>
        private readonly int AuthenticationEnabledDefaultValue = 1;

        public SystemSettingsDP(DataProviderContext dpc) : base(dpc)
        { }

        /// <summary>
        /// Returns only the messaging system and login settings, a subset of what
        /// GetAdminSystemSettings builds, and writes nothing.
        /// </summary>
        public UnrestrictedSystemSettings GetUnrestrictedSystemSettings()
        {
            // Opened with readOnly: true, as nothing in this method calls Update on it.
            var globalConfiguration = new GlobalConfiguration(libManager, readOnly: true);
            return new UnrestrictedSystemSettings()
            {
                MessagingSystem = globalConfiguration.MessagingSystem,
                LoginSettings = globalConfiguration.LoginSettings
            };
        }

        /// <summary>
        /// Each section is read separately through the facades and global config, so one admin
        /// settings request makes several backend calls.
        /// </summary>
        public IpPbx.Rest.Domain.TenantDomain.SystemSettings GetAdminSystemSettings()
        {
            var globalConfiguration = new GlobalConfiguration(libManager, readOnly: true);
            // ControlCenterConfiguration is null when the facade returns none, because of the
            // null-conditional call. ProxySettings is null on VelvodexOn installations and is
            // never a disabled placeholder there.
            return new IpPbx.Rest.Domain.TenantDomain.SystemSettings()
            {
                AuthenticationSettings = GetAuthenticationSettings(),
                LoginSettings = globalConfiguration.LoginSettings,
                ProvisioningSettings = GetProvisioningSettings(),
                ControlCenterConfiguration = AdminFacade.GetControlCenterConfiguration()?.ToApiModel(),
                ProductNetPromoterScoreConfiguration = AdminFacade.GetNetPromoterScoreConfiguration(),
                GlobalVoicemailConfiguration = globalConfiguration.GlobalVoicemailConfiguration,
                LoginDeviceSettings = globalConfiguration.LoginDeviceSettings,
                ProxySettings = GetProxySettings(),
                RemoteConnectorSettings = globalConfiguration.RemoteConnectorSettings,
                MusicOnHoldSettings = globalConfiguration.MusicOnHoldSettings,
                InternalNumbersRange = globalConfiguration.InternalNumbersRange,
                DefaultCodecFilterSettings = globalConfiguration.DefaultCodecFilter,
                GeneralSettings = GetGeneralSystemSettings(),
                MessagingSystem = globalConfiguration.MessagingSystem
            };
        }

        /// <summary>
        /// The default admin password is passed through as read, unlike the masked proxy password.
        /// </summary>
        private ProvisioningSettings GetProvisioningSettings()
        {
            var provisioningUrl = DcfFacade.GetProvisioningUrl();
            var autoDetectUrl = DcfFacade.GetAutoDetectUrlFlag();
            var defaultAdminPassword = DcfFacade.GetDCFLocalWebAccessPassword();
            // The state comes back as the return value, and the endpoint is filled through the out
            // parameter by the same call.
            var openVpnServerSetupState = libManager.GetDcfFacade().GetOpenVpnServerState(out var openVpnEndpoint);
            return new ProvisioningSettings()
            {
                ProvisioningUrl = provisioningUrl,
                AutoDetectUrl = autoDetectUrl,
                DefaultAdminPassword = defaultAdminPassword,
                OpenVpnEndpoint = openVpnEndpoint,
                OpenVpnServerSetupState = openVpnServerSetupState
            };
        }

        private ProxySettings GetProxySettings()
        {
            // Null here means proxy settings do not apply, which differs from EnableProxy = false.
            // SetProxySettings also ignores input on these installations.
            if (libManager.IsVelvodexOnInstallation())
            {
                return null;
            }

            // An empty or missing address counts as disabled, and credentials are then not read at
            // all.
            var proxy = AdminFacade.GetOutboundHttpProxyAddress();
            if (string.IsNullOrEmpty(proxy))
            {
                return new ProxySettings { EnableProxy = false };
            }
            // The whole credentials value becomes ProxyUsername below. Only its emptiness decides
            // whether the password is shown masked.
            var proxyCredentials = AdminFacade.GetOutboundHttpProxyCredentials();

            // Split on every colon, so only the first part becomes the host. An address with extra
            // colons is cut at the first one.
            var proxyComponents = proxy.Split(':');

            try
            {
                // For a stored "proxy.local:8080", the address is "proxy.local" and the port
                // parses to 8080.
                string proxyAddress = proxyComponents[0];
                // Expects "host:port". A value without a colon throws IndexOutOfRange and a
                // non-numeric port throws FormatException; both fall to the catch and report the
                // proxy as disabled.
                int? proxyPort = int.Parse(proxyComponents[1]);

                // The password field is the placeholder whenever credentials exist and an empty
                // string otherwise, so the real password never leaves this method.
                return new ProxySettings
                {
                    EnableProxy = true,
                    ProxyAddress = proxyAddress,
                    ProxyPort = proxyPort,
                    ProxyUsername = proxyCredentials,
                    ProxyPassword = string.IsNullOrEmpty(proxyCredentials) ? string.Empty : HiddenPassword
                };
            }
            catch (Exception)
            {
                return new ProxySettings { EnableProxy = false };
            }
        }

        private AuthenticationSettings GetAuthenticationSettings()
        {
            // Stored as an int, defaulting to 1 (enabled) when missing; any non-zero value reads
            // as true.
            bool authenticationEnabled = Convert.ToBoolean(libManager.GetGlobalConfigItems().ReadGlobalConfigIntItem("DCF", "Provisioning", "Auth_Enabled", AuthenticationEnabledDefaultValue));

            // Always sets a value, even though SetAuthenticationSettings accepts a missing one.
            return new AuthenticationSettings()
            {
                AuthenticationEnabled = authenticationEnabled
            };
        }

        /// <summary>
        /// Builds the QR code payload from a caller-supplied format template, using the server
        /// address and the remote connector's authentication endpoint.
        /// </summary>
        public string GetQrCodeContent(string urlTemplate)
        {
            // Read up front, though it is only used for the authentication server part of the
            // result.
            RemoteConnectorConfig remoteConnectorConfig = libManager.GetGlobalConfigEnum().GetRemoteConnectorConfig();

            string serverAddress;
            if (this.DataProviderContext.libManager.GetInstallationType() == InstallationType.VelvodexOn)
            {
                var provisioningUrl = DcfFacade.GetProvisioningUrl();
                serverAddress = !string.IsNullOrEmpty(provisioningUrl) ? new Uri(provisioningUrl).Host : string.Empty;
            }
            else
            {
                // Other installation types use the DCF server address as stored, with no parsing.
                serverAddress = DcfFacade.GetServerAddress();
            }

            // Filled in only when the remote connector is on and has a host, e.g.
            // "rc.example:443"; otherwise empty.
            string authenticationServerAddress =
                remoteConnectorConfig.Enabled
                    && !string.IsNullOrEmpty(remoteConnectorConfig.AuthenticationEndpoint.Host)
                        ? $"{remoteConnectorConfig.AuthenticationEndpoint.Host}:{remoteConnectorConfig.AuthenticationEndpoint.Port}"
                        : string.Empty;

            // urlTemplate takes {0} for the server address and {1} for the authentication server,
            // both URL-encoded as UTF-8. A template with other placeholders makes string.Format
            // throw.
            return string.Format(urlTemplate, HttpUtility.UrlEncode(serverAddress, System.Text.Encoding.GetEncoding("utf-8")), HttpUtility.UrlEncode(authenticationServerAddress, System.Text.Encoding.GetEncoding("utf-8")));
        }

        /// <summary>
        /// The federation methods down to DeleteFederationEndpointConfiguration add no checks of
        /// their own. Validation, storage and errors all come from the admin facade.
        /// </summary>
        public FederationEndpointConfiguration GetFederationEndpointConfiguration(FederationEndpointType type)
        {
            return libManager.GetAdminFacade().GetIdentityFederationEndpointConfiguration(type);
        }

        /// <summary>
        /// The facade's boolean result and the certificate bytes in the out parameter are passed
        /// back unchanged.
        /// </summary>
        public bool GetFederationEndpointAuthenticationCertificate(FederationEndpointType type, out byte[] data)
        {
            return libManager.GetAdminFacade().GetIdentityFederationEndpointAuthenticationCertificate(type, out data);
        }

        public void PutFederationEndpointConfiguration(FederationEndpointConfiguration configuration)
        {
            var adminFacade = libManager.GetAdminFacade();

            adminFacade.PutIdentityFederationEndpointConfiguration(configuration);
        }

        /// <summary>
        /// Returns nothing, so a caller learns of a rejected configuration only through an
        /// exception from the facade, if it throws one.
        /// </summary>
        public void ValidateFederationEndpointConfiguration(FederationEndpointConfiguration configuration)
        {
            var adminFacade = libManager.GetAdminFacade();

            adminFacade.ValidateIdentityFederationEndpointConfiguration(configuration);
        }

        public void DeleteFederationEndpointConfiguration(FederationEndpointType type)
        {
            var adminFacade = libManager.GetAdminFacade();

            adminFacade.DeleteIdentityFederationEndpointConfiguration(type);
        }

        /// <summary>
        /// With no Page or PageSize in the query, the result is page 1 with the page size set to
        /// the total. For example, 250 matching entries come back as one page of 250.
        /// </summary>
        public DomainList<FederationLogEntry> GetFederationLog(FederationLogQuery query)
        {
            int totalAmount;

            // totalAmount is the full match count reported by the facade, not the number of
            // entries returned in this page.
            var dcfWebLogEntries = AdminFacade.GetFederationLog(query, out totalAmount);

            return new DomainList<FederationLogEntry>(
                dcfWebLogEntries.AsEnumerable(),
                query.Page.GetValueOrDefault(1),
                query.PageSize.GetValueOrDefault(totalAmount),
                DetermineRouteForVersion("tenant/federationlog"),
                UrlHelper,
                totalAmount);
        }

        /// <summary>
        /// The S3 and file system methods below are direct facade calls. The Put variants return
        /// the info object the facade produces, not a fresh read.
        /// </summary>
        public S3ConfigurationInfo GetS3Configuration()
        {
            var adminFacade = libManager.GetAdminFacade();

            return adminFacade.GetS3Configuration();
        }

        public S3ConfigurationInfo PutS3Configuration(S3Configuration configuration)
        {
            var adminFacade = libManager.GetAdminFacade();

            return adminFacade.PutS3Configuration(configuration);
        }

        public void DeleteS3Configuration()
        {
            var adminFacade = libManager.GetAdminFacade();

            adminFacade.DeleteS3Configuration();
        }

        public FileSystemConfigurationInfo GetFileSystemConfiguration()
        {
            var adminFacade = libManager.GetAdminFacade();

            return adminFacade.GetFileSystemConfiguration();
        }

        public FileSystemConfigurationInfo PutFileSystemConfiguration(FileSystemConfiguration configuration)
        {
            var adminFacade = libManager.GetAdminFacade();

            return adminFacade.PutFileSystemConfiguration(configuration);
        }

        /// <summary>
        /// The contact itself and its configuration are separate facade reads. Only the
        /// configuration has a setter here.
        /// </summary>
        public TechnicalContact GetTechnicalContact()
        {
            var adminFacade = libManager.GetAdminFacade();

            return adminFacade.GetTechnicalContact();
        }

        public TechnicalContactConfiguration GetTechnicalContactConfiguration()
        {
            var adminFacade = libManager.GetAdminFacade();

            return adminFacade.GetTechnicalContactConfiguration();
        }

        public void SetTechnicalContactConfiguration(TechnicalContactConfiguration configuration)
        {
            var adminFacade = libManager.GetAdminFacade();

            adminFacade.PutTechnicalContactConfiguration(configuration);
        }

        public void SetAdminSystemSettings(IpPbx.Rest.Domain.TenantDomain.SystemSettings systemSettings)
        {
            // Each section is skipped when null, so a partial payload updates only what it
            // carries. The global configuration block below is always written, null members
            // included.
            SetAuthenticationSettings(systemSettings.AuthenticationSettings);
            // Each setter saves on its own before the next one runs. If this call throws, for a
            // manual URL on VelvodexOn, the authentication flag is already stored and nothing
            // after it runs, including the global configuration block.
            SetProvisioningSettings(systemSettings.ProvisioningSettings);
            SetProxySettings(systemSettings.ProxySettings);
            SetGeneralSettings(systemSettings.GeneralSettings);
            // Converted to the storage model first; a null section stays null and the setter
            // ignores it.
            SetControlCenterConfiguration(systemSettings.ControlCenterConfiguration?.ToCdsModel());
            SetProductNetPromoterScoreConfiguration(systemSettings.ProductNetPromoterScoreConfiguration);

            // Created without readOnly, unlike the getters, because Update below writes through
            // it.
            GlobalConfiguration globalConfiguration = new GlobalConfiguration(libManager)
            {
                LoginSettings = systemSettings.LoginSettings,
                GlobalVoicemailConfiguration = systemSettings.GlobalVoicemailConfiguration,
                LoginDeviceSettings = systemSettings.LoginDeviceSettings,
                MusicOnHoldSettings = systemSettings.MusicOnHoldSettings,
                InternalNumbersRange = systemSettings.InternalNumbersRange,
                DefaultCodecFilter = systemSettings.DefaultCodecFilterSettings,
                RemoteConnectorSettings = systemSettings.RemoteConnectorSettings
            };

            // The only save for these seven sections. The earlier sections have already been
            // written by their own setters.
            globalConfiguration.Update();
        }

        private void SetProvisioningSettings(ProvisioningSettings provisioningSettings)
        {
            if (provisioningSettings == null)
            {
                return;
            }

            // On VelvodexOn the provisioning URL must come from auto-detection; a manual URL is
            // rejected before anything is written.
            if (libManager.IsVelvodexOnInstallation() && !provisioningSettings.AutoDetectUrl)
            {
                throw new FaultException<ValidationException>(new ValidationException("AutoDetectUrl must be true for a VelvodexON installation"), "AutoDetectUrl must be true for a VelvodexON installation");
            }

            if (provisioningSettings.AutoDetectUrl)
            {
                // ProvisioningUrl from the request is ignored on this branch; the facade
                // determines the URL.
                DcfFacade.SetProvisioningUrlByAutoDetection();
            }
            else
            {
                // The URL is passed on exactly as sent. Nothing here checks it for null, emptiness
                // or format.
                DcfFacade.SetProvisioningUrl(provisioningSettings.ProvisioningUrl);
            }

            // The flag is written after the URL, so a failure while setting the URL leaves the old
            // flag in place.
            DcfFacade.SetAutoDetectUrlFlag(provisioningSettings.AutoDetectUrl);
        }

        private void SetAuthenticationSettings(AuthenticationSettings authenticationSettings)
        {
            if (authenticationSettings == null)
            {
                return;
            }

            // A null flag leaves the stored value unchanged.
            if (authenticationSettings.AuthenticationEnabled.HasValue)
            {
                // true is stored as 1 and false as 0, which GetAuthenticationSettings reads back
                // as false through Convert.ToBoolean.
                libManager.GetGlobalConfigItems().WriteGlobalConfigItem("DCF", "Provisioning", "Auth_Enabled", Convert.ToInt32(authenticationSettings.AuthenticationEnabled));
            }
        }

        private void SetControlCenterConfiguration(IpPbx.Configuration.Model.Parameters.ControlCenterConfiguration controlCenterConfiguration)
        {
            if (controlCenterConfiguration == null)
            {
                return;
            }

            // Receives the storage-model object made by ToCdsModel in SetAdminSystemSettings.
            libManager.GetAdminFacade().PutControlCenterConfiguration(controlCenterConfiguration);
        }

        private void SetProductNetPromoterScoreConfiguration(ProductNetPromoterScoreConfiguration netPromoterScoreConfiguration)
        {
            if (netPromoterScoreConfiguration == null)
            {
                return;
            }

            // Passed to the facade unchanged, with no conversion, unlike the control center
            // section.
            libManager.GetAdminFacade().PutNetPromoterScoreConfiguration(netPromoterScoreConfiguration);
        }

        private void SetProxySettings(ProxySettings settings)
        {
            // Mirrors GetProxySettings, which reports null on VelvodexOn, so proxy input is
            // ignored on those installations.
            if (libManager.IsVelvodexOnInstallation() || settings == null)
            {
                return;
            }

            if (!settings.EnableProxy)
            {
                // Disabling clears both address and credentials, so re-enabling later starts
                // without the old username and password.
                AdminFacade.SetOutboundHttpProxyAddress(string.Empty);
                AdminFacade.SetOutboundHttpProxyCredentials(string.Empty, string.Empty);
                return;
            }

            // Stored as "address:port", the form the getter splits. A null port gives "address:",
            // which the getter's int.Parse rejects and then reports as disabled.
            var proxyWithPort = $"{settings.ProxyAddress}:{settings.ProxyPort}";
            AdminFacade.SetOutboundHttpProxyAddress(proxyWithPort);
            // There are three cases. An empty username clears both credentials. A password other
            // than the placeholder, including null or empty, replaces username and password. The
            // placeholder updates only the username, so sending back the getter's output
            // unchanged, such as "svc" with "*****", keeps the stored password.
            if (string.IsNullOrEmpty(settings.ProxyUsername))
            {
                AdminFacade.SetOutboundHttpProxyCredentials(string.Empty, string.Empty);
            }
            else if (settings.ProxyPassword != HiddenPassword)
            {
                AdminFacade.SetOutboundHttpProxyCredentials(settings.ProxyUsername, settings.ProxyPassword);
            }
            else
            {
                AdminFacade.SetOutboundHttpProxyUsername(settings.ProxyUsername);
            }
        }

        private GeneralSystemSettings GetGeneralSystemSettings()
        {
            // The event level is returned by the facade but not used in the result.
            AdminFacade.CallsLoginsEnabled(out bool callsEnabled, out bool loginsEnabled, out int eventLevel);

            return new IpPbx.Rest.Domain.TenantDomain.GeneralSystemSettings()
            {
                CallsDisabled = !callsEnabled,
                LoginsDisabled = !loginsEnabled,
                PublicServerIpAddress = libManager.GetGlobalConfigItems().PublicServerIPAddressString
            };
        }

        private void SetGeneralSettings(GeneralSystemSettings generalSettings)
        {
            if (generalSettings == null)
            {
                return;
            }

            // Each part is written only when the caller holds the matching role. Without it the
            // value is dropped silently, not rejected.
            if (AdminFacade.HasRole(BuildInRoles.ServerDisableCallsLogins))
            {
                // The API stores "disabled" flags and the facade takes "enabled" ones, hence the
                // negation here and in the getter.
                AdminFacade.EnableCallsLogins(!generalSettings.CallsDisabled, !generalSettings.LoginsDisabled, out int eventLevel);
            }

            if (AdminFacade.HasRole(BuildInRoles.ServerPropertyAdminRW))
            {
                // Written as sent; this method does not validate the address format.
                libManager.GetGlobalConfigItems().PublicServerIPAddressString = generalSettings.PublicServerIpAddress;
            }
        }

        /// <summary>
        /// Get the configuration for the Recording of Calls
        /// </summary>
        public TrunkRecordingConfiguration GetTrunkRecordingConfiguration()
        {
            AdminFacade adminFacade = libManager.GetAdminFacade();
            GlobalConfigEntry globalConfigEntry = libManager.GetGlobalConfigEntry();
            InstallationType installationType = libManager.GetInstallationType();

            if (installationType == InstallationType.VelvodexOn)
            {
                // The codec is forced to Opus on this entry before mapping. It is not saved here,
                // so the stored value may still differ.
                globalConfigEntry.RecCodec = (TorveRia.Proxies.GlobalConfig.RecordingCodec)(RecordingCodec.SRecCodecOGGOpus);
            }

            // The same limits source ServerDP uses for voice messages. Here the recording fields
            // supply MaxRetentionDays and MaxRecordingsStorageSizeInMB.
            var maxRetentionValues = libManager.GetGlobalConfigEnum().GetMaxRetentionDaysInfo();

            // Null columns get defaults: directions 0, recording disabled, codec Opus, auto
            // numbers empty. Auto numbers split on commas or semicolons with blanks dropped and
            // items trimmed, so " 100, 200;;300 " becomes ["100", "200", "300"].
            TrunkRecordingConfiguration configuration = new TrunkRecordingConfiguration()
            {
                AvailableCodecs = GetAvailableRecordingCodecs(installationType, adminFacade),
                RecAll = globalConfigEntry.RecAll,
                RecDirections = (RecDirectionType)(globalConfigEntry.IsRecDirectionsNull ? 0 : globalConfigEntry.RecDirections),
                RecDtmfOff = globalConfigEntry.IsRecDTMFOffNull ? null : globalConfigEntry.RecDTMFOff,
                RecDtmfOn = globalConfigEntry.IsRecDTMFOnNull ? null : globalConfigEntry.RecDTMFOn,
                RecEnabled = !globalConfigEntry.IsRecEnabledNull && globalConfigEntry.RecEnabled,
                RecFolder = globalConfigEntry.IsRecFolderNull ? null : globalConfigEntry.RecFolder,
                RecordingCodec = (RecordingCodec)(byte)(globalConfigEntry.IsRecCodecNull ? TorveRia.Proxies.GlobalConfig.RecordingCodec.SRecCodecOGGOpus : globalConfigEntry.RecCodec),
                RecAutoNumbers = globalConfigEntry.IsRecAutoNumbersNull ? new List<string>() : globalConfigEntry.RecAutoNumbers.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToList(),
                MaxRetentionDays = maxRetentionValues.RecordingDays,
                RetentionDays = globalConfigEntry.IsRecordingsRetentionDaysNull ? (int?)null : globalConfigEntry.RecordingsRetentionDays,
                RecordingsStorageSizeInMB = globalConfigEntry.IsRecordingsStorageSizeInMBNull ? (int?)null : globalConfigEntry.RecordingsStorageSizeInMB,
                MaxRecordingsStorageSizeInMB = maxRetentionValues.RecordingStorageInMB,
                RecFileHandling = globalConfigEntry.RecFileHandling
            };

            return configuration;
        }

        /// <summary>
        /// Save trunk recording configuration
        /// </summary>
        public TrunkRecordingConfiguration PutTrunkRecordingConfiguration(TrunkRecordingConfiguration configuration)
        {
            if (libManager.GetInstallationType() == InstallationType.VelvodexOn)
            {
                // VelvodexOn accepts only Opus, whatever codec the client sends.
                configuration.RecordingCodec = RecordingCodec.SRecCodecOGGOpus;
            }

            // Fetched after the codec is forced, so the forced value is what gets written.
            GlobalConfigEntry globalConfigEntry = libManager.GetGlobalConfigEntry();
            // A null in the request clears the stored value instead of keeping it, here and for
            // the other nullable fields below.
            if (configuration.RecDtmfOn == null)
            {
                globalConfigEntry.SetRecDTMFOnNull();
            }
            else
            {
                globalConfigEntry.RecDTMFOn = configuration.RecDtmfOn;
            }

            if (configuration.RecDtmfOff == null)
            {
                globalConfigEntry.SetRecDTMFOffNull();
            }
            else
            {
                globalConfigEntry.RecDTMFOff = configuration.RecDtmfOff;
            }

            globalConfigEntry.RecEnabled = configuration.RecEnabled;
            globalConfigEntry.RecAll = configuration.RecAll;
            globalConfigEntry.RecCodec = (TorveRia.Proxies.GlobalConfig.RecordingCodec)(configuration.RecordingCodec);
            // Always joined with semicolons, so ["100", "200"] is stored as "100;200". A null list
            // is stored as an empty string, which the getter also reads back as an empty list.
            globalConfigEntry.RecAutoNumbers = configuration.RecAutoNumbers != null ? string.Join(";", configuration.RecAutoNumbers) : "";
            // The client value goes through the domain enum and then to the proxy enum, with no
            // range check at either step.
            globalConfigEntry.RecDirections = (TorveRia.Proxies.GlobalConfig.SRecDirection)((RecDirectionType)configuration.RecDirections);

            if (configuration.RecordingsStorageSizeInMB.HasValue)
            {
                globalConfigEntry.RecordingsStorageSizeInMB = configuration.RecordingsStorageSizeInMB.Value;
            }
            else
            {
                globalConfigEntry.SetRecordingsStorageSizeInMBNull();
            }

            // RecFileHandling is cast without a range check, like the codec and directions above.
            globalConfigEntry.RecFileHandling = (RecFileHandling)configuration.RecFileHandling;

            if (configuration.RetentionDays.HasValue)
            {
                globalConfigEntry.RecordingsRetentionDays = configuration.RetentionDays.Value;
            }
            else
            {
                globalConfigEntry.SetRecordingsRetentionDaysNull();
            }

            if (configuration.RecFolder == null)
            {
                globalConfigEntry.SetRecFolderNull();
            }
            else
            {
                globalConfigEntry.RecFolder = configuration.RecFolder;
            }

            // All the fields above are saved by this single call. Nothing is persisted if it is
            // never reached.
            globalConfigEntry.Update(false);

            // Read back after saving so the caller gets stored values and defaults, not its own
            // input.
            return GetTrunkRecordingConfiguration();
        }

        private List<TrunkRecordingCodec> GetAvailableRecordingCodecs(InstallationType installationType, AdminFacade adminFacade)
        {
            // On VelvodexOn only the codec with id "4" is offered. Ids must be numeric strings
            // that fit in a byte after the cast.
            IEnumerable<RecordingCodecEntry> recordingCodecEntries = installationType == InstallationType.VelvodexOn ? adminFacade.GetRecordingCodecs().Where(x => x.id == "4").ToList() : adminFacade.GetRecordingCodecs();

            // A non-numeric id makes int.Parse throw, which fails the whole list and so
            // GetTrunkRecordingConfiguration as well. A value above 255 wraps in the default
            // unchecked byte cast; for example, 260 becomes 4.
            return recordingCodecEntries.Select(x => new TrunkRecordingCodec() { Codec = (RecordingCodec)(byte)int.Parse(x.id), CodecName = x.codecname, DecoderCommandLine = x.decodercommandline, EncoderCommandLine = x.encodercommandline, Extension = x.extension, MimeType = x.mimetype }).ToList();
        }

        public SystemConfigurationInfo GetSystemConfigurationInfo()
        {
            // Passed through from the global config enum without any mapping.
            return libManager.GetGlobalConfigEnum().GetSystemConfigurationInfo();
        }

        public void ResetDCFLocalWebAccessPassword()
        {
            // Forwards to the DCF facade; no value comes back to the caller.
            DcfFacade.ResetDCFLocalWebAccessPassword();
        }
    }
}
