/*
 * Keeps the MS Teams integration configured: the platform configuration is stored through the port
 * bundle enumerator, and exactly one port bundle of type MsTeams must exist. When no such bundle
 * exists, one is built from the single default location, the single MsTeams provider profile and
 * an access profile with no call restrictions, and it gets one disabled default port.
 * PutTeamsConfig takes the creation path when no stored configuration or application id exists,
 * and otherwise updates the stored one. The remaining public methods pass provisioning list,
 * status and task calls to the admin facade.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

using JetBrains.Annotations;
using TorveRia.Proxies.PortBundle;
using TorveRia.Proxies.Locations;
using TorveRia.Proxies.AccessProfiles;
using TorveRia.Proxies.Admin;
using TorveRia.Data;
using TorroTia.Tracing;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.CommonServices.PowerCloudApiService;
using CodecPreferenceModeType = TorveRia.Proxies.PortBundle.CodecPreferenceModeType;
using PortBundleType = TorveRia.Proxies.PortBundle.PortBundleType;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public class MsTeamsTrunkDP : DataProvider, IMsTeamsTrunkDP
    {

        /// <summary>
        /// One tracer shared by all instances; every trace call below goes through it.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(MsTeamsTrunkDP), true);

        public MsTeamsTrunkDP(DataProviderContext dpc) : base(dpc)
        {

        }

        /// <summary>
        /// Stores the configuration, then finds or builds the MsTeams bundle, adds it to the
        /// primary collection and persists it with Update, and finally reads the configuration back
        /// so the caller sees what was stored.
        /// </summary>
        public AudioCodesLivePlatformConfiguration CreateMsTeamsTrunk(AudioCodesLivePlatformConfiguration configuration)
        {
            PortBundleEnum portBundleEnum = libManager.GetPortBundleEnum();
            // The configuration is written before the bundle lookup, so if the lookup throws, the
            // configuration has already been stored.
            portBundleEnum.PutAudioCodesLivePlatformConfiguration(configuration);

            PortBundleEntry portBundle = GetOrCreatePortBundleEntry(portBundleEnum); // will create the bundle if it isn't there already
            portBundleEnum.PrimaryCollection.Add(portBundle);
            // Update is what persists a newly built bundle and its port;
            // GetOrCreatePortBundleEntry saves nothing itself.
            portBundleEnum.Update();

            return portBundleEnum.GetAudioCodesLivePlatformConfiguration();
        }

        public AudioCodesLivePlatformConfiguration PutTeamsConfig(AudioCodesLivePlatformConfigurationPutRequest putConfig)
        {
            // this can be used to create or update the config since the MsTeamsTrunk bundle is always required
            PortBundleEnum portBundleEnum = libManager.GetPortBundleEnum();
            AudioCodesLivePlatformConfiguration fetchedConfig = portBundleEnum.GetAudioCodesLivePlatformConfiguration();

            // A stored configuration without an MsApplicationId counts as missing, so it goes
            // through the full creation path, which also makes sure the bundle exists.
            if (fetchedConfig == null || fetchedConfig.MsApplicationId == null)
            {
                // no config there, create it
                AudioCodesLivePlatformConfiguration newConfig = new AudioCodesLivePlatformConfiguration { MsApplicationId = putConfig.MsApplicationId, ServiceCredentials = new CredentialsConfiguration { CredentialType = CredentialType.Normal, Username = "none", Password = putConfig.MsClientSecret }, PublicIpAddress = putConfig.PublicIpAddress };
                // On this path the secret is copied even when it is null or empty, and the
                // username is fixed to "none".
                return CreateMsTeamsTrunk(newConfig);
            }
            
            // Both null and an empty string leave the stored credentials unchanged, so a client
            // can update the id or address without sending the secret again.
            if (!String.IsNullOrEmpty(putConfig.MsClientSecret))
            {
                // update secret if it was provided
                fetchedConfig.ServiceCredentials = new CredentialsConfiguration { CredentialType = CredentialType.Normal, Username = "none", Password = putConfig.MsClientSecret }; ;
            }
            // The application id and public address are always overwritten, even with null values
            // from the request.
            fetchedConfig.MsApplicationId = putConfig.MsApplicationId;
            fetchedConfig.PublicIpAddress = putConfig.PublicIpAddress;

            portBundleEnum.PutAudioCodesLivePlatformConfiguration(fetchedConfig);

            // Returns a fresh read rather than fetchedConfig, so the result reflects what the
            // store accepted.
            return portBundleEnum.GetAudioCodesLivePlatformConfiguration();
        }


        public Boolean DeleteTeamsConfig()
        {
            PortBundleEnum portBundleEnum = libManager.GetPortBundleEnum();
            // Only the configuration is deleted; the MsTeams port bundle is not touched here.
            return portBundleEnum.DeleteAudioCodesLivePlatformConfiguration();
        }

        public AudioCodesLivePlatformConfiguration GetTeamsConfig()
        {
            return libManager.GetPortBundleEnum().GetAudioCodesLivePlatformConfiguration();
        }

        /// <summary>
        /// Provisioning list, status and task calls go straight to the admin facade.
        /// </summary>
        public List<PublicNumberProvisioningViewEntry> GetPublicNumberProvisioningList()
        {
            return libManager.GetAdminFacade().GetPublicNumberProvisioningList();
        }

        public PublicNumberProvisioningViewEntry PutPublicNumberProvisioningStatus(PublicNumberProvisioningStatus status)
        {
            return libManager.GetAdminFacade().PutPublicNumberProvisioningStatus(status);
        }

        /// <summary>
        /// Returns the existing MsTeams bundle unchanged when exactly one exists, throws when more
        /// than one exists, and otherwise builds a new unsaved bundle. Each lookup needs exactly
        /// one match: one default location, one MsTeams provider profile and one unrestricted
        /// access profile.
        /// </summary>
        private PortBundleEntry GetOrCreatePortBundleEntry(PortBundleEnum portBundleEnum)
        {
            string methodName = "GetOrCreatePortBundleEntry";

            // Get the default location
            LocationEnum locationEnum = libManager.GetLocationEnum();
            locationEnum.ExecuteFilterDefaultLocation();

            // Any count other than 1 throws, so two default locations give the same "No default
            // location found" error as none.
            if (locationEnum.PrimaryCollection.Count != 1) {
                // must be one and only one
                throw new Exception("No default location found");
            }
            LocationEntry locationEntry = locationEnum.PrimaryCollection[0];

            // After this filter, PrimaryCollection is read as the set of MsTeams bundles, and the
            // count decides which branch runs.
            portBundleEnum.ExecuteTypeFilter(PortBundleType.MsTeams, new OrderByList());

            if (portBundleEnum.PrimaryCollection.Count == 1)
            {
                // ok, there's only one of this type, that's what we expect

                PortBundleEntry entry = portBundleEnum.PrimaryCollection[0];

                logger.TraceVerbose(methodName, $"Port bundle was found, id: { entry.PortBundleID }");
                // An existing bundle is returned as it is; EnsurePortEntry is not applied to it.
                return entry;

            }
            else if (portBundleEnum.PrimaryCollection.Count > 1)
            {
                // this is bad, must be one and only one

                logger.TraceError(methodName, $"Found multiple port bundles of type { PortBundleType.MsTeams }, enumerating ...");
                // Each duplicate's id and name is traced before the throw, so the conflicting
                // bundles can be found in the trace.
                foreach (PortBundleEntry entry in portBundleEnum.PrimaryCollection)
                {
                    logger.TraceError(methodName, $"Port bundle/trunk group: { entry.PortBundleID} { entry.Name }");
                }
                throw new Exception($"Multiple port bundles with type { PortBundleType.MsTeams } were found, there must be only one");

            }

            // no port bundle found, create one

            logger.TraceInfo(methodName, $"No port bundle with type { PortBundleType.MsTeams } was found, creating one ...");

            // find a provider profile of the right type

            ProviderProfilePrimaryCollection providerProfilesEnum = portBundleEnum.GetProviderProfileByPortBundleType(PortBundleType.MsTeams);

            // With no provider profile, no bundle can be built; for example, two profiles give
            // "Multiple (2) MsTeams provider profiles found".
            if (providerProfilesEnum.Count == 0)
            {
                throw new Exception("No MsTeams provider profile found");
            }
            else if (providerProfilesEnum.Count > 1)
            {
                // this is bad, must be one and only one

                logger.TraceError(methodName, $"Found multiple provider profiles of type { PortBundleType.MsTeams }, enumerating ...");
                foreach (ProviderProfileEntry entry in providerProfilesEnum)
                {
                    logger.TraceError(methodName, $"Provider profile: { entry.ProviderProfileID} { entry.ProviderName }");
                }
                throw new Exception($"Multiple ({ providerProfilesEnum.Count }) MsTeams provider profiles found, there must be only one");

            }

            // ok, must be one and only one

            ProviderProfileEntry providerProfileEntry = providerProfilesEnum[0];

            // get the calling right profile

            AccessProfileEntry accessProfileEntry = GetNoRestrictionsProfile();
            // A null result means no access profile passed the checks in GetNoRestrictionsProfile.
            if (accessProfileEntry == null)
            {
                throw new Exception("Could not find the NoCallRestrictions profile");
            }

            // default values for the bundle

            PortBundleEntry portBundleEntry = new PortBundleEntry();
            // Defaults are applied first, so the assignments below override them.
            portBundleEntry.SetDefaultValues();
            portBundleEntry.Name = "MS Teams";
            portBundleEntry.PortBundleType = PortBundleType.MsTeams;
            portBundleEntry.setProviderProfile(providerProfileEntry);
            portBundleEntry.LocationID = locationEntry.LocationID;
            portBundleEntry.ProfileID = accessProfileEntry.ProfileID;

            // Gives the new bundle its single default port before it is returned to the caller for
            // saving.
            EnsurePortEntry(portBundleEntry);

            return portBundleEntry;
        }

        /// <summary>
        /// Loads all access profiles and returns the first one with exactly one item whose
        /// CalledParty is null or empty and whose Deny is false, or null if none qualifies.
        /// </summary>
        private AccessProfileEntry GetNoRestrictionsProfile()
        {
            // find the profile that allows calling everywhere, so the called party is empty and the deny flag is set to false

            AccessProfileEnum accessProfileEnum = libManager.GetAccessProfileEnum();
            accessProfileEnum.ExecuteAllFilter(new OrderByList());

            foreach(var item in accessProfileEnum.PrimaryCollection.Cast<AccessProfileEntry>())
            {
                // the NoCallRestrictions profile has only one entry

                int? itemCount = item.AccessProfileItemEntryCollection == null ? 0 : item.AccessProfileItemEntryCollection?.Count;

                // A profile with two items is skipped even if one of them is unrestricted.
                if (itemCount != 1)
                {
                    logger.TraceVerbose("GetNoRestrictionsProfile", $"Skipping '{item.Name}', because it has { itemCount }, expecting 1");
                    continue;
                }

                AccessProfileItemEntry profileEntry = item.AccessProfileItemEntryCollection[0];

                // For example, an item with CalledParty "" and Deny false is selected, while a
                // non-empty CalledParty or Deny true is skipped.
                if (String.IsNullOrEmpty(profileEntry.CalledParty) && profileEntry.Deny == false)
                {
                    logger.TraceInfo("GetNoRestrictionsProfile", $"Selecting calling rights profile '{item.Name}', id: { item.ProfileID}");
                    return item;
                }
                logger.TraceVerbose("GetNoRestrictionsProfile", $"Skipping '{item.Name}', called party: '{profileEntry.CalledParty}', deny: { profileEntry.Deny}");

            }

            return null;
        }

        /// <summary>
        /// Adds a default port only when the bundle has no ports at all; a bundle that already has
        /// ports is left unchanged.
        /// </summary>
        private void EnsurePortEntry(PortBundleEntry portBundle)
        {
            string methodName = "EnsurePortEntry";

            // check if it already has a port entry

            if (portBundle.PortEntryCollection.Count > 0)
            {
                logger.TraceVerbose(methodName, $"{portBundle.PortEntryCollection.Count} found on the port bundle entry with id {portBundle.PortBundleID}");
                return;
            }

            // ok, no port for this bundle, create a port and populate with some defaults

            PortEntry newPortEntry = new PortEntry();
            // Defaults are applied first, and the fields below override them.
            newPortEntry.SetDefaultValues();

            newPortEntry.Host = "localhost";
            newPortEntry.Name = "MsTeamsTrunk";
            newPortEntry.Description = "A trunk used for the integration with MS Teams";

            // Incoming, outgoing and total call limits are each set to 100.
            newPortEntry.MaxIncommingCalls = 100;
            newPortEntry.MaxOutgoingCalls = 100;
            newPortEntry.MaxCalls = 100;
            // The port starts disabled, so the new trunk carries no calls until it is enabled
            // elsewhere.
            newPortEntry.Enabled = false;
            // G.711 (both variants), G.722 and G.729 are enabled, while T.38 is turned off below.
            newPortEntry.CodecG711 = true;
            newPortEntry.CodecG722 = true;
            newPortEntry.CodecG729 = true;
            newPortEntry.CodecG711_A_law = true;

            newPortEntry.CodecT38 = false;
            newPortEntry.NonMatchingNumberBehavior = SCallingPartyNumberSignalingTemplate.SignalMatchingOriginatorOrRejectCall;
            newPortEntry.CodecPreferenceMode = CodecPreferenceModeType.PreferQuality;
            newPortEntry.NoSupportOfInitialInvitesWithG711AndT38 = false;
            newPortEntry.CodecTransparent = false;
            newPortEntry.MediaEncryptionType = UserMediaEncryptionType.No;

            // The port is only added to the in-memory bundle; it is saved when the bundle is saved
            // by Update in CreateMsTeamsTrunk.
            portBundle.PortEntryCollection.Add(newPortEntry);
        }

        public ProvisioningTaskDto GetProvisioningTask(int id)
        {
            return libManager.GetAdminFacade().GetProvisioningTask(id);
        }

        public void RemoveProvisioningTask(int id)
        {
            libManager.GetAdminFacade().RemoveProvisioningTask(id);
        }

    }
}
