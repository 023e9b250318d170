/*
 * Maps REST trunk-group (port bundle) and trunk (port) models onto the libManager proxy
 * enumerations and back. Most operations get a PortBundleEnum from libManager and load the bundle
 * entry, for update when they will write. They convert the request into that entry with extension
 * methods, commit with Update, and convert the stored entry back into a model using the value
 * lists from the same enumeration. Writing methods generally call Clear on the enumeration
 * afterwards. Deleting a trunk group or trunk first removes the public numbers that AdminFacade
 * returns for its port number ranges, and the class also offers provider-profile listing and
 * validation helpers for link addresses and routing entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.CommonServices.Exceptions;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.TenantDomain.Trunks;
using JetBrains.Annotations;
using TorveRia;
using TorveRia.Data;
using TorveRia.Proxies;
using TorveRia.Proxies.AccessProfiles;
using TorveRia.Proxies.PortBundle;
using TorroTia.Tracing;
using PortBundleType = IpPbx.Configuration.Model.Info.PortBundleType;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    [UsedImplicitly]
    internal class TrunkGroupDP : DataProvider, ITrunkGroupDP
    {
        /// <summary>
        /// Shared static tracer; in this class only IsRoutingEntryValid writes to it.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TrunkGroupDP), true);

        public TrunkGroupDP(DataProviderContext dpc) : base(dpc)
        {
        }

        /// <summary>
        /// Builds a prefilled create model without saving anything: it validates the request,
        /// resolves the provider profile and location, checks that they fit the bundle type, and
        /// converts an in-memory entry.
        /// </summary>
        public TrunkGroupCreate CreateNewTrunkGroupDocumentWithDefaults([NotNull] TrunkGroupDefaultRequest newTrunkGroupRequest)
        {
            newTrunkGroupRequest.Validate();

            var portBundleRO = libManager.GetPortBundleEnum();
            // Takes the first matching provider profile, or null when none matches.
            var provider = portBundleRO.GetProviderProfileByProviderID(newTrunkGroupRequest.ProviderId).CreateSortableFilterCollection().FirstOrDefault();
            // Any ID starting with "Custom" in any letter case, such as "custom-sip", counts as
            // custom, and a profile found for such an ID is then ignored.
            bool custom = newTrunkGroupRequest.ProviderId.StartsWith("Custom", StringComparison.OrdinalIgnoreCase);
            if (provider == null && !custom)
            {
                throw new NotFoundException($"Provider profile '{newTrunkGroupRequest.ProviderId}' could not be found");
            }

            // The initial value only serves as the out target; TryParse or the custom branch
            // replaces it.
            ProviderProfileType type = ProviderProfileType.ISDNGatewayProfile;

            // The custom check comes first so that a null provider is never dereferenced; an
            // unparsable ProfileType from the backend gives a 500 rather than a client error.
            if(!custom && !Enum.TryParse(provider.ProfileType, out type))
            {
                throw new ManagementApiException(System.Net.HttpStatusCode.InternalServerError, $"Provider profile type '{provider.ProfileType}' is not known");
            }

            if (custom)
            {
                // Custom providers are always treated as SIP provider profiles, so the request
                // must use PortBundleType.SIP.
                type = ProviderProfileType.SIPProviderProfile;
            }

            //Check if backend-returned type of provider is compatible to given trunk group type
            if ((type == ProviderProfileType.AnalogGatewayProfile && newTrunkGroupRequest.PortBundleType != PortBundleType.Analog) ||
                (type == ProviderProfileType.ISDNGatewayProfile && newTrunkGroupRequest.PortBundleType != PortBundleType.ISDN) ||
                (type == ProviderProfileType.SIPGatewayProfile && newTrunkGroupRequest.PortBundleType != PortBundleType.SIP_GW) ||
                (type == ProviderProfileType.SIPProviderProfile && newTrunkGroupRequest.PortBundleType != PortBundleType.SIP) ||
                (type == ProviderProfileType.InterPbxLinkProfile && newTrunkGroupRequest.PortBundleType != PortBundleType.DorteTix) ||
                (type == ProviderProfileType.SIPEnumProfile && newTrunkGroupRequest.PortBundleType != PortBundleType.ENUM))
            {
                // A known profile type paired with the wrong bundle type is rejected, for example
                // an ISDN gateway profile with bundle type SIP; profile types not listed in the
                // condition pass with any bundle type.
                throw new ArgumentException($"Provider profile {newTrunkGroupRequest.ProviderId} has wrong type for trunk group type: {newTrunkGroupRequest.PortBundleType}");
            }

            // The value lists are fetched once and serve both the location lookup and
            // ToCreateModel below.
            ValueListCollection valueLists = portBundleRO.getValueLists(ValueLists.ALL);
            int locationId = TrunkGroupExtensions.GetValueListId(valueLists, ValueLists.LocationID, newTrunkGroupRequest.LocationName);

            // A location ID of 0 from GetValueListId is treated as a location name that was not
            // found.
            if (locationId == 0)
            {
                throw new NotFoundException("Location with name " + newTrunkGroupRequest.LocationName + " could not be found");
            }

            // The entry exists only in memory and is never added to a collection or updated. The
            // cast maps the configuration enum to the proxy enum by its underlying numeric value.
            var entry = new PortBundleEntry
            {
                LocationID = locationId, Name = newTrunkGroupRequest.Name,
                PortBundleType = (TorveRia.Proxies.PortBundle.PortBundleType)(newTrunkGroupRequest.PortBundleType),
                ProfileID = GetInternalCallAccessProfileId(libManager),
            };

            if (!custom)
            {
                // Known providers take their settings from the profile, with custom settings left
                // off.
                entry.setProviderProfile(provider);
                entry.CustomProviderSettingsEnabled = false;
            }
            else
            {
                //Defaults
                entry.ProviderID = "Custom";
                // Custom providers start with custom settings on and SIP registration enabled at
                // an interval of 120.
                entry.CustomProviderSettingsEnabled = true;
                entry.SIPRegistrarInterval = 120;
                entry.SIPRegistrarEnable = true;
            }

            return entry.ToCreateModel(valueLists);
        }

        /// <summary>
        /// Returns the ProfileID of the first loaded access profile that has exactly two items: one
        /// denying called party "+" and one allowing an empty called party. A profile with items
        /// [deny "+", allow ""] matches, while [deny "+", deny ""] does not. Returns 0 when no
        /// profile matches, and that 0 is then stored as the entry's ProfileID.
        /// </summary>
        private static int GetInternalCallAccessProfileId(LibManager libManager)
        {
            AccessProfileEnum clRO = libManager.GetAccessProfileEnum();
            
            // This loads every access profile into PrimaryCollection before it is scanned; an
            // empty OrderByList means no ordering is requested.
            clRO.ExecuteAllFilter(new OrderByList(), true);

            foreach (var profile in clRO.PrimaryCollection.Cast<TorveRia.Proxies.AccessProfiles.AccessProfileEntry>().Where(x => x.AccessProfileItemEntryCollection.Count == 2).ToList())
            {
                var items = profile.AccessProfileItemEntryCollection.Cast<TorveRia.Proxies.AccessProfiles.AccessProfileItemEntry>().ToList();
                if (items.Any(item => item.Deny && item.CalledParty == "+"))
                {
                    if (items.Any(item => !item.Deny && item.CalledParty == ""))
                    {
                        return profile.ProfileID;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Common loader: it passes forUpdate to GetBundleEntry, throws NotFound for a missing
        /// bundle, and hands back the enumeration and value lists so callers can save and convert.
        /// </summary>
        private PortBundleEntry GetPortBundleEntry(int trunkGroupId, bool forUpdate, out PortBundleEnum portBundleEnum, out ValueListCollection valueList)
        {
            portBundleEnum = libManager.GetPortBundleEnum();
            valueList = portBundleEnum.getValueLists(ValueLists.ALL);
            var entry = portBundleEnum.GetBundleEntry(trunkGroupId, forUpdate);

            if (entry == null)
            {
                throw new NotFoundException($"No Trunk Group found by {trunkGroupId}");
            }

            return entry;
        }

        public TrunkGroupEdit GetTrunkGroup(int trunkGroupId)
        {
            // A read-only load; the enumeration is not kept.
            return GetPortBundleEntry(trunkGroupId, false, out _, out var valueList).ToModel(valueList);
        }

        public TrunkGroupEdit EditTrunkGroup(int trunkGroupId, [NotNull] TrunkGroupEdit trunkGroup)
        {
            // The ID from the route must match the ID in the body.
            if (trunkGroupId != trunkGroup.TrunkGroupId)
            {
                throw new ArgumentException("TrunkGroup is missing correct TrunkGroupId");
            }

            var entry = GetPortBundleEntry(trunkGroupId, true, out var portBundleEnum, out var valueList);
            // ToEntry writes the edited model into the loaded entry in place before it is saved.
            trunkGroup.ToEntry(libManager, valueList, entry);
            entry.Update(true);
            // The model is built after Update so it reflects the saved entry, and only then is the
            // enumeration cleared.
            var model = entry.ToModel(valueList);
            portBundleEnum.Clear();
            return model;
        }

        /// <summary>
        /// Adds a new bundle to a freshly obtained enumeration and saves it through the
        /// enumeration's Update rather than the entry's.
        /// </summary>
        public TrunkGroupEdit CreateTrunkGroup([NotNull] TrunkGroupCreate trunkGroup)
        {
            var portBundleEnum = libManager.GetPortBundleEnum();
            var valueList = portBundleEnum.getValueLists(ValueLists.ALL);
            var entry = trunkGroup.ToEntry(libManager, valueList);
            portBundleEnum.PrimaryCollection.Add(entry);
            portBundleEnum.Update();
            // Reads back the first entry of the collection after Update to build the returned
            // model.
            var model = portBundleEnum.PrimaryCollection[0].ToModel(valueList);
            portBundleEnum.Clear();

            return model;
        }

        /// <summary>
        /// Removes the public numbers returned for each port's number ranges, then removes the
        /// bundle itself.
        /// </summary>
        public void DeleteTrunkGroup(int trunkGroupId)
        {
            var trunkGroupROEnum = libManager.GetPortBundleEnum();
            // This first load is read-only and only gathers the ports and ranges; the entry is
            // loaded again for update before removal.
            var entry = trunkGroupROEnum.GetBundleEntry(trunkGroupId, false);

            if (entry == null)
            {
                throw new NotFoundException($"Trunk Group with id {trunkGroupId} not found");
            }

            foreach (PortEntry port in entry.PortEntryCollection)
            {
              var ids = port.PortNumberRangeEntryCollection.Cast<PortNumberRangeEntry>().Select(x => x.PortNumberRangeID).ToList();
              // Number-range IDs are collected per port, and deletion runs only when AdminFacade
              // returns at least one number.
              var numbers = AdminFacade.GetAbandonedPublicNumbers(ids);
              if (numbers.Count > 0)
              {
                  libManager.GetPublicNumberEnum().DeletePublicNumbers(numbers);
              }
            }

            // Reloaded with forUpdate true, then removed from the collection and saved through the
            // enumeration.
            entry = trunkGroupROEnum.GetBundleEntry(trunkGroupId, true);
            trunkGroupROEnum.PrimaryCollection.Remove(entry);
            trunkGroupROEnum.Update();
        }

        /// <summary>
        /// Sets a single named property on a bundle; only EnableCallRecording is handled, and any
        /// other name gives a 500.
        /// </summary>
        public void PutProperty(int trunkGroupId, [NotNull] TrunkGroupProperty property)
        {
            var portBundle = libManager.GetPortBundleEnum().GetBundleEntry(trunkGroupId, true);

            if (portBundle == null)
            {
                throw new NotFoundException($"Trunk Group with id {trunkGroupId} not found");
            }

            switch (property.Name)
            {
                case TrunkGroupPropertyName.EnableCallRecording:
                    // EnableCallRecording needs BoolValue; a missing value gives a 400.
                    if (!property.BoolValue.HasValue)
                    {
                        throw new ManagementApiException(System.Net.HttpStatusCode.BadRequest, "BoolValue required for property 'EnableCallRecording'");
                    }
                    portBundle.EnableCallRecording = property.BoolValue.Value;
                    portBundle.Update(true);
                    break;

                default:
                    throw new ManagementApiException(System.Net.HttpStatusCode.InternalServerError, $"{property.Name} is not a valid property name");
            }
        }

        public TrunkCreate CreateNewTrunkWithDefaultValues(int trunkGroupId)
        {
            var portBundleEnum = libManager.GetPortBundleEnum();

            // The ID filter loads the bundle into the enumeration; a count of zero means it does
            // not exist. The defaults are built from the first entry and nothing is saved.
            portBundleEnum.ExecuteIDFilter(trunkGroupId);
            if (portBundleEnum.Count() == 0)
            {
                throw new NotFoundException($"Trunk Group with id {trunkGroupId} not found");
            }

            return TrunkDefaults.CreateNewTrunk(portBundleEnum.PrimaryCollection[0]);
        }

        public TrunkEdit CreateTrunk(TrunkCreate trunk)
        {
            var pbEntry = GetPortBundleEntry(trunk.TrunkGroupId, true, out var portBundleEnum, out _);

            // SIP user IDs must be unique only within this bundle, compared with ordinal equality;
            // ports with a null SIP user ID are skipped.
            var collision = pbEntry.PortEntryCollection.Cast<PortEntry>().FirstOrDefault(x => !x.isSIPUserIDNull && x.SIPUserID == trunk.SipCredentials.UserId);
            if (collision != null)
            {
                throw new DuplicateException("SIP User ID must be unique");
            }
            var entry = trunk.ToEntry(pbEntry);
            // Without TrunkEncryption the media encryption is No; the cast maps between the two
            // enums by numeric value.
            entry.MediaEncryptionType = (UserMediaEncryptionType)(trunk.TrunkEncryption != null ? trunk.TrunkEncryption.MediaEncryptionType : MediaEncryptionType.No);

            pbEntry.PortEntryCollection.Add(entry);
            pbEntry.Update(true);
            // After saving, the new port is looked up again by name, taking the first match; null
            // is returned when none is found.
            entry = pbEntry.PortEntryCollection.Cast<PortEntry>().FirstOrDefault(x => x.Name == entry.Name);
            if (entry  == null)
            {
                return null;
            }

            // The static preshared key is stored separately through the enumeration, using the
            // PortID of the entry found after Update.
            if (!string.IsNullOrEmpty(trunk.TrunkEncryption?.PresharedKeyStatic))
            {
                portBundleEnum.SetStaticPresharedKey(entry.PortID, trunk.TrunkEncryption.PresharedKeyStatic);
            }

            // The model takes the key from the request instead of reading it back.
            var model = entry.ToModel(pbEntry, trunk.TrunkEncryption?.PresharedKeyStatic);
            portBundleEnum.Clear();

            return model;
        }

        /// <summary>
        /// Finds the owning bundle by trunk ID, then the port by primary key; the preshared key is
        /// read separately and added to the model.
        /// </summary>
        public TrunkEdit GetTrunk(int trunkId)
        {
            var portBundleEnum = libManager.GetPortBundleEnum();
            var pbEntry = portBundleEnum.GetPortBundleEntryByTrunkId(trunkId, false);

            return pbEntry.PortEntryCollection.GetObjectByPrimaryKey(trunkId).ToModel(pbEntry, portBundleEnum.GetStaticPresharedKey(trunkId));
        }

        public TrunkEdit EditTrunk(int trunkId, TrunkEdit trunk)
        {
            var portBundleEnum = libManager.GetPortBundleEnum();
            var pbEntry = portBundleEnum.GetPortBundleEntryByTrunkId(trunkId, true);
            var entry = pbEntry.PortEntryCollection.GetObjectByPrimaryKey(trunkId);

            // A missing or empty key deletes any stored key, so an edit without a key clears it.
            if (!string.IsNullOrEmpty(trunk.TrunkEncryption?.PresharedKeyStatic))
            {
                portBundleEnum.SetStaticPresharedKey(trunkId, trunk.TrunkEncryption.PresharedKeyStatic);
            }
            else
            {
                portBundleEnum.DeleteStaticPresharedKey(trunkId);
            }

            trunk.ToEntry(pbEntry, entry);
            pbEntry.Update(true);
            // The port is read again after Update so the model reflects the saved state and the
            // current key.
            var model = pbEntry.PortEntryCollection.GetObjectByPrimaryKey(trunkId).ToModel(pbEntry, portBundleEnum.GetStaticPresharedKey(trunkId));
            portBundleEnum.Clear();

            return model;
        }

        public void DeleteTrunk(int trunkId)
        {
            var portBundleEnum = libManager.GetPortBundleEnum();
            var pbEntry = portBundleEnum.GetPortBundleEntryByTrunkId(trunkId, true);
            var entry = pbEntry.PortEntryCollection.GetObjectByPrimaryKey(trunkId);
            // Like trunk-group deletion, but for one port: numbers for its ranges are removed
            // before the port itself.
            var ids = entry.PortNumberRangeEntryCollection.Cast<PortNumberRangeEntry>().Select(x => x.PortNumberRangeID).ToList();

            var numbers = AdminFacade.GetAbandonedPublicNumbers(ids);
            if (numbers.Count > 0)
            {
                libManager.GetPublicNumberEnum().DeletePublicNumbers(numbers);
            }

            pbEntry.PortEntryCollection.Remove(entry);
            pbEntry.Update(true);
            portBundleEnum.Clear();
        }

        public DomainList<ProviderProfileInfo> GetProviderProfileInfos(PortBundleType? portBundleType)
        {
            var infos = libManager.GetPortBundleEnum().GetProviderProfileInfos(portBundleType).ToList();

            // Profiles are sorted by name, and the custom SIP entry is put first only when the
            // filter is exactly SIP; a null filter adds no custom entry.
            infos = infos.OrderBy(x => x.Name).ToList();
            if (portBundleType == PortBundleType.SIP)
            {
                infos.Insert(0, new ProviderProfileInfo
                {
                    Name = "SIP (Customized)",
                    PortBundleType = PortBundleType.SIP,
                    ProviderId = "Custom"
                });
            }

            //hard-coding "tenant/providerprofiles" here because this is needed to build the version path as it is not in the current controller
            return new DomainList<ProviderProfileInfo>(infos, 0, 1000, DetermineRouteForVersion("tenant/providerprofiles"), UrlHelper, infos.Count);
        }

        public AddressValidationResult ValidateRemoteTrunkAddress(string address)
        {
            int val = 0;
            // A nonzero return from CheckLinkAddress is treated as failure.
            if (libManager.GetAdminFacade().CheckLinkAddress(address, ref val) != 0)
            {
                throw new ManagementApiException(System.Net.HttpStatusCode.InternalServerError, "Operation failed");
            }

            // Only values 0 through 4 are converted; for example 2 becomes (ValidationResult)2,
            // while 5 or -1 gives a 500.
            if (val < 0 || val > 4)
            {
                throw new ManagementApiException(System.Net.HttpStatusCode.InternalServerError, "Operation failed");
            }

            return new AddressValidationResult {Result = (ValidationResult) val};
        }

        public RoutedNumberValidationResult IsRoutingEntryValid(TrunkGroupRouting routingEntry)
        {
            // Bot link extensions are checked first with a case-insensitive match against the
            // number filter; a match sets IsBotLinkDuplicate and marks the entry invalid.
            var botLinkInfos = libManager.GetPortBundleEnum().GetBotLinkInfos();
            var result = new RoutedNumberValidationResult();
            var duplicateBotLink = botLinkInfos.FirstOrDefault(x => string.Compare(x.Extension, routingEntry.NumberFilter, StringComparison.OrdinalIgnoreCase) == 0);
            if (duplicateBotLink != null)
            {
                logger.TraceError(nameof(IsRoutingEntryValid), $"New routing entry will be a duplicate of bot routing entry {duplicateBotLink.RoutingEntryId}, extension (number filter): {duplicateBotLink.Extension}");
                result.IsBotLinkDuplicate = true;
                result.IsValid = false;
                return result;
            }

            // Each admin routing table entry is then tested with IsADuplicateOf, and the first
            // duplicate ends the check as invalid.
            foreach (TorveRia.Proxies.Admin.RoutingTableAdminView1Entry routingTableEntityEntry in libManager.GetAdminFacade().GetRoutingTableAdminView1())
            {
                if (routingEntry.IsADuplicateOf(routingTableEntityEntry))
                {
                    logger.TraceError(nameof(IsRoutingEntryValid), $"New routing entry will be a duplicate of routing entry {routingTableEntityEntry.RoutedNumbersEntryID}, extension (number filter): {routingTableEntityEntry.NumberFilter}");
                    result.IsValid = false;
                    return result;
                }
            }

            // With no duplicate found, the result keeps its default values.
            return result;
        }
    }
}
