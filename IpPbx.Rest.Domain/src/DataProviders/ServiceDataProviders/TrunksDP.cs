/*
 * Maps REST trunk models onto port bundle entries (trunk groups) and their port entries (trunks),
 * reading, listing, creating, editing and deleting them through the shared library manager. Each
 * trunk is handled as one port inside its own port bundle, whose name is built as "{Name}
 * {TrunkType} TrunkGroup", so create, edit and duplicate checks all depend on that same name
 * format. Bundle-level settings come from a provider profile and the request's SIP credentials,
 * and port-level settings come from the request's trunk fields. Number ranges are delegated to the
 * injected number range provider, both when reading a trunk and after a new trunk is saved.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Http;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.ServiceProviderDomain;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Data;
using TorveRia.Proxies.Admin;
using TorveRia.Proxies.Locations;
using TorveRia.Proxies.PortBundle;
using TorroTia.Exceptions;
using Trunk = IpPbx.Rest.Domain.ServiceProviderDomain.Trunk;
using TrunkType = IpPbx.Rest.Domain.ServiceProviderDomain.TrunkType;
using TrunkWrite = IpPbx.Rest.Domain.ServiceProviderDomain.TrunkWrite;
using SipCredentialsFullWrite = IpPbx.Rest.Domain.ServiceProviderDomain.SipCredentialsFullWrite;
using MediaEncryptionType = IpPbx.Rest.Domain.ServiceProviderDomain.MediaEncryptionType;
using NumberRange = IpPbx.Rest.Domain.ServiceProviderDomain.NumberRange;
using PortBundleType = TorveRia.Proxies.PortBundle.PortBundleType;
using SipCredentialsFull = IpPbx.Rest.Domain.ServiceProviderDomain.SipCredentialsFull;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
    class TrunksDP : DataProvider, ITrunksDP
    {
        /// <summary>
        /// Number range provider, used to fill NumberRanges on reads and to create ranges once a
        /// new trunk has a port ID.
        /// </summary>
        private readonly INumberRangesDP _numberRanges;

        public TrunksDP(DataProviderContext dpc, INumberRangesDP numberRanges) : base(dpc)
        {
            _numberRanges = numberRanges;
        }

        /// <summary>
        /// Builds an unsaved trunk template for the given type and provider profile, with no ID,
        /// name or location. An unknown profile throws NotFoundException, and any type other than
        /// SIP or SIP_GW throws SArgumentException.
        /// </summary>
        public Trunk GetTrunkDefaultValue(int tenantId, TrunkType type, string providerProfileId)
        {
            // Only the first matching provider profile is used. An empty result is the not-found
            // case below.
            var ppe = libManager.GetPortBundleEnum().GetProviderProfileByProviderID(providerProfileId).CreateSortableFilterCollection().FirstOrDefault();
            if (ppe == null)
                throw new NotFoundException($"Provider profile {providerProfileId} could not be found");

            var pbe = new PortBundleEntry();
            // Defaults are applied once here and again after PortBundleType is set in each case.
            // The profile is applied after that, so profile values take precedence over the type
            // defaults.
            pbe.SetDefaultValues();
            switch (type)
            {
                case TrunkType.SIP:
                    pbe.PortBundleType = PortBundleType.SIP;
                    pbe.SetDefaultValues();
                    pbe.setProviderProfile(ppe);
                    break;
                case TrunkType.SIP_GW:
                    pbe.PortBundleType = PortBundleType.SIP_GW;
                    pbe.SetDefaultValues();
                    pbe.setProviderProfile(ppe);
                    break;
                default:
                    throw new SArgumentException($"Trunk type {type} is not supported");
            }

            // A freshly defaulted port entry supplies the codec defaults. Call limits, encryption
            // and fax support are fixed values in the initializer.
            var pe = new PortEntry();
            pe.SetDefaultValues();
            var trunk = new Trunk()
            {
                CodecG711 = pe.CodecG711,
                CodecG711ALaw = pe.CodecG711_A_law,
                CodecG722 = pe.CodecG722,
                CodecPreferenceMode = (IpPbx.Rest.Domain.ServiceProviderDomain.CodecPreferenceModeType)(pe.CodecPreferenceMode),
                CodecT38 = pe.CodecT38,
                CodecTransparent = pe.CodecTransparent,
                Enabled = true,
                MediaEncryptionType = MediaEncryptionType.Preferred,
                TrunkType = type,
                MaxCalls = 1,
                MaxIncomingCalls = 1,
                MaxOutgoingCalls = 1,
                SupportsFaxmethod3 = true,
                SipCredentials = new SipCredentialsFull()
                {
                    ProviderProfileId = pbe.ProviderID,
                    ProviderProfileName = pbe.ProviderSettingsName
                },
                NumberRanges = new List<NumberRange>()
            };
            // Every bundle field that is still null after the defaults and the profile falls back
            // to a fixed value or to another credential field. Proxy itself stays unset when null.
            if (!pbe.isSIPProxyNameNull)
                trunk.SipCredentials.Proxy = pbe.SIPProxyName;
            if (!pbe.isSIPProxyPortNull)
                trunk.SipCredentials.ProxyPort = pbe.SIPProxyPort;
            else
                trunk.SipCredentials.ProxyPort = 5060;  //defaults
            if (!pbe.isSIPSTUNEnableNull)
                trunk.SipCredentials.StunEnabled = pbe.SIPSTUNEnable;
            else
                trunk.SipCredentials.StunEnabled = false;
            if (!pbe.isSIPRegistrarEnableNull)
                trunk.SipCredentials.RegistrarEnabled = pbe.SIPRegistrarEnable;
            else
                trunk.SipCredentials.RegistrarEnabled = false;
            // Registrar, realm and registrar port fall back to the values chosen above. For
            // example, if the profile has a proxy but no proxy port or registrar port, ProxyPort
            // becomes 5060 and RegistrarPort copies that 5060. These lines must therefore stay
            // after the proxy lines.
            if (!pbe.isSIPRegistrarNameNull)
                trunk.SipCredentials.Registrar = pbe.SIPRegistrarName;
            else
                trunk.SipCredentials.Registrar = trunk.SipCredentials.Proxy;
            if (!pbe.isSIPRegistrarPortNull)
                trunk.SipCredentials.RegistrarPort = pbe.SIPRegistrarPort;
            else
                trunk.SipCredentials.RegistrarPort = trunk.SipCredentials.ProxyPort;
            if (!pbe.isSIPRealmNull)
                trunk.SipCredentials.SipRealm = pbe.SIPRealm;
            else
                trunk.SipCredentials.SipRealm = trunk.SipCredentials.Proxy;
            if (!pbe.isSIPRegistrarIntervalNull)
                trunk.SipCredentials.RegistrationInterval = pbe.SIPRegistrarInterval;
            else
                trunk.SipCredentials.RegistrationInterval = 120;
            if (!pbe.isSIPSTUNServerPortNull)
                trunk.SipCredentials.StunPort = pbe.SIPSTUNServerPort;
            else
                trunk.SipCredentials.StunPort = 3478;
            // DtmfMode keeps the model's own default when the bundle has no DTMF mode.
            if (!pbe.isDTMFModeNull)
                trunk.SipCredentials.DtmfMode = (IpPbx.Rest.Domain.ServiceProviderDomain.SipDtmfMode)(pbe.DTMFMode);

            return trunk;
        }

        /// <summary>
        /// Reads one trunk by its port ID and returns it with bundle-level SIP settings, port-level
        /// credentials, number ranges and a self link.
        /// </summary>
        public Trunk GetTrunkById(int trunkId)
        {
            // Find the trunk first
            var pbEnum = libManager.GetPortBundleEnum();
            // The trunk info list maps the port ID to its owning bundle ID. An unknown ID throws
            // NotFoundException before any bundle is loaded.
            var trunkInfo = pbEnum.GetAllTrunkInfos().FirstOrDefault(t => t.TrunkId == trunkId);
            if (trunkInfo == null)
                throw new NotFoundException("Trunk not found.");

            // Filtering by the bundle ID leaves that bundle as the first entry of the primary
            // collection, and the port is then looked up inside it by primary key.
            pbEnum.ExecuteIDFilter(trunkInfo.TrunkGroupId);
            var pbBase = pbEnum.PrimaryCollection[0];
            var portBase = pbBase.PortEntryCollection.GetObjectByPrimaryKey(trunkId);

            // Unlike GetTrunkDefaultValue, null bundle fields are not given fallbacks here:
            // strings become null, ports and intervals become 0, flags become false and DTMF mode
            // becomes value 0.
            var trunk = new Trunk()
            {
                Name = portBase.Name,
                Host = portBase.Host,
                TrunkId = portBase.PortID,
                LocationId = pbBase.LocationID,
                TrunkType = (IpPbx.Rest.Domain.ServiceProviderDomain.TrunkType)(pbBase.PortBundleType),
                Description = portBase.Description,
                NonMatchingNumberBehavior = (IpPbx.Rest.Domain.ServiceProviderDomain.CallingPartyNumberSignalingType)(portBase.NonMatchingNumberBehavior),
                NonMatchingNumberCallingNumber = portBase.NonMatchingNumberCallingNumber,
                Enabled = portBase.Enabled,
                CodecTransparent = portBase.CodecTransparent,
                CodecG722 = portBase.CodecG722,
                CodecG711 = portBase.CodecG711,
                CodecG711ALaw = portBase.CodecG711_A_law,
                CodecT38 = portBase.CodecT38,
                NoSupportOfInitialInvitesWithG711AndT38 = portBase.NoSupportOfInitialInvitesWithG711AndT38,
                SupportsFaxmethod3 = portBase.SupportsFaxmethod3,
                MediaEncryptionType = (IpPbx.Rest.Domain.ServiceProviderDomain.MediaEncryptionType)(portBase.MediaEncryptionType),
                MaxCalls = portBase.MaxCalls,
                MaxIncomingCalls = portBase.MaxIncommingCalls,
                MaxOutgoingCalls = portBase.MaxOutgoingCalls,
                CodecPreferenceMode = (IpPbx.Rest.Domain.ServiceProviderDomain.CodecPreferenceModeType)(portBase.CodecPreferenceMode),
                SipCredentials = new SipCredentialsFull()
                {
                    ProviderProfileId = pbBase.IsProviderIDNull ? null : pbBase.ProviderID,
                    ProviderProfileName = pbBase.IsProviderSettingsNameNull ? null : pbBase.ProviderSettingsName,
                    Registrar = pbBase.isSIPRegistrarNameNull ? null : pbBase.SIPRegistrarName,
                    StunServer = pbBase.isSIPSTUNServerNameNull ? null : pbBase.SIPSTUNServerName,
                    Proxy = pbBase.isSIPProxyNameNull ? null : pbBase.SIPProxyName,
                    SipRealm = pbBase.isSIPRealmNull ? null : pbBase.SIPRealm,
                    DtmfMode = (IpPbx.Rest.Domain.ServiceProviderDomain.SipDtmfMode)(pbBase.isDTMFModeNull ? 0 : pbBase.DTMFMode),
                    RegistrarPort = pbBase.isSIPRegistrarPortNull ? 0 : pbBase.SIPRegistrarPort,
                    RegistrationInterval = pbBase.isSIPRegistrarIntervalNull ? 0 : pbBase.SIPRegistrarInterval,
                    StunPort = pbBase.isSIPSTUNServerPortNull ? 0 : pbBase.SIPSTUNServerPort,
                    ProxyPort = pbBase.isSIPProxyPortNull ? 0 : pbBase.SIPProxyPort,
                    StunEnabled = !pbBase.isSIPSTUNEnableNull && pbBase.SIPSTUNEnable,
                    RegistrarEnabled = !pbBase.isSIPRegistrarEnableNull && pbBase.SIPRegistrarEnable,
                    SipUserId = portBase.isSIPUserIDNull ? null : portBase.SIPUserID,
                    SipUserName = portBase.isSIPUserNameNull ? null : portBase.SIPUserName,
                    SipUserPassword = portBase.isSIPPasswordNull ? null : portBase.SIPPasswordDecrypted,
                },
                NumberRanges = _numberRanges.GetNumberRanges(trunkId),
                Url = UrlHelper.Link(DetermineRouteForVersion("serviceprovider/trunks/{trunkId}"), new { trunkId })
            };

            return trunk;
        }

        /// <summary>
        /// Lists every trunk from the admin view as short info, optionally filtered by name prefix,
        /// and pages the result through DomainList.
        /// </summary>
        public DomainList<ShortTrunkInfo> GetTrunks(int page, int pageSize, string name = "")
        {
            var tbe = libManager.GetAdminFacade().GetTrunkAdminView1();
            var ret = new List<ShortTrunkInfo>();
            // Each admin view row becomes one entry. LoggedOn is true whenever the row has a login
            // time.
            foreach (TrunkAdminView1Entry tae in tbe)
            {
                ret.Add(new ShortTrunkInfo()
                {
                    Name = tae.Name,
                    ConnectionType = (IpPbx.Rest.Domain.TenantDomain.TrunkType)((TrunkType)tae.PortBundleType),
                    Enabled = tae.Enabled,
                    MaxCalls = tae.MaxCalls,
                    LoggedOn = !tae.IsLoginTimeNull
                });
            }
            // The name filter is a case-insensitive prefix match and applies only to names of
            // three or more characters. For example, "ma" leaves the list unfiltered, while "mai"
            // keeps "Main" and "MAIN2".
            if (!string.IsNullOrEmpty(name) && name.Length >= 3)
                ret = ret.Where(ti => ti.Name.ToLower(CultureInfo.InvariantCulture).StartsWith(name.ToLower(CultureInfo.InvariantCulture))).ToList();

            return new DomainList<ShortTrunkInfo>(ret, page, pageSize, DetermineRouteForVersion("serviceprovider/trunks"), UrlHelper);
        }

        /// <summary>
        /// Lists trunk groups with profile, location and calling-right names from the admin view,
        /// using the same prefix filter and paging as GetTrunks.
        /// </summary>
        public DomainList<TrunkGroupInfo> GetTrunkGroups(int page, int pageSize, string name = "")
        {
            var tgbe = libManager.GetAdminFacade().GetTrunkGroupAdminView1();
            var ret = new List<TrunkGroupInfo>();
            foreach (TrunkGroupAdminView1Entry tgae in tgbe)
            {
                ret.Add(new TrunkGroupInfo()
                {
                    Name = tgae.Name,
                    Description = tgae.Description,
                    Type = (IpPbx.Rest.Domain.TenantDomain.TrunkType)((TrunkType)tgae.PortBundleType),
                    Profile = tgae.ProviderSettingsName,
                    Location = tgae.LocationName,
                    CallingRight = tgae.AccessProfileName
                });
            }

            if (!string.IsNullOrEmpty(name) && name.Length >= 3)
                ret = ret.Where(ti => ti.Name.ToLower(CultureInfo.InvariantCulture).StartsWith(name.ToLower(CultureInfo.InvariantCulture))).ToList();

            return new DomainList<TrunkGroupInfo>(ret, page, pageSize, DetermineRouteForVersion("serviceprovider/trunkgroups"), UrlHelper);
        }

        /// <summary>
        /// Copies request SIP credentials onto a bundle by trunk type. SIP copies every
        /// bundle-level field. SIP_GW copies only DTMF mode and registration interval, and any
        /// other type copies nothing.
        /// </summary>
        private void SetPortBundleEntrySipCredentials(PortBundleEntry portBundleEntry, SipCredentialsFullWrite sipCredentials, TrunkType trunkType)
        {
            // All values are assigned as given, with no null or range checks, so a missing value
            // in the request overwrites what the provider profile set.
            if (trunkType == TrunkType.SIP)
            {
                portBundleEntry.SIPRegistrarName = sipCredentials.Registrar;
                portBundleEntry.SIPSTUNServerName = sipCredentials.StunServer;
                portBundleEntry.SIPProxyName = sipCredentials.Proxy;
                portBundleEntry.SIPRealm = sipCredentials.SipRealm;

                portBundleEntry.DTMFMode = (TorveRia.Proxies.PortBundle.SIPDTMFMode)(sipCredentials.DtmfMode);

                portBundleEntry.SIPRegistrarPort = sipCredentials.RegistrarPort;
                portBundleEntry.SIPRegistrarInterval = sipCredentials.RegistrationInterval;
                portBundleEntry.SIPSTUNServerPort = sipCredentials.StunPort;
                portBundleEntry.SIPProxyPort = sipCredentials.ProxyPort;

                portBundleEntry.SIPSTUNEnable = sipCredentials.StunEnabled;
                portBundleEntry.SIPRegistrarEnable = sipCredentials.RegistrarEnabled;
            }
            if (trunkType == TrunkType.SIP_GW)
            {
                portBundleEntry.DTMFMode = (TorveRia.Proxies.PortBundle.SIPDTMFMode)(sipCredentials.DtmfMode);
                portBundleEntry.SIPRegistrarInterval = sipCredentials.RegistrationInterval;
            }
        }
        /// <summary>
        /// Copies port-level trunk fields and SIP user credentials from a write model onto a port
        /// entry, used both for a new port and for an existing one.
        /// </summary>
        private void TransferTrunkPropertiesToPortEntry(PortEntry portEntry, TrunkWrite trunk)
        {

            portEntry.Name = trunk.Name;
            // An empty or null Host restores the library default rather than storing an empty
            // string. Description and the non-matching calling number are stored as null instead.
            if (string.IsNullOrEmpty(trunk.Host))
                portEntry.SetHostDefaultValue();
            else
                portEntry.Host = trunk.Host;
            if (string.IsNullOrEmpty(trunk.Description))
                portEntry.SetDescriptionNull();
            else
                portEntry.Description = trunk.Description;

            portEntry.NonMatchingNumberBehavior = (TorveRia.Proxies.PortBundle.SCallingPartyNumberSignalingTemplate)(trunk.NonMatchingNumberBehavior);
            if (string.IsNullOrEmpty(trunk.NonMatchingNumberCallingNumber))
                portEntry.SetNonMatchingNumberCallingNumberNull();
            else
                portEntry.NonMatchingNumberCallingNumber = trunk.NonMatchingNumberCallingNumber;

            portEntry.Enabled = trunk.Enabled;
            portEntry.CodecTransparent = trunk.CodecTransparent;
            portEntry.CodecG722 = trunk.CodecG722;
            portEntry.CodecG711 = trunk.CodecG711;
            portEntry.CodecG711_A_law = trunk.CodecG711ALaw;
            portEntry.CodecT38 = trunk.CodecT38;
            portEntry.NoSupportOfInitialInvitesWithG711AndT38 = trunk.NoSupportOfInitialInvitesWithG711AndT38;
            portEntry.SupportsFaxmethod3 = trunk.SupportsFaxmethod3;
            portEntry.MediaEncryptionType = (TorveRia.Proxies.PortBundle.UserMediaEncryptionType)(trunk.MediaEncryptionType);
            portEntry.MaxCalls = trunk.MaxCalls;
            portEntry.MaxIncommingCalls = trunk.MaxIncomingCalls;
            portEntry.MaxOutgoingCalls = trunk.MaxOutgoingCalls;
            // The auth mode is always forced to SIPAuthModeAlways, whatever the request holds.
            portEntry.SIPAuthMode = SIPAuthMode.SIPAuthModeAlways;
            portEntry.SIPUserID = trunk.SipCredentials.SipUserId;
            portEntry.SIPUserName = trunk.SipCredentials.SipUserName;
            // The plain password goes through the SIPPasswordDecrypted property, mirroring how
            // GetTrunkById reads it back.
            portEntry.SIPPasswordDecrypted = trunk.SipCredentials.SipUserPassword;
            portEntry.CodecPreferenceMode = (TorveRia.Proxies.PortBundle.CodecPreferenceModeType)(trunk.CodecPreferenceMode);
        }
        /// <summary>
        /// Creates a new bundle with a single port for the trunk, saves it, adds the requested
        /// number ranges and returns the new port ID.
        /// </summary>
        public int CreateTrunk(TrunkWrite trunk)
        {
            // The location must exist among all locations returned by the unfiltered query, or
            // NotFoundException is thrown before anything is built.
            var lce = libManager.GetLocationEnum();
            lce.ExecuteAllFilter(new OrderByList());
            if (!lce.PrimaryCollection.ContainsObjectByPrimaryKey(trunk.LocationId))
                throw new NotFoundException("Location not found, or not defined on this tenant.");
            var pbe = libManager.GetPortBundleEnum();
            pbe.ExecuteAllFilter(new OrderByList());
            // The bundle name is the duplicate key. For example, Name "Main" with type SIP gives
            // "Main SIP TrunkGroup", and a second SIP trunk named "Main" throws
            // DuplicateException, while a SIP_GW trunk named "Main" is allowed.
            var trunkGroupName = $"{trunk.Name} {trunk.TrunkType} TrunkGroup";
            var trunkGroup = pbe.PrimaryCollection.Cast<PortBundleEntry>().FirstOrDefault(pb => pb.Name == trunkGroupName);
            if (trunkGroup != null)
                throw new DuplicateException($"Trunk with name {trunk.Name} and type {trunk.TrunkType} already exists");
            // The bundle's access profile comes from the global config item
            // Setup/AccessProfile/InternalCallsId, falling back to 0 when it is not configured.
            var accessProfileId = libManager.GetGlobalConfigItems().ReadGlobalConfigIntItem("Setup", "AccessProfile", "InternalCallsId", 0);

            trunkGroup = new PortBundleEntry()
            {
                Name = trunkGroupName,
                PortBundleType = (TorveRia.Proxies.PortBundle.PortBundleType)(trunk.TrunkType),
                LocationID = trunk.LocationId,
                ProfileID = accessProfileId
            };


            var providerProfile = pbe.GetProviderProfileByProviderID(trunk.SipCredentials.ProviderProfileId).Cast<ProviderProfileEntry>().FirstOrDefault();
            if (providerProfile == null)
                throw new NotFoundException("Provider Profile not found.");

            // The profile is applied before the request credentials, so for SIP trunks the request
            // values overwrite the matching profile values.
            trunkGroup.setProviderProfile(providerProfile);
            SetPortBundleEntrySipCredentials(trunkGroup, trunk.SipCredentials, trunk.TrunkType);

            // The new bundle and its port are only staged in the collections here. Nothing is
            // stored until pbe.Update() below.
            pbe.PrimaryCollection.Add(trunkGroup);

            var portEntry = new PortEntry();
            // G729 is switched off explicitly on new ports, and no other field of the request
            // touches this codec.
            portEntry.CodecG729 = false;
            TransferTrunkPropertiesToPortEntry(portEntry, trunk);

            try
            {
                trunkGroup.PortEntryCollection.Add(portEntry);
                pbe.Update();
            }
            catch (SArgumentException e)
            {
                // Two library resource codes become DuplicateException with a readable message.
                // Any other SArgumentException is rethrown as a plain Exception that carries only
                // the message.
                if (string.Compare(e.MessageResource, "IDS_ERR_SIP_UserID_Not_Unique", StringComparison.InvariantCultureIgnoreCase) == 0)
                    throw new DuplicateException($"The SIP user id '{trunk.SipCredentials.SipUserId}' is not unique.");
                if (string.Compare(e.MessageResource, "IDS_ERR_Trunk_Name_Not_Unique", StringComparison.InvariantCultureIgnoreCase) == 0)
                    throw new DuplicateException($"Trunk name {trunk.Name} is not unique.");
                // not handled exception
                throw new Exception(e.Message);
            }

            // The new port ID is taken as the last entry of the bundle's sorted port collection,
            // which is the only port because this bundle was just created.
            var trunkId = trunkGroup.PortEntryCollection.CreateSortableFilterCollection().Last().PortID;
            try
            {
                // Number ranges need the saved port ID, so they are created after the update. If
                // any range fails, the whole bundle is removed and saved again, then the original
                // exception is rethrown.
                foreach (var numberRange in trunk.NumberRanges)
                    _numberRanges.CreateNumberRange(trunkId, numberRange);
            }
            catch (Exception)
            {
                pbe.PrimaryCollection.Remove(trunkGroup);
                pbe.Update();
                throw;
            }
            return trunkId;
        }
        /// <summary>
        /// Updates an existing trunk's bundle and port from the write model, including renaming the
        /// bundle to the name format used by CreateTrunk.
        /// </summary>
        public void EditTrunk(int trunkId, TrunkWrite trunk)
        {
            var pbe = libManager.GetPortBundleEnum();

            var trunkInfo = pbe.GetAllTrunkInfos().FirstOrDefault(t => t.TrunkId == trunkId);
            if (trunkInfo == null)
                throw new NotFoundException("Trunk not found.");

            var lee = libManager.GetLocationEnum();
            // The target location is checked by ID filter, and an empty result throws
            // NotFoundException before any change is made.
            lee.ExecuteIDFilter(trunk.LocationId);
            if (lee.PrimaryCollection.Count == 0)
                throw new NotFoundException("Location not found, or not defined on this tenant.");

            pbe.ExecuteIDFilter(trunkInfo.TrunkGroupId);
            var trunkGroup = pbe.PrimaryCollection.GetObjectByPrimaryKey(trunkInfo.TrunkGroupId);

            // The renamed bundle is not checked against other bundle names here, unlike in
            // CreateTrunk. A clash only surfaces if the library reports a non-unique trunk name on
            // update.
            var trunkGroupName = $"{trunk.Name} {trunk.TrunkType.ToString()} TrunkGroup";
            trunkGroup.Name = trunkGroupName;
            trunkGroup.LocationID = trunk.LocationId;

            // The profile change flag is computed before setProviderProfile is called, because
            // that call replaces the bundle's ProviderID. Computing it afterwards would always see
            // the new ID.
            var providerProfile = pbe.GetProviderProfileByProviderID(trunk.SipCredentials.ProviderProfileId).Cast<ProviderProfileEntry>().FirstOrDefault();
            var providerProfileReset = !trunkGroup.ProviderID.Equals(trunk.SipCredentials.ProviderProfileId);
            if (providerProfile == null)
                throw new NotFoundException("Provider Profile not found.");

            trunkGroup.setProviderProfile(providerProfile);

            // Only set these credentials if the provider profile is unchanged
            if (!providerProfileReset)
                SetPortBundleEntrySipCredentials(trunkGroup, trunk.SipCredentials, trunk.TrunkType);

            // Only the requested port is changed, and the number ranges are left as they are.
            var portEntry = trunkGroup.PortEntryCollection.GetObjectByPrimaryKey(trunkId);
            TransferTrunkPropertiesToPortEntry(portEntry, trunk);

            try
            {
                // Bundle and port changes are saved in one call. Library errors are mapped exactly
                // as in CreateTrunk.
                trunkGroup.Update(true);
            }
            catch (SArgumentException e)
            {
                if (string.Compare(e.MessageResource, "IDS_ERR_SIP_UserID_Not_Unique", StringComparison.InvariantCultureIgnoreCase) == 0)
                    throw new DuplicateException($"The SIP user id '{trunk.SipCredentials.SipUserId}' is not unique.");
                if (string.Compare(e.MessageResource, "IDS_ERR_Trunk_Name_Not_Unique", StringComparison.InvariantCultureIgnoreCase) == 0)
                    throw new DuplicateException($"Trunk name {trunk.Name} is not unique.");
                // not handled exception
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Deletes the whole bundle that owns the given port, first removing public numbers that
        /// only its number ranges used. Unknown IDs throw NotFoundException, so the method returns
        /// true whenever it returns.
        /// </summary>
        public bool DeleteTrunk(int trunkId)
        {
            var af = libManager.GetAdminFacade();
            var pbe = libManager.GetPortBundleEnum();
            var trunkInfo = pbe.GetAllTrunkInfos().FirstOrDefault(t => t.TrunkId == trunkId);
            if (trunkInfo == null)
                throw new NotFoundException("Trunk not found.");
            pbe.ExecuteIDFilter(trunkInfo.TrunkGroupId);
            var trunk = pbe.PrimaryCollection.GetObjectByPrimaryKey(trunkInfo.TrunkGroupId);

            var nrIDs = new List<int>();
            // Number range IDs are collected from every port in the bundle, not only the requested
            // one, because every port is removed with the bundle.
            foreach (var port in trunk.PortEntryCollection.Cast<PortEntry>())
            {
                nrIDs.AddRange(port.PortNumberRangeEntryCollection.Cast<PortNumberRangeEntry>().Select(x => x.PortNumberRangeID));
            }
            // The admin facade picks, from those ranges, the public numbers to delete. The delete
            // call is skipped when that list is empty.
            var unusedPublicNumbers = af.GetAbandonedPublicNumbers(nrIDs);
            if (unusedPublicNumbers.Count > 0)
            {
                libManager.GetPublicNumberEnum().DeletePublicNumbers(unusedPublicNumbers);
            }

            // The bundle is removed only after the public numbers are deleted, and the removal is
            // stored by the following Update.
            pbe.PrimaryCollection.Remove(trunk);
            pbe.Update();
            return true;
        }
    }
}
