using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.TenantDomain.Trunks;
using TorveRia.Data;
using TorveRia.Proxies.Admin;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Provides access to the bot links of a particular tenant site.
    /// </summary>
    public class BotLinksDP : DataProvider, IBotLinksDP
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(BotLinksDP), true);

        public BotLinksDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        /// <summary>
        /// Creates a new bot link.
        /// </summary>
        /// <remarks>
        /// Since bot links are provided through the routing entries, each bot link corresponds
        /// to a routed numbers entry. These entries don't stand on their own and must be added
        /// to a certain port bundle which is defined for this purpose. This method does both.
        /// </remarks>
        /// <param name="prms">Specification of the bot link to be created.</param>
        /// <returns>Created bot link information.</returns>
        public BotLinkInfo CreateBotLink(NewBotLinkParams prms)
        {
            TorveRia.Proxies.PortBundle.PortBundleEnum rboPortBundleEnum = libManager.GetPortBundleEnum();

            const byte routedNumberEntryRetriesDefault = 0;
            const bool routedNumberEntryNoFurtherRetriesDefault = false;
            const bool routedNumberEntryGrantAccessDefault = true;
            const short routedNumberEntryPriorityDefault = 999;
            const string routedNumberEntryPrefixDefault = "";

            // Create a new filter item for the routed number enry which will serve as our filter for bot links
            TorveRia.Proxies.PortBundle.RoutedNumberEntry rnEntry = new TorveRia.Proxies.PortBundle.RoutedNumberEntry();
            // Defaults are set first and the fields below then override them, so the order of
            // these two steps matters.
            rnEntry.SetDefaultValues();

            // An empty prefix, priority 999 and no retries are applied to every bot link entry.
            rnEntry.Prefix = routedNumberEntryPrefixDefault;
            rnEntry.GrantAccess = routedNumberEntryGrantAccessDefault;
            rnEntry.Priority = routedNumberEntryPriorityDefault;
            rnEntry.NoFurtherRetries = routedNumberEntryNoFurtherRetriesDefault;
            rnEntry.Retries = routedNumberEntryRetriesDefault;

            // The extension becomes the number filter, which is what GetBotLinkInfo and
            // IsBotLinkValid compare against.
            rnEntry.NumberFilter = prms.Extension;
            rnEntry.Enabled = prms.Enabled;
            rnEntry.Description = prms.Name;

            //Group Restriction
            if (prms.GroupRestriction.HasValue)
            {
                rnEntry.GroupRestriction = prms.GroupRestriction.Value;
            }
            else
            {
                rnEntry.SetGroupRestrictionNull();
            }

            //User Restriction
            if (prms.UserRestriction.HasValue)
            {
                rnEntry.UserRestriction = prms.UserRestriction.Value;
            }
            else
            {
                rnEntry.SetUserRestrictionNull();
            }

            //Location Restriction
            if (prms.LocationRestriction.HasValue)
            {
                rnEntry.LocationRestriction = prms.LocationRestriction.Value;
            }
            else
            {
                rnEntry.SetLocationRestrictionNull();
            }

            //TimeSlice Entries
            for (byte dowIndex = 0; dowIndex < 7; dowIndex++)
            {
                TorveRia.Proxies.PortBundle.TimeSliceEntry ts = new TorveRia.Proxies.PortBundle.TimeSliceEntry();
                ts.StartMinOfDay = 0;
                ts.EndMinOfDay = 1440;
                ts.DayOfWeek = (TorveRia.Proxies.PortBundle.SDayOfWeek)dowIndex;

                rnEntry.TimeSliceEntryCollection.Add(ts);
            }

            //Ensure we have a port bundle entry for the bot links
            TorveRia.Proxies.PortBundle.PortBundleEntry pboPortBundle = GetPortBundleEntry(prms, rboPortBundleEnum);

            //Add the routedNumEntry to the portBundle, update the port bundle, and reload it.
            pboPortBundle.RoutedNumberEntryCollection.Add(rnEntry);
            // The bundle is added to the enum's primary collection whether it was loaded or newly
            // built, and a single Update on the enum then writes the bundle, its routed number
            // entry and, for a new bundle, its trunk.
            rboPortBundleEnum.PrimaryCollection.Add(pboPortBundle);
            rboPortBundleEnum.Update();

            // After Update the entry is read back from the last position of the bundle's routed
            // number collection, where the newly added entry sits, so the returned RoutingEntryId
            // is the new link's id.
            rnEntry = pboPortBundle.RoutedNumberEntryCollection[pboPortBundle.RoutedNumberEntryCollection.Count - 1];

            BotLinkInfo userSettingsRouting = new BotLinkInfo()
            {
                PortBundleId = pboPortBundle.PortBundleID,
                Name = prms.Name,
                Extension = prms.Extension,
                RoutingEntryId = rnEntry.RoutedNumbersEntryID
            };

            return userSettingsRouting;
        }

        private TorveRia.Proxies.PortBundle.PortBundleEntry GetPortBundleEntry(NewBotLinkParams prms, TorveRia.Proxies.PortBundle.PortBundleEnum portBundleEnum)
        {
            const string loggerPrefix = nameof(GetPortBundleEntry);

            TorveRia.Proxies.Locations.LocationEnum locationEnum = libManager.GetLocationEnum();
            locationEnum.ExecuteFilterDefaultLocation();

            // Exactly one default location must exist; the new bundle is bound to it.
            if (locationEnum.PrimaryCollection.Count != 1)
            {
                throw new Exception("No default location found");
            }

            TorveRia.Proxies.Locations.LocationEntry locationEntry = locationEnum.PrimaryCollection[0];

            portBundleEnum.ExecuteTypeFilter(
                TorveRia.Proxies.PortBundle.PortBundleType.BotLink,
                new OrderByList());

            TorveRia.Proxies.PortBundle.PortBundleEntry pboPortBundle;

            // At most one BotLink bundle is allowed per site; an existing one is reused and its
            // trunks are left untouched, so the supplied username and password only take effect
            // when the bundle is created here.
            if (portBundleEnum.PrimaryCollection.Count == 1)
            {
                pboPortBundle = portBundleEnum.PrimaryCollection[0];

                logger.TraceVerbose(loggerPrefix, $"Port bundle was found, id: {pboPortBundle}");

                return pboPortBundle;
            }
            else if (portBundleEnum.PrimaryCollection.Count > 1)
            {
                logger.TraceError(loggerPrefix, $"Found multiple port bundles of type {TorveRia.Proxies.PortBundle.PortBundleType.BotLink}, enumerating ...");
                foreach (TorveRia.Proxies.PortBundle.PortBundleEntry pboTmp in portBundleEnum.PrimaryCollection)
                {
                    logger.TraceError(loggerPrefix, $"Port bundle/trunk group: {pboTmp.PortBundleID} {pboTmp.Name}");
                }

                throw new Exception($"Multiple port bundles with type {TorveRia.Proxies.PortBundle.PortBundleType.BotLink} were found, there must be only one");
            }

            logger.TraceInfo(loggerPrefix, $"No port bundle with type {TorveRia.Proxies.PortBundle.PortBundleType.BotLink} was found, creating one ...");

            TorveRia.Proxies.PortBundle.ProviderProfilePrimaryCollection providerProfiles = portBundleEnum.GetProviderProfileByPortBundleType(TorveRia.Proxies.PortBundle.PortBundleType.BotLink);

            // A new bundle needs exactly one BotLink provider profile; zero or several are both
            // errors.
            if (providerProfiles.Count == 0)
            {
                throw new Exception("No BotLinks provider profiles found");
            }
            else if (providerProfiles.Count > 1)
            {
                logger.TraceError(loggerPrefix, $"Found multiple provider profiles of type {TorveRia.Proxies.PortBundle.PortBundleType.BotLink}, enumerating ...");
                foreach (TorveRia.Proxies.PortBundle.ProviderProfileEntry ppe in providerProfiles)
                {
                    logger.TraceError(loggerPrefix, $"Provider profile: {ppe.ProviderProfileID} {ppe.ProviderName}");
                }

                throw new Exception($"Multiple ({providerProfiles.Count}) BotLinks provider profiles found, there must be only one");
            }

            TorveRia.Proxies.PortBundle.ProviderProfileEntry providerProfile = providerProfiles[0];

            // The bundle gets an access profile with no call restrictions; without one the bundle
            // is not created.
            TorveRia.Proxies.AccessProfiles.AccessProfileEntry accessProfileEntry = GetNoRestrictionsProfile();

            if (accessProfileEntry == null)
            {
                throw new Exception("Could not find the NoCallRestrictions profile");
            }

            pboPortBundle = new TorveRia.Proxies.PortBundle.PortBundleEntry();
            pboPortBundle.SetDefaultValues();

            pboPortBundle.Name = "Bot Links";
            pboPortBundle.PortBundleType = TorveRia.Proxies.PortBundle.PortBundleType.BotLink;
            pboPortBundle.setProviderProfile(providerProfile);
            pboPortBundle.LocationID = locationEntry.LocationID;
            pboPortBundle.ProfileID = accessProfileEntry.ProfileID;

            // Ports are actually trunks.
            EnsurePortEntry(prms, pboPortBundle);

            return pboPortBundle;
        }

        private TorveRia.Proxies.AccessProfiles.AccessProfileEntry GetNoRestrictionsProfile()
        {
            TorveRia.Proxies.AccessProfiles.AccessProfileEnum accessProfileEnum = libManager.GetAccessProfileEnum();
            accessProfileEnum.ExecuteAllFilter(new OrderByList());

            foreach (TorveRia.Proxies.AccessProfiles.AccessProfileEntry ape in accessProfileEnum.PrimaryCollection.Cast<TorveRia.Proxies.AccessProfiles.AccessProfileEntry>())
            {
                // A profile qualifies only with exactly one item that has an empty called party
                // and does not deny, i.e. it allows any number; a null item collection counts as
                // zero items and is skipped.
                if (ape.AccessProfileItemEntryCollection?.Count != 1)
                {
                    logger.TraceVerbose(nameof(GetNoRestrictionsProfile), $"Skipping '{ape.Name}', because it has {ape.AccessProfileItemEntryCollection?.Count ?? 0}, expecting 1");
                    continue;
                }

                TorveRia.Proxies.AccessProfiles.AccessProfileItemEntry apie = ape.AccessProfileItemEntryCollection[0];

                if (string.IsNullOrEmpty(apie.CalledParty) && !apie.Deny)
                {
                    logger.TraceInfo(nameof(GetNoRestrictionsProfile), $"Selecting calling rights profile '{ape.Name}', id: {ape.ProfileID}");
                    return ape;
                }
                else
                {
                    logger.TraceVerbose(nameof(GetNoRestrictionsProfile), $"Skipping '{ape.Name}', called party: '{apie.CalledParty}', deny: {apie.Deny}");
                }
            }

            // Null means no profile matched; the caller turns this into an exception.
            return null;
        }

        private void EnsurePortEntry(NewBotLinkParams prms, TorveRia.Proxies.PortBundle.PortBundleEntry portBundle)
        {
            const string loggerPrefix = nameof(EnsurePortEntry);
            // A bundle that already has any trunk keeps it; the default trunk and the supplied
            // credentials are only added to a bundle without trunks.
            if (portBundle.PortEntryCollection.Count > 0)
            {
                logger.TraceVerbose(loggerPrefix, $"{portBundle.PortEntryCollection.Count} found on the port bundle entry with id {portBundle.PortBundleID}");
                return;
            }

            TorveRia.Proxies.PortBundle.PortEntry defaultPort = new TorveRia.Proxies.PortBundle.PortEntry();
            defaultPort.SetDefaultValues();

            // The trunk points at localhost, and calls are capped at 100 per direction and 100 in
            // total.
            defaultPort.Host = "localhost";
            defaultPort.Name = "BotTrunk";
            defaultPort.Description = "A trunk used by smart IVRs";
            defaultPort.MaxIncommingCalls = 100;
            defaultPort.MaxOutgoingCalls = 100;
            defaultPort.MaxCalls = 100;
            defaultPort.Enabled = true;
            defaultPort.CodecG711 = true;
            defaultPort.CodecG722 = true;
            defaultPort.CodecG729 = true;
            defaultPort.CodecG711_A_law = true;
            defaultPort.CodecT38 = false;
            defaultPort.NonMatchingNumberBehavior = TorveRia.Proxies.PortBundle.SCallingPartyNumberSignalingTemplate.AlwaysSignalOriginatorNumber;
            defaultPort.CodecPreferenceMode = TorveRia.Proxies.PortBundle.CodecPreferenceModeType.PreferQuality;
            defaultPort.NoSupportOfInitialInvitesWithG711AndT38 = false;
            defaultPort.CodecTransparent = false;
            defaultPort.MediaEncryptionType = TorveRia.Proxies.PortBundle.UserMediaEncryptionType.No;
            defaultPort.SyncDataType = TorveRia.Proxies.PortBundle.SyncDataType.Internal;
            defaultPort.TransportDataType = TorveRia.Proxies.PortBundle.TransportDataType.Voice;
            defaultPort.SiteConnectionType = TorveRia.Proxies.PortBundle.SiteConnectionType.Loose;
            defaultPort.SIPUserID = prms.Username;
            defaultPort.SIPUserName = prms.Username;
            defaultPort.SIPPasswordDecrypted = prms.Password;

            portBundle.PortEntryCollection.Add(defaultPort);
        }

        /// <summary>
        /// Gets the list of bot links for this site.
        /// </summary>
        /// <returns>List of bot links.</returns>
        public List<BotLinkInfo> GetBotLinkInfos()
        {
            var rboPortBundleEnum = libManager.GetPortBundleEnum();
            return rboPortBundleEnum.GetBotLinkInfos();
        }

        /// <summary>
        /// Gets the information of the specified bot links.
        /// </summary>
        /// <param name="botLinkId">Id of the link (routed number entry id).</param>
        /// <returns>The bot link information.</returns>
        public BotLinkInfo GetBotLinkInfo(int botLinkId)
        {
            var rboPortBundleEnum = libManager.GetPortBundleEnum();
            return rboPortBundleEnum.GetBotLinkInfoById(botLinkId);
        }

        /// <summary>
        /// Deletes a bot link
        /// </summary>
        /// <param name="botLinkId">Id of the link (routed number entry id).</param>
        public void DeleteBotLink(int botLinkId)
        {
            const string loggerPrefix = nameof(DeleteBotLink);

            TorveRia.Proxies.PortBundle.PortBundleEnum rboPortBundleEnum = libManager.GetPortBundleEnum();
            BotLinkInfo pbEntry = rboPortBundleEnum.GetBotLinkInfoById(botLinkId);

            if (pbEntry == null)
            {
                throw new NotFoundException($"Bot link with id {botLinkId} was not found");
            }

            TorveRia.Proxies.SIntList delEntries = new TorveRia.Proxies.SIntList(1)
            {
                botLinkId
            };

            // The routed number is deleted first and the bundle is then reloaded by id, so the
            // count below reflects the remaining entries after the delete.
            rboPortBundleEnum.DeleteRoutedNumbers(delEntries.ToArray());
            // Make sure it's the same portBundleEntry
            rboPortBundleEnum.ExecuteIDFilter(pbEntry.PortBundleId);

            // Since only one match was found, we can set those quickly and make the code more readable.
            TorveRia.Proxies.PortBundle.PortBundleEntry pbe = rboPortBundleEnum.PrimaryCollection[0];

            // When the last bot link is gone the trunks are removed and the bundle is saved before
            // the bundle itself is removed, so the next CreateBotLink builds a new bundle and
            // trunk from the credentials it is given.
            if (pbe.RoutedNumberEntryCollection.Count == 0)
            {
                logger.Trace(loggerPrefix, $"No more routed numbers on port bundle entry {pbe.Name}, id {pbe.PortBundleID}, deleting it");

                pbe.PortEntryCollection.RemoveAll();
                pbe.Update(true);

                rboPortBundleEnum.PrimaryCollection.Remove(pbe);
                rboPortBundleEnum.Update();
            }
            else
            {
                logger.TraceVerbose(loggerPrefix, $"Port bundle entry {pbe.Name}, id {pbe.PortBundleID} has other routing records, leaving it");
            }
        }

        /// <summary>
        /// Updates the specified bot link.
        /// </summary>
        /// <param name="botLinkId">Id of the bot link to be modified.</param>
        /// <param name="botLink">Bot link information.</param>
        public void UpdateBotLink(int botLinkId, BotLinkInfo botLink)
        {
            TorveRia.Proxies.PortBundle.PortBundleEnum pbEnum = libManager.GetPortBundleEnum();
            pbEnum.ExecuteIDFilter(botLink.PortBundleId);

            if (pbEnum.PrimaryCollection.Count != 1)
            {
                throw new NotFoundException($"Cannot find the port bundle (id: {botLink.PortBundleId}) for bot link (routed number entry id: {botLinkId})");
            }

            var rnec = pbEnum.PrimaryCollection[0].RoutedNumberEntryCollection;

            if (!rnec.ContainsObjectByPrimaryKey(botLinkId))
            {
                throw new NotFoundException($"Bot link with id {botLinkId} was not found");
            }

            var rne = rnec.GetObjectByPrimaryKey(botLinkId);

            rne.Description = botLink.Name;
            rne.NumberFilter = botLink.Extension;
            rne.Enabled = botLink.Enabled;

            // All three restrictions are cleared first and then set only when supplied, so a
            // restriction left out of the update is removed rather than kept from the stored
            // entry.
            rne.SetGroupRestrictionNull();
            rne.SetLocationRestrictionNull();
            rne.SetUserRestrictionNull();

            if (botLink.GroupRestriction.HasValue)
            {
                rne.GroupRestriction = botLink.GroupRestriction.Value;
            }

            if (botLink.LocationRestriction.HasValue)
            {
                rne.LocationRestriction = botLink.LocationRestriction.Value;
            }

            if (botLink.UserRestriction.HasValue)
            {
                rne.UserRestriction = botLink.UserRestriction.Value;
            }

            // The modified entry is added back to the collection it came from before the enum is
            // updated.
            rnec.Add(rne);
            pbEnum.Update();
        }

        /// <summary>
        /// Set the bot links trunk credentials on all trunks.
        /// </summary>
        /// <remarks>
        /// There can be multiple trunks attached to the bot links port bundle but since Web UI only provides a model
        /// with one set of credentials we do just a set on all. Effectively this means they all have the same credentials.
        /// </remarks>
        /// <param name="newCredentials">New credentials. If the password is null it won't be changed.</param>
        public void SetAllBotLinkCredentials(NewBotLinkCredentials newCredentials)
        {
            const string loggerPrefix = nameof(SetAllBotLinkCredentials);

            var rboPortBundleEnum = libManager.GetPortBundleEnum();
            rboPortBundleEnum.ExecuteTypeFilter(TorveRia.Proxies.PortBundle.PortBundleType.BotLink, new OrderByList());

            // Zero bundles also fail here, although the trace text speaks of multiple bundles;
            // credentials can only be set once a bot link has created the bundle.
            if (rboPortBundleEnum.PrimaryCollection.Count != 1)
            {
                logger.TraceError(loggerPrefix, $"Found multiple port bundles of type {TorveRia.Proxies.PortBundle.PortBundleType.BotLink}, enumerating ...");
                foreach (TorveRia.Proxies.PortBundle.PortBundleEntry tmpPb in rboPortBundleEnum.PrimaryCollection)
                {
                    logger.TraceError(loggerPrefix, $"Port bundle/trunk group: {tmpPb.PortBundleID} {tmpPb.Name}");
                }

                throw new Exception($"Expected only one port bundles of type BotLink, got {rboPortBundleEnum.PrimaryCollection.Count}");
            }

            var pbEntry = rboPortBundleEnum.PrimaryCollection[0];

            if (pbEntry.PortEntryCollection.Count == 0)
            {
                throw new Exception("No ports (trunks) found on port bundle entry " + pbEntry.Name);
            }

            // Every trunk in the bundle gets the same username, so after this call all bot link
            // trunks share one set of credentials.
            for (int portIndex = 0;  portIndex < pbEntry.PortEntryCollection.Count; portIndex++)
            {
                var port = pbEntry.PortEntryCollection[portIndex];
                logger.TraceInfo(loggerPrefix, "Setting the SIP credentials of port/trunk: " + port.Name);
                port.SIPUserID = newCredentials.Username;
                port.SIPUserName = newCredentials.Username;

                // We don't set the password if it isn't supplied. That was the web UI's thinking.
                if (!string.IsNullOrEmpty(newCredentials.Password))
                {
                    port.SIPPasswordDecrypted = newCredentials.Password;
                }
            }

            rboPortBundleEnum.Update();
        }

        /// <summary>
        /// Get the information about bot link SIP credentials.
        /// </summary>
        /// <returns>Information on the bot link trunk group, trunk and credentials.</returns>
        public BotLinksCredentialsInfo GetBotLinkCredentialsInfo()
        {
            const string loggerPrefix = nameof(GetBotLinkCredentialsInfo);

            var blci = new BotLinksCredentialsInfo();

            // We expect zero port bundles, or exactly one. In the last case we dissect the port bundle
            // in order to report the username and whether a password is present.
            var rboPortBundleEnum = libManager.GetPortBundleEnum();
            rboPortBundleEnum.ExecuteTypeFilter(TorveRia.Proxies.PortBundle.PortBundleType.BotLink, new OrderByList());

            // Zero bundles is a valid state and returns the default info with HasTrunkGroup unset;
            // more than one bundle is treated as corrupt configuration.
            if (rboPortBundleEnum.PrimaryCollection.Count > 1)
            {
                logger.TraceError(loggerPrefix, $"Found multiple port bundles of type {TorveRia.Proxies.PortBundle.PortBundleType.BotLink}, enumerating ...");
                foreach (TorveRia.Proxies.PortBundle.PortBundleEntry tmpPb in rboPortBundleEnum.PrimaryCollection)
                {
                    logger.TraceError(loggerPrefix, $"Port bundle/trunk group: {tmpPb.PortBundleID} {tmpPb.Name}");
                }

                throw new Exception($"Expected zero or one port bundles of type BotLink, got {rboPortBundleEnum.PrimaryCollection.Count}");
            }
            else if (rboPortBundleEnum.PrimaryCollection.Count == 0)
            {
                return blci;
            }

            blci.HasTrunkGroup = true;

            TorveRia.Proxies.PortBundle.PortBundleEntry pb = rboPortBundleEnum.PrimaryCollection[0];

            // Unlike SetAllBotLinkCredentials, which accepts any number of trunks, reporting
            // accepts at most one trunk and fails on more.
            if (pb.PortEntryCollection.Count > 1)
            {
                logger.TraceError(loggerPrefix, $"Found multiple ports of type {TorveRia.Proxies.PortBundle.PortBundleType.BotLink}, enumerating ...");
                foreach (TorveRia.Proxies.PortBundle.PortEntry tmpPe in pb.PortEntryCollection)
                {
                    logger.TraceError(loggerPrefix, $"Port bundle/trunk group: {tmpPe.PortID} {tmpPe.Name}");
                }

                throw new Exception($"Expected zero or one ports, got {pb.PortEntryCollection.Count} from {pb.Name}");
            }
            else if (pb.PortEntryCollection.Count == 0)
            {
                return blci;
            }

            blci.HasTrunk = true;

            TorveRia.Proxies.PortBundle.PortEntry portEntry = pb.PortEntryCollection[0];

            // Reading the decrypted password may throw SArgumentException; that case is reported
            // as no password instead of failing the whole request.
            try
            {
                blci.HasPassword = !string.IsNullOrEmpty(portEntry.SIPPasswordDecrypted);
            }
            catch (SArgumentException)
            {
                blci.HasPassword = false;
            }

            // The username read is guarded the same way and yields null on SArgumentException.
            try
            {
                blci.Username = portEntry.SIPUserName;
            }
            catch (SArgumentException)
            {
                blci.Username = null;
            }

            return blci;
        }

        /// <summary>
        /// Checks whether the combination of parameters of the supplied bot link is valid.
        /// </summary>
        /// <remarks>
        /// To be valid the link extension must not be used by any routing entry, and no other bot link may use it.
        /// </remarks>
        /// <param name="botLinkInfo">Bot link information to be checked.</param>
        /// <returns>True if the link is valid; otherwise false.</returns>
        public bool IsBotLinkValid(BotLinkInfo botLinkInfo)
        {
            TorveRia.Proxies.PortBundle.PortBundleEnum rboPortBundleEnum = libManager.GetPortBundleEnum();

            // An extension already used as a number filter anywhere in the routing table makes the
            // link invalid; this comparison ignores case.
            if (libManager.GetAdminFacade().GetRoutingTableAdminView1().Cast<RoutingTableAdminView1Entry>().Any(x => string.Compare(x.NumberFilter, botLinkInfo.Extension, StringComparison.OrdinalIgnoreCase) == 0))
            {
                return false;
            }

            // The program must guarantee that the extension is unique.
            return !rboPortBundleEnum.GetBotLinkInfos().Any(x => (string.CompareOrdinal(botLinkInfo.Extension, x.Extension) == 0) && x.RoutingEntryId != botLinkInfo.RoutingEntryId);
        }
    }
}
