/*
 * Reads and writes the tenant-wide client preferences, split into a VelvodexIt section and a SIP
 * section. Most values live on the global config entry obtained from libManager; it is disposed
 * after each use and must not be null. The Teams default skin name is a separate global config
 * item under Client/UI. Reading also lists the global skin files with a link to each. Writing
 * applies only the sections that are present, commits the entry with Update and then writes the
 * Teams skin item.
 */
namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders {
    using System.Collections.Generic;
    using System.Linq;
    using CommonServices;
    using Extensions;
    using Infrastructure;
    using TorveRia.Proxies.Files;
    using TorveRia.Proxies.GlobalConfig;
    using TenantDomain;
    using UserDomain;
    using FileScope = TorveRia.Proxies.Files.FileScope;

    internal class GlobalClientPreferencesDP : DataProvider, IGlobalClientPreferencesDP
    {
        public GlobalClientPreferencesDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        public GlobalClientPreferences GetClientPreferences()
        {
            // The Teams skin name is stored as its own config item, not on the global config
            // entry, so it is read separately before the entry is opened.
            var defaultSkinMsTeamsFileName = this.libManager.GetGlobalConfigItems().ReadGlobalConfigStringItem("Client", "UI", "DefaultSkinMsTeams", string.Empty);

            using (var globalConfigEntry = this.libManager.GetGlobalConfigEntry())
            {
                // A missing entry is reported as NotFoundException rather than as empty
                // preferences.
                if (globalConfigEntry == null)
                {
                    throw new NotFoundException("GlobalConfigEntry not found.");
                }

                return new GlobalClientPreferences
                {
                    VelvodexIt = GetVelvodexItConfiguration(globalConfigEntry, defaultSkinMsTeamsFileName),
                    Sip = GetSipConfiguration(globalConfigEntry)
                };
            }
        }

        /// <summary>
        /// Copies the VelvodexIt fields from the entry. Building SkinFiles queries the files facade
        /// and the URL helper, so every read of the preferences also lists the skin files.
        /// </summary>
        private GlobalVelvodexItConfiguration GetVelvodexItConfiguration(GlobalConfigEntry globalConfigEntry, string defaultSkinMsTeamsFileName)
        {
            return new GlobalVelvodexItConfiguration
            {
                DefaultSkinMsTeamsFileName = defaultSkinMsTeamsFileName,
                DefaultSkinFileName = globalConfigEntry.DefaultSkinFileName,
                DefaultRecordedCallsFolder = globalConfigEntry.DefaultConversationRecordingPath,
                AppMode = globalConfigEntry.ServerDefaultAppMode,
                SkinFiles = this.GetSkinFiles()
            };
        }

        /// <summary>
        /// The entry's SIPAuthMode is cast to the domain enum by numeric value, so the two enums
        /// must keep matching underlying values.
        /// </summary>
        private GlobalSipConfiguration GetSipConfiguration(GlobalConfigEntry globalConfigEntry)
        {
            return new GlobalSipConfiguration
            {
                AuthenticationMode = (IpPbx.Rest.Domain.TenantDomain.GlobalSipAuthenticationMode)(globalConfigEntry.SIPAuthMode),
                DefaultRealm = globalConfigEntry.DefaultSIPRealm,
                StunServer = globalConfigEntry.StunServer,
                StunServerPort = globalConfigEntry.StunServerPort
            };
        }

        public void SetClientPreferences(GlobalClientPreferences clientPreferences)
        {
            using (var globalConfigEntry = this.libManager.GetGlobalConfigEntry())
            {
                if (globalConfigEntry == null)
                {
                    throw new NotFoundException("GlobalConfigEntry not found.");
                }
                // A null VelvodexIt or Sip section leaves the matching fields unchanged, so a
                // partial update keeps the stored values.
                this.SetVelvodexItConfiguration(clientPreferences.VelvodexIt, globalConfigEntry);
                this.SetSipConfiguration(clientPreferences.Sip, globalConfigEntry);

                globalConfigEntry.Update(true);
            }

            // The Teams skin item is written only after the entry is updated, as a separate step,
            // so it is skipped when VelvodexIt is null.
            if (clientPreferences.VelvodexIt != null)
            {
                this.libManager.GetGlobalConfigItems().WriteGlobalConfigItem("Client", "UI", "DefaultSkinMsTeams", clientPreferences.VelvodexIt.DefaultSkinMsTeamsFileName);
            }
        }

        private void SetVelvodexItConfiguration(GlobalVelvodexItConfiguration velvodexIt, GlobalConfigEntry globalConfigEntry)
        {
            if (velvodexIt == null)
            {
                return;
            }

            globalConfigEntry.DefaultSkinFileName = velvodexIt.DefaultSkinFileName;
            globalConfigEntry.DefaultConversationRecordingPath = velvodexIt.DefaultRecordedCallsFolder;
            globalConfigEntry.ServerDefaultAppMode = velvodexIt.AppMode;
        }

        private void SetSipConfiguration(GlobalSipConfiguration sip, GlobalConfigEntry globalConfigEntry)
        {
            if (sip == null)
            {
                return;
            }

            // The domain mode is cast back to the proxy enum by numeric value, mirroring
            // GetSipConfiguration.
            globalConfigEntry.SIPAuthMode = (TorveRia.Proxies.GlobalConfig.SIPAuthMode)(sip.AuthenticationMode);
            globalConfigEntry.DefaultSIPRealm = sip.DefaultRealm;
            // A null STUN server is stored as an empty string, while a null realm is passed
            // through as it is.
            globalConfigEntry.StunServer = sip.StunServer ?? string.Empty;
            // StunServerPort must have a value whenever Sip is given. Value on an empty nullable
            // throws InvalidOperationException, so Update is not reached and the using block
            // disposes the entry.
            globalConfigEntry.StunServerPort = sip.StunServerPort.Value;
        }

        /// <summary>
        /// Lists the global skin files as selectable entries, one per distinct display name from
        /// GetDestinctDisplayFileNames. Only entries with Global scope are marked deletable. Each
        /// entry gets a link to the versioned tenant/files route, keyed by its file id.
        /// </summary>
        private IEnumerable<SelectableFile> GetSkinFiles()
        {
            var filesFacade = this.libManager.GetFilesFacade();
            // The timeout is set on the facade before the list call so that it applies to
            // GetFileList.
            filesFacade.Timeout = 30000; // missing timeout

            using (var skinFiles = filesFacade.GetFileList(
                "%",
                 FileScope.Global,
                 PreDefinedFileCategory.Skins,
                0,
                true))
            {
                // The result is materialized before the collection is disposed when the using
                // block ends; the URL is built per file at that point.
                return FileListPrimaryCollection.GetDestinctDisplayFileNames(skinFiles)
                    .Select(pair => new SelectableFile
                    {
                        Id = pair.Value.FileID,
                        Name = pair.Value.Name,
                        FileScope = pair.Value.Scope,
                        CanDelete = pair.Value.Scope == FileScope.Global,
                        Url = this.UrlHelper.Link(DetermineRouteForVersion("tenant/files"), new { id = pair.Value.FileID })
                    })
                    .ToList();
            }
        }
    }
}
