/*
 * Gathers the system-wide settings into one SystemSettings object and writes them back. The
 * settings come from three kinds of source: config items read by section and key (authentication,
 * provisioning password), the DCF and admin facades (provisioning URL, outbound proxy), and the
 * global configuration entry (tenant domain, voicemail, login devices). On writes, the facade and
 * config-item parts are written as each helper runs. The entry-backed parts are only changed in
 * memory, and the entry is saved once at the end if any of them changed. Each sub-object may be
 * null on write, which leaves that area unchanged; the VelvodexON check also skips or restricts
 * some areas.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.ServiceProviderDomain;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Proxies.Admin;
using TorveRia.Proxies.Dcf;
using TorveRia.Proxies.GlobalConfig;
using TorroTia.Security;
using SystemSettings = IpPbx.Rest.Domain.ServiceProviderDomain.SystemSettings;
using GlobalVoicemailConfiguration = IpPbx.Rest.Domain.ServiceProviderDomain.GlobalVoicemailConfiguration;
using LoginSettings = IpPbx.Rest.Domain.ServiceProviderDomain.LoginSettings;
using AuthenticationSettings = IpPbx.Rest.Domain.ServiceProviderDomain.AuthenticationSettings;
using LoginDeviceSettings = IpPbx.Rest.Domain.ServiceProviderDomain.LoginDeviceSettings;
using ProvisioningSettings = IpPbx.Rest.Domain.ServiceProviderDomain.ProvisioningSettings;
using LoginDeviceType = TorveRia.Proxies.GlobalConfig.LoginDeviceType;
using RecordingCodec = IpPbx.Rest.Domain.ServiceProviderDomain.RecordingCodec;
using GeneralSystemSettings = IpPbx.Rest.Domain.ServiceProviderDomain.GeneralSystemSettings;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
    internal class SystemSettingsDP : DataProvider, ISystemSettingsDP
    {
        /// <summary>
        /// GetGeneralSettings returns this value instead of the stored proxy password, and
        /// SetGeneralSettings treats it as "keep the stored password".
        /// </summary>
        private const string HiddenPassword = "*****";
        /// <summary>
        /// When the Auth_Enabled item is absent, authentication reads as enabled.
        /// </summary>
        private readonly int AuthenticationEnabledDefaultValue = 1;


        public SystemSettingsDP(DataProviderContext dpc) : base(dpc)
        {
        }

        #region Settings

        /// <summary>
        /// Authentication, provisioning and proxy settings come from their own stores and are read
        /// before the global entry is checked. A missing entry still fails the whole call.
        /// </summary>
        public SystemSettings GetSystemSettings()
        {
            AuthenticationSettings authenticationSettings = GetAuthenticationSettings();
            ProvisioningSettings provisioningSettings = GetProvisioningSettings();
            var generalSettings = GetGeneralSettings();

            GlobalConfigEntry globalConfigEntry = libManager.GetGlobalConfigEntry();
            if (globalConfigEntry == null)
                throw new NotFoundException("GlobalConfigEntry not found.");

            LoginSettings loginSettings = GetLoginSettings(globalConfigEntry);
            GlobalVoicemailConfiguration globalVoicemailConfiguration = GetGlobalVoicemailConfiguration(globalConfigEntry);
            LoginDeviceSettings loginDeviceSettings = GetLoginDeviceSettings(globalConfigEntry);

            SystemSettings systemSettings = new SystemSettings()
            {
                AuthenticationSettings = authenticationSettings,
                LoginSettings = loginSettings,
                ProvisioningSettings = provisioningSettings,
                GlobalVoicemailConfiguration = globalVoicemailConfiguration,
                LoginDeviceSettings = loginDeviceSettings,
                GeneralSettings = generalSettings,
            };

            return systemSettings;
        }

        private ProvisioningSettings GetProvisioningSettings()
        {
            DcfFacade dcfFacade = libManager.GetDcfFacade();
            string provisioningUrl = dcfFacade.GetProvisioningUrl();
            bool autoDetectUrl = dcfFacade.GetAutoDetectUrlFlag();

            // An absent item yields an empty array, which gives an empty admin password without a
            // decryption attempt.
            byte[] localWebAccessPassword = libManager.GetGlobalConfigItems().ReadGlobalConfigBinaryItem("DCF", "System", "LocalWebAccessPassword", new byte[0]);
            string adminPassword = localWebAccessPassword.Length > 0 ? new SCrypt().DecryptDES(localWebAccessPassword) : string.Empty;

            ProvisioningSettings provisioningSettings = new ProvisioningSettings()
            {
                ProvisioningUrl = provisioningUrl,
                AutoDetectUrl = autoDetectUrl,
                DefaultAdminPassword = adminPassword
            };
            return provisioningSettings;
        }

        private GeneralSystemSettings GetGeneralSettings()
        {
            // On a VelvodexON installation no proxy settings are returned, and SetGeneralSettings
            // ignores them there too.
            if (libManager.IsVelvodexOnInstallation())
            {
                return null;
            }

            AdminFacade admin = libManager.GetAdminFacade();
            string proxy =  admin.GetOutboundHttpProxyAddress();

            // An empty proxy address means the proxy is disabled.
            if (string.IsNullOrEmpty(proxy))
            {
                return new GeneralSystemSettings
                {
                    EnableProxy = false
                };
            }


            // The stored address is expected as "host:port". For example, "proxy.local:8080" gives
            // address "proxy.local" and port 8080. A value without a colon, or with a non-numeric
            // port, fails the parse and is reported as a disabled proxy.
            string proxyCredentials = admin.GetOutboundHttpProxyCredentials();
            var proxyAddressSplit = proxy.Split(':');
            string proxyAdress = null;
            int? proxyPort = null;

            try
            {
                proxyAdress = proxyAddressSplit[0];
                proxyPort = Int32.Parse(proxyAddressSplit[1]);
            }
            catch (Exception e)
            {
                return new GeneralSystemSettings
                {
                    EnableProxy = false
                };
            }


            // Only the username is returned. The password field is empty when no credentials are
            // stored, and HiddenPassword otherwise.
            var generalSystemSettings = new GeneralSystemSettings
            {
                EnableProxy = true,
                ProxyAddress = proxyAdress,
                ProxyPort = proxyPort,
                ProxyUsername = proxyCredentials,
                ProxyPassword = string.IsNullOrEmpty(proxyCredentials) ? string.Empty : HiddenPassword
            };

            return generalSystemSettings;
        }

        private GlobalVoicemailConfiguration GetGlobalVoicemailConfiguration(GlobalConfigEntry globalConfigEntry)
        {
            // The codec is cast by numeric value, so both enums must keep the same numbering.
            var globalVoicemailConfiguration = new GlobalVoicemailConfiguration()
            {
                DefaultVoiceMailFile = globalConfigEntry.DefaultVoiceMailFile,
                VoiceMailRecCodec = (RecordingCodec)globalConfigEntry.VoiceMailRecCodec
            };

            return globalVoicemailConfiguration;
        }

        private LoginSettings GetLoginSettings(GlobalConfigEntry globalConfigEntry)
        {
            LoginSettings loginSettings = new LoginSettings()
            {
                TenantDomain = globalConfigEntry.TenantDomain
            };

            return loginSettings;
        }

        private AuthenticationSettings GetAuthenticationSettings()
        {
            // Any non-zero stored value reads as enabled.
            bool authenticationEnabled = Convert.ToBoolean(libManager.GetGlobalConfigItems().ReadGlobalConfigIntItem("DCF", "Provisioning", "Auth_Enabled", AuthenticationEnabledDefaultValue));

            AuthenticationSettings authenticationSettings = new AuthenticationSettings()
            {
                AuthenticationEnabled = authenticationEnabled
            };

            return authenticationSettings;
        }

        private LoginDeviceSettings GetLoginDeviceSettings(GlobalConfigEntry globalConfigEntry)
        {
            // Each flag of the stored bit set maps to one boolean. The COMClient bit maps to
            // IsVelvodexIt and the Mobile bit to IsBasicClient.
            LoginDeviceSettings loginDeviceSettings = new LoginDeviceSettings()
            {
                IsVelvodexIt = globalConfigEntry.LoginDeviceType.HasFlag(LoginDeviceType.LoginDeviceTypeCOMClient),
                IsVelvodexPhone = globalConfigEntry.LoginDeviceType.HasFlag(LoginDeviceType.LoginDeviceTypePhone),
                IsSipDevice = globalConfigEntry.LoginDeviceType.HasFlag(LoginDeviceType.LoginDeviceTypeSIP),
                IsBasicClient = globalConfigEntry.LoginDeviceType.HasFlag(LoginDeviceType.LoginDeviceTypeMobile)
            };

            return loginDeviceSettings;
        }

        public void SetSystemSettings(SystemSettings systemSettings)
        {
            // The entry is fetched and checked first, so a missing entry throws before any setting
            // is written.
            GlobalConfigEntry globalConfigEntry = libManager.GetGlobalConfigEntry();
            if (globalConfigEntry == null)
                throw new NotFoundException("GlobalConfigEntry not found.");

            // These three write straight to their stores as they run, independently of the global
            // entry save below.
            SetAuthenticationSettings(systemSettings.AuthenticationSettings);
            SetProvisioningSettings(systemSettings.ProvisioningSettings);
            SetGeneralSettings(systemSettings.GeneralSettings);


            // These three only change the entry in memory and report whether they did. The entry
            // is saved once, and only if at least one of them returned true.
            bool changedLoginSettings = SetLoginSettings(systemSettings.LoginSettings, globalConfigEntry);
            bool changedGlobalVoicemailConfiguration = SetGlobalVoiceMailConfiguration(systemSettings.GlobalVoicemailConfiguration, globalConfigEntry);
            bool changedLoginDeviceSettings = SetLoginDeviceSettings(systemSettings.LoginDeviceSettings, globalConfigEntry);


            if (changedLoginSettings ||
                changedGlobalVoicemailConfiguration ||
                changedLoginDeviceSettings)
            {
                globalConfigEntry.Update(true);
            }
        }
        
        private static bool SetGlobalVoiceMailConfiguration(GlobalVoicemailConfiguration globalVoicemailConfiguration, GlobalConfigEntry globalConfigEntry)
        {
            // A null section leaves the voicemail settings untouched and causes no save.
            if (globalVoicemailConfiguration == null)
                return false;

            globalConfigEntry.DefaultVoiceMailFile = globalVoicemailConfiguration.DefaultVoiceMailFile;
            globalConfigEntry.VoiceMailRecCodec = (byte)globalVoicemailConfiguration.VoiceMailRecCodec;

            return true;
        }

        private bool SetLoginSettings(LoginSettings loginSettings, GlobalConfigEntry globalConfigEntry)
        {
            // A null section, a blank tenant domain or a VelvodexON installation keeps the stored
            // domain, so the domain can never be cleared through this call.
            if (loginSettings == null ||  string.IsNullOrWhiteSpace(loginSettings.TenantDomain) ||  libManager.IsVelvodexOnInstallation())
                return false;

            globalConfigEntry.TenantDomain = loginSettings.TenantDomain;
            return true;
        }

        private void SetProvisioningSettings(ProvisioningSettings provisioningSettings)
        {
            if (provisioningSettings == null)
                return;

            // On VelvodexON the URL must be detected automatically. A request with AutoDetectUrl =
            // false is rejected before anything is written.
            if (libManager.IsVelvodexOnInstallation())
            {
                if (!provisioningSettings.AutoDetectUrl)
                {
                    throw new FaultException<ValidationException>(new ValidationException("AutoDetectUrl must be true for a VelvodexON installation"), "AutoDetectUrl must be true for a VelvodexON installation");
                }
            }

            DcfFacade dcfFacade = libManager.GetDcfFacade();
            // With auto-detection on, the submitted ProvisioningUrl is ignored.
            if (provisioningSettings.AutoDetectUrl)
                dcfFacade.SetProvisioningUrlByAutoDetection();
            else
                dcfFacade.SetProvisioningUrl(provisioningSettings.ProvisioningUrl);

            dcfFacade.SetAutoDetectUrlFlag(provisioningSettings.AutoDetectUrl);
        }

        private void SetAuthenticationSettings(AuthenticationSettings authenticationSettings)
        {
            if (authenticationSettings == null)
                return;

            // A null AuthenticationEnabled leaves the stored item unchanged. Otherwise it is
            // written as 1 or 0.
            if (authenticationSettings.AuthenticationEnabled.HasValue)
            {
                var globalConfig = libManager.GetGlobalConfigItems();
                globalConfig.WriteGlobalConfigItem("DCF", "Provisioning", "Auth_Enabled",
                    Convert.ToInt32(authenticationSettings.AuthenticationEnabled));
            }
        }

        private static bool SetLoginDeviceSettings(LoginDeviceSettings loginDeviceSettings, GlobalConfigEntry globalConfigEntry)
        {
            if (loginDeviceSettings == null)
                return false;

            // Starting from 0 rebuilds the whole bit set, so any device type not checked in the
            // request is cleared. For example, only IsVelvodexPhone and IsSipDevice set gives
            // Phone | SIP.
            LoginDeviceType loginDeviceType = (LoginDeviceType)0;
            if (loginDeviceSettings.IsVelvodexIt)
                loginDeviceType |= LoginDeviceType.LoginDeviceTypeCOMClient;
            if (loginDeviceSettings.IsVelvodexPhone)
                loginDeviceType |= LoginDeviceType.LoginDeviceTypePhone;
            if (loginDeviceSettings.IsSipDevice)
                loginDeviceType |= LoginDeviceType.LoginDeviceTypeSIP;
            if (loginDeviceSettings.IsBasicClient)
                loginDeviceType |= LoginDeviceType.LoginDeviceTypeMobile;

            globalConfigEntry.LoginDeviceType = loginDeviceType;

            return true;
        }

        #endregion
        #region general settings

        private void SetGeneralSettings(GeneralSystemSettings settings)
        {
            // Returns without change on VelvodexON or when the section is null.
            if (libManager.IsVelvodexOnInstallation() || settings == null)
            {
                return;
            }

            AdminFacade admin = libManager.GetAdminFacade();

            // Disabling the proxy clears both the address and the credentials.
            if (!settings.EnableProxy)
            {
                admin.SetOutboundHttpProxyAddress(string.Empty);
                admin.SetOutboundHttpProxyCredentials(string.Empty, string.Empty);
                return;
            }

            // The address is stored as "address:port", the form GetGeneralSettings splits on ':'.
            string newProxy = $"{settings.ProxyAddress}:{settings.ProxyPort}";
            admin.SetOutboundHttpProxyAddress(newProxy);

            // With no username, any stored credentials are cleared.
            if (string.IsNullOrEmpty(settings.ProxyUsername))
            {
                admin.SetOutboundHttpProxyCredentials(string.Empty, string.Empty);
                return;
            }

            // A password other than HiddenPassword replaces both username and password.
            if (settings.ProxyPassword != HiddenPassword)
            {
                admin.SetOutboundHttpProxyCredentials(settings.ProxyUsername, settings.ProxyPassword);
                return;
            }

            // The password equals HiddenPassword, as returned by GetGeneralSettings, so only the
            // username is written and the stored password is kept.
            admin.SetOutboundHttpProxyUsername(settings.ProxyUsername);
        }

        #endregion
    }
}
