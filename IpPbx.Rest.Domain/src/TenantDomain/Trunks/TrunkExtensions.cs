/*
 * Maps trunks between the REST models and the port-bundle proxy entries in both directions.
 * ToEntry builds a new PortEntry for a create or updates a loaded one for an edit.
 * ApplyTrunkModelToEntry does the field copy shared by both, and on edit
 * ApplyPortParametersToEntry also merges parameters. ToModel reads an entry back and fills only
 * the settings blocks that fit the bundle type. Child collections are merged by entry id: stored
 * ids missing from the model are removed, matching ids are updated in place and items without an
 * id are added. GetPortBundleEntryByTrunkId finds the owning bundle, whose type every mapping
 * needs.
 */
using IpPbx.Rest.Domain.Infrastructure;
using IpPbxCDSSharedLib.DesignConstants;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TorveRia.Proxies.PortBundle;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public static class TrunkExtensions
    {
        /// <summary>
        /// Builds a new entry for a create request. The bundle supplies both the parent id and the
        /// type that decides which settings blocks are copied. trunk.NumberRanges is enumerated
        /// without a null check, so it must be non-null.
        /// </summary>
        public static PortEntry ToEntry(this TrunkCreate trunk, PortBundleEntry bundleEntry)
        {
            // Calling party number signaling starts as AlwaysSignalOriginatorNumber, but ApplyTrunkModelToEntry then
            // overwrites it with the trunk's own value.
            var portEntry = new PortEntry()
            {
                PortBundleID = bundleEntry.PortBundleID,
                CallingPartyNumberSignaling = SCallingPartyNumberSignalingTemplate.AlwaysSignalOriginatorNumber
            };

            ApplyTrunkModelToEntry(trunk, portEntry, bundleEntry.PortBundleType);
            #region NumberRanges
            foreach(var numRange in trunk.NumberRanges)
            {
                // Null range fields are stored as empty strings, and Realm is copied as given,
                // without the '@' prefix that the NumberRange ToModel adds for SIP URI ranges.
                var portNumberRanageEntry = new PortNumberRangeEntry()
                {
                  AreaCode = numRange.AreaCode ?? "",
                  CountryCode = numRange.CountryCode ?? "",
                  HeadNumber = numRange.HeadNumber ?? "",
                  NumberType=(TorveRia.Proxies.PortBundle.PortNumberRangeType)(numRange.NumberType),
                  Realm = numRange.Realm ?? "",
                  TailNumberStart= numRange.TailNumberStart ?? "",
                  TailNumberEnd = numRange.TailNumberEnd ?? ""
                };

                portEntry.PortNumberRangeEntryCollection.Add(portNumberRanageEntry);
            }
            #endregion

            return portEntry;
        }

        /// <summary>
        /// Updates an already loaded entry in place and returns that same instance. Without a
        /// TrunkEncryption block, media encryption is reset to Preferred. The signaling value
        /// written here is replaced inside ApplyTrunkModelToEntry, as on create.
        /// </summary>
        public static PortEntry ToEntry(this TrunkEdit trunk, PortBundleEntry bundleEntry, PortEntry portEntry)
        {
            portEntry.CallingPartyNumberSignaling = SCallingPartyNumberSignalingTemplate.AlwaysSignalOriginatorNumber;
            portEntry.MediaEncryptionType = trunk.TrunkEncryption == null ? UserMediaEncryptionType.Preferred : (TorveRia.Proxies.PortBundle.UserMediaEncryptionType)(trunk.TrunkEncryption.MediaEncryptionType);

            ApplyTrunkModelToEntry(trunk, portEntry, bundleEntry.PortBundleType);
            // Parameters are merged only on edit, and a null Parameters list leaves the stored
            // parameters untouched.
            ApplyPortParametersToEntry(trunk, portEntry);

            return portEntry;
        }

        /// <summary>
        /// Reads an entry back into the edit model. Each settings block is null unless the bundle
        /// type uses it; for example, an ISDN bundle gets IsdnSettings but no SipCredentials, no
        /// TrunkEncryption and no link settings. The pre-shared key comes from the caller, not from
        /// the entry.
        /// </summary>
        public static TrunkEdit ToModel(this PortEntry entry, PortBundleEntry bundleEntry, string preSharedKey)
        {
            return new TrunkEdit
            {
                TrunkGroupId = entry.PortBundleID,
                TrunkId = entry.PortID,
                PortBundleType = (IpPbx.Configuration.Model.Info.PortBundleType)(bundleEntry.PortBundleType),
                Name = entry.Name,
                Description = entry.IsDescriptionNull ? null : entry.Description,
                Enabled = entry.Enabled,
                Host = entry.Host,
                MaxCalls = entry.MaxCalls,
                MaxIncommingCalls = entry.MaxIncommingCalls,
                MaxOutgoingCalls = entry.MaxOutgoingCalls,
                CallingPartyNumberSignaling = (IpPbx.Rest.Domain.TenantDomain.CallingPartyNumberSignalingType)(entry.CallingPartyNumberSignaling),
                SpecificCallingPartyNumber = entry.IsNonMatchingNumberCallingNumberNull ? null : entry.SpecificCallingPartyNumber,

                MediaSettings = GetTrunkMediaSettings(entry, bundleEntry.PortBundleType),
                SipCredentials = GetSipCredentials(entry, bundleEntry.PortBundleType),
                IsdnSettings = GetIsdnSettings(entry, bundleEntry.PortBundleType),
                TrunkEncryption = GetEncryption(entry, bundleEntry.PortBundleType, preSharedKey),
                VelvodexLinkSettings = GetVelvodexLinkSettings(entry, bundleEntry.PortBundleType),
                Parameters = entry.PortParameterEntryCollection.ToModel(),
                TrunkGroupName = bundleEntry.Name,
                ProviderProfileName = bundleEntry.ProviderSettingsName
            };
        }

        /// <summary>
        /// Converts stored parameters but skips any whose name PortEntry reports as well-known, so
        /// those never reach the model. Each value column reads as null when its null flag is set.
        /// </summary>
        private static List<Parameter> ToModel(this PortParameterEntryCollection collection)
        {
            var parameters = new List<Parameter>();

            foreach (PortParameterEntry entry in collection)
            {
                if (PortEntry.IsParamternameWellKnown(entry.Name))
                {
                    continue;
                }

                parameters.Add(new Parameter
                {
                    EntryId = entry.EntryID,
                    Name = entry.Name,
                    ParentId = entry.PortID,
                    ValueType = (IpPbx.Rest.Domain.TenantDomain.Trunks.PortParameterType)(entry.ValueType),

                    ValueBinary = entry.IsValueBinaryNull ? null : entry.ValueBinary,
                    ValueBit = entry.IsValueBitNull ? null : entry.ValueBit as bool?,
                    ValueDecimal = entry.IsValueDecimalNull ? null : entry.ValueDecimal as decimal?,
                    ValueGuid = entry.IsValueGuidNull ? null : entry.ValueGuid as Guid?,
                    ValueInt = entry.IsValueIntNull ? null : entry.ValueInt as int?,
                    ValueString = entry.IsValueStringNull ? null : entry.ValueString,
                    ValueText = entry.IsValueTextNull ? null : entry.ValueText
                });
            }

            return parameters;
        }

        /// <summary>
        /// Only DorteTix bundles carry link settings, so every other type gets null. Published
        /// items are read from the entry's own collection.
        /// </summary>
        private static TrunkDorteTixSettings GetVelvodexLinkSettings(PortEntry entry, PortBundleType portBundleType)
        {

            if (portBundleType != PortBundleType.DorteTix) return null;

            return new TrunkDorteTixSettings
            {
                LinkType = (IpPbx.Rest.Domain.TenantDomain.Trunks.LinkType)(entry.LinkType),
                SiteConnectionType = (IpPbx.Rest.Domain.TenantDomain.Trunks.SiteConnectionType)(entry.SiteConnectionType),
                SyncDataType = (IpPbx.Rest.Domain.TenantDomain.Trunks.SyncDataType)(entry.SyncDataType),
                TransportDataType = (IpPbx.Rest.Domain.TenantDomain.Trunks.TransportDataType)(entry.TransportDataType),
                RemoteServer = entry.isRemoteServerNull ? null : entry.RemoteServer,
                RemoteStandByServer = entry.isRemoteVelvodexStandByServerNull ? null : entry.RemoteVelvodexStandByServer,
                PublishedItems = entry.PublishedItemEntryCollection.ToModel()
            };


        }

        /// <summary>
        /// Only ISDN bundles get these settings, and unset controller, card and card port ids read
        /// back as 0.
        /// </summary>
        private static TrunkIsdnSettings GetIsdnSettings(PortEntry entry, PortBundleType portBundleType)
        {
            if (portBundleType != PortBundleType.ISDN) return null;

            return new TrunkIsdnSettings
            {
                CapiController = entry.isCAPIControllerNull ? 0 : entry.CAPIController,
                CardId = entry.isCardIDNull ? 0 : entry.CardID,
                CardPortId = entry.isCardPortIDNull ? 0 : entry.CardPortID
            };
        }

        /// <summary>
        /// Encryption is left out for ISDN, INTERSITEPROXY and SAS bundles. Every other type
        /// reports the entry's media encryption type together with the caller's key.
        /// </summary>
        private static TrunkEncryption GetEncryption(PortEntry entry, PortBundleType portBundleType, string preSharedKey)
        {
            if (portBundleType == PortBundleType.ISDN) return null;
            if (portBundleType == PortBundleType.INTERSITEPROXY) return null;
            if (portBundleType == PortBundleType.SAS) return null;

            return new TrunkEncryption()
            {
                MediaEncryptionType = (IpPbx.Rest.Domain.TenantDomain.MediaEncryptionType)(entry.MediaEncryptionType),
                PresharedKeyStatic = preSharedKey
            };

        }

        /// <summary>
        /// Credentials are left out for ISDN, INTERSITEPROXY and SIPPBX bundles, while SAS still
        /// gets them. The password comes from the decrypted property, and an unset auth mode reads
        /// as Never.
        /// </summary>
        private static TrunkSipCredentials GetSipCredentials(PortEntry entry, PortBundleType portBundleType)
        {
            if (portBundleType == PortBundleType.ISDN) return null;
            if (portBundleType == PortBundleType.INTERSITEPROXY) return null;
            if (portBundleType == PortBundleType.SIPPBX) return null;

            return new TrunkSipCredentials
            {
                UserId = entry.isSIPUserIDNull ? null : entry.SIPUserID,
                UserName = entry.isSIPUserNameNull ? null : entry.SIPUserName,
                Password = entry.isSIPPasswordNull ? null : entry.SIPPasswordDecrypted,
                AuthenticationMode = entry.isSIPAuthModeNull ? SipAuthenticationMode.Never : (IpPbx.Rest.Domain.TenantDomain.SipAuthenticationMode)(entry.SIPAuthMode)
            };
        }

        /// <summary>
        /// Codec flags are copied for every bundle type. Only the AvailableCodecs list changes by
        /// type.
        /// </summary>
        private static TrunkMediaSettings GetTrunkMediaSettings(PortEntry entry, PortBundleType portBundleType)
        {
            var mediaSettings = new TrunkMediaSettings
            {
                CodecG711 = entry.CodecG711,
                CodecG722 = entry.CodecG722,
                CodecG711ALaw = entry.CodecG711_A_law,
                CodecG729 = entry.CodecG729,
                CodecT38 = entry.CodecT38,
                CodecTransparent = entry.CodecTransparent,
                CodecPreferenceModeType = (IpPbx.Rest.Domain.TenantDomain.CodecPreferenceModeType)(entry.CodecPreferenceMode),
                NoSupportOfInitialInvitesWithG711AndT38 = entry.NoSupportOfInitialInvitesWithG711AndT38,
                SupportsFaxmethod3 = entry.SupportsFaxmethod3
            };

            // ISDN trunks do not offer G.722.
            if (portBundleType == PortBundleType.ISDN)
            {
                mediaSettings.AvailableCodecs.Remove(Codec.CodecG722);
            }

            // DorteTix trunks additionally offer the Transparent codec.
            if (portBundleType == PortBundleType.DorteTix)
            {
                mediaSettings.AvailableCodecs.Add(Codec.Transparent);
            }


            return mediaSettings;
        }

        /// <summary>
        /// Copies the fields shared by create and edit. trunk.MediaSettings is read without a
        /// check, so it must be non-null. SIP and ISDN fields are written only when their block is
        /// present, so a missing block keeps whatever the entry already holds.
        /// </summary>
        private static void ApplyTrunkModelToEntry(Trunk trunk, PortEntry entry, PortBundleType portBundleType)
        {
            entry.Name = trunk.Name;
            // A null description is stored through the null flag instead of as an empty string, so
            // ToModel returns null again.
            if (trunk.Description == null)
                entry.SetDescriptionNull();
            else
                entry.Description = trunk.Description;
            entry.Enabled = trunk.Enabled;
            entry.Host = trunk.Host;

            entry.CodecG711 = trunk.MediaSettings.CodecG711;
            entry.CodecG711_A_law = trunk.MediaSettings.CodecG711ALaw;
            entry.CodecG722 = trunk.MediaSettings.CodecG722;
            entry.CodecG729 = trunk.MediaSettings.CodecG729;
            entry.CodecT38 = trunk.MediaSettings.CodecT38;
            entry.CodecTransparent = trunk.MediaSettings.CodecTransparent;
            entry.CodecPreferenceMode = (TorveRia.Proxies.PortBundle.CodecPreferenceModeType)(trunk.MediaSettings.CodecPreferenceModeType);
            entry.NoSupportOfInitialInvitesWithG711AndT38 = trunk.MediaSettings.NoSupportOfInitialInvitesWithG711AndT38;
            entry.SupportsFaxmethod3 = trunk.MediaSettings.SupportsFaxmethod3;

            entry.CallingPartyNumberSignaling = (TorveRia.Proxies.PortBundle.SCallingPartyNumberSignalingTemplate)(trunk.CallingPartyNumberSignaling);
            // As with the description, a null number is stored through the null flag that ToModel
            // later checks.
            if (trunk.SpecificCallingPartyNumber == null)
                entry.SetSpecificCallingPartyNumberNull();
            else
                entry.SpecificCallingPartyNumber = trunk.SpecificCallingPartyNumber;
            entry.MaxCalls = trunk.MaxCalls;
            entry.MaxIncommingCalls = trunk.MaxIncommingCalls;
            entry.MaxOutgoingCalls = trunk.MaxOutgoingCalls;

            // There are three cases. DorteTix with settings copies them, and null server names
            // become empty strings. Any other type clears the link type and both servers. DorteTix
            // without settings leaves the stored link fields as they are.
            if (trunk.VelvodexLinkSettings != null && portBundleType == PortBundleType.DorteTix)
            {
                entry.TransportDataType = (TorveRia.Proxies.PortBundle.TransportDataType)(trunk.VelvodexLinkSettings.TransportDataType);
                entry.LinkType = (TorveRia.Proxies.PortBundle.SLinkType)(trunk.VelvodexLinkSettings.LinkType);
                entry.SyncDataType = (TorveRia.Proxies.PortBundle.SyncDataType)(trunk.VelvodexLinkSettings.SyncDataType);
                entry.SiteConnectionType = (TorveRia.Proxies.PortBundle.SiteConnectionType)(trunk.VelvodexLinkSettings.SiteConnectionType);
                entry.RemoteServer = trunk.VelvodexLinkSettings.RemoteServer ?? "";
                entry.RemoteVelvodexStandByServer = trunk.VelvodexLinkSettings.RemoteStandByServer ?? "";
                // Published items are merged only on this path, so they change only for DorteTix
                // trunks that send link settings.
                ApplyPublishedItemsToEntry(trunk.VelvodexLinkSettings, entry);
            }
            else if (portBundleType != PortBundleType.DorteTix)
            {
                entry.setLinkTypeNull();
                entry.setRemoteServerNull();
                entry.setRemoteVelvodexStandByServerNull();
            }

            if (trunk.SipCredentials != null)
            {
                // A DorteTix trunk without a user id falls back to its own name, with an empty
                // password and user name. For example, a trunk named SiteB gets the user id SiteB.
                if (portBundleType == PortBundleType.DorteTix && string.IsNullOrEmpty(trunk.SipCredentials.UserId))
                {
                    entry.SIPUserID = trunk.Name;
                    entry.SIPPasswordDecrypted = string.Empty;
                    entry.SIPUserName = string.Empty;
                }
                else if (trunk.SipCredentials.UserId == null)
                {
                    // For other types, a null user id clears id, name and password together. An
                    // empty string is not null, so it reaches the last branch and is stored as an
                    // empty id.
                    entry.setSIPUserIDNull();
                    entry.setSIPUserNameNull();
                    entry.setSIPPasswordNull();
                }
                else
                {
                    // With a user id set, the password and the user name are each cleared or set
                    // on their own. The password is written through the decrypted property.
                    entry.SIPUserID = trunk.SipCredentials.UserId;

                    if (trunk.SipCredentials.Password == null)
                    {
                        entry.setSIPPasswordNull();
                    }
                    else
                    {
                        entry.SIPPasswordDecrypted = trunk.SipCredentials.Password;
                    }

                    if (trunk.SipCredentials.UserName == null)
                    {
                        entry.setSIPUserNameNull();
                    }
                    else
                    {
                        entry.SIPUserName = trunk.SipCredentials.UserName;
                    }
                }

                // Auth mode is written only for SAS, SIP_GW and ENUM, and every other type keeps
                // its stored mode.
                switch (portBundleType)
                {
                    case PortBundleType.SAS:
                    case PortBundleType.SIP_GW:
                    case PortBundleType.ENUM:
                        entry.SIPAuthMode = (TorveRia.Proxies.PortBundle.SIPAuthMode)(trunk.SipCredentials.AuthenticationMode);
                        break;
                }
            }

            // ISDN ids are copied whenever the block is present, whatever the bundle type.
            if (trunk.IsdnSettings != null)
            {
                entry.CAPIController = trunk.IsdnSettings.CapiController;
                entry.CardID = trunk.IsdnSettings.CardId;
                entry.CardPortID = trunk.IsdnSettings.CardPortId;
            }
        }

        /// <summary>
        /// Merges published items by entry id. For example, with stored ids 1, 2 and 3 and an
        /// incoming list of id 2 plus one item without an id, 1 and 3 are removed, 2 gets its group
        /// id updated, and the new item is added as a GROUPS item for this port. ToDictionary
        /// throws if stored ids repeat.
        /// </summary>
        private static void ApplyPublishedItemsToEntry(TrunkDorteTixSettings dorteTixSettings, PortEntry entry)
        {
            var oldIds = entry.PublishedItemEntryCollection.ToModel().Where(x => x.EntryId.HasValue).ToDictionary(x => x.EntryId.Value);
            var incomingIds = dorteTixSettings.PublishedItems.Where(x => x.EntryId.HasValue).Select(x => x.EntryId.Value).ToList();
            var deleteIds = oldIds.Keys.ToList();

            deleteIds.RemoveAll(x => incomingIds.Contains(x));

            deleteIds.ForEach(x => entry.PublishedItemEntryCollection.Remove(entry.PublishedItemEntryCollection.GetObjectByPrimaryKey(x)));

            foreach (var publishedItem in dorteTixSettings.PublishedItems.Where(x => x.EntryId.HasValue))
            {
                entry.PublishedItemEntryCollection.GetObjectByPrimaryKey(publishedItem.EntryId.Value).ItemID = publishedItem.GroupId;
            }

            foreach (var publishedItem in dorteTixSettings.PublishedItems.Where(x => !x.EntryId.HasValue))
            {
                entry.PublishedItemEntryCollection.Add(new PublishedItemEntry
                {
                    ItemID = publishedItem.GroupId,
                    PortID = entry.PortID,
                    ItemType = (short)PublishedItemType_Aai.GROUPS
                });
            }
        }
        #region Publisheditems conversion methods

        /// <summary>
        /// Maps each stored item to its group id and its primary key, with no filtering by item
        /// type.
        /// </summary>
        private static List<TrunkPublishedGroup> ToModel(this PublishedItemEntryCollection collection)
        {
            return collection.Cast<PublishedItemEntry>().Select(x => new TrunkPublishedGroup
            {
                GroupId = x.ItemID,
                EntryId = x.PublishedItemID
            }).ToList();
        }

        #endregion Publisheditems conversion methods

        /// <summary>
        /// Uses the same merge as published items, with one difference. The stored ids come through
        /// the parameter ToModel, which skips well-known names, so well-known parameters are never
        /// deleted here. For example, with stored 5 (custom) and 6 (well-known) and only one new
        /// incoming item, 5 is removed, 6 is kept, and the new item is added with this entry's
        /// PortID.
        /// </summary>
        private static void ApplyPortParametersToEntry(TrunkEdit trunk, PortEntry entry)
        {
            if (trunk.Parameters == null) return;

            var oldIds = entry.PortParameterEntryCollection.ToModel().Where(x => x.EntryId.HasValue).ToDictionary(x => x.EntryId.Value);
            var incomingIds = trunk.Parameters.Where(x => x.EntryId.HasValue).Select(x => x.EntryId.Value).ToList();
            var deleteIds = oldIds.Keys.ToList();

            deleteIds.RemoveAll(x => incomingIds.Contains(x));

            deleteIds.ForEach(x => entry.PortParameterEntryCollection.Remove(entry.PortParameterEntryCollection.GetObjectByPrimaryKey(x)));

            foreach (var param in trunk.Parameters.Where(x => x.EntryId.HasValue))
            {
                if (param.EntryId != null)
                {
                    var tmp = entry.PortParameterEntryCollection.GetObjectByPrimaryKey((int)param.EntryId);
                    ApplyParameterToEntry(param, tmp);
                }
            }

            foreach (var param in trunk.Parameters.Where(x => !x.EntryId.HasValue))
            {
                var tmp = new PortParameterEntry { PortID = entry.PortID };
                ApplyParameterToEntry(param, tmp);
                entry.PortParameterEntryCollection.Add(tmp);
            }
        }

        /// <summary>
        /// Clears every value column before writing, so after a type change only the column that
        /// matches ValueType holds data. Missing values get defaults: int and decimal become 0,
        /// bool becomes false and Guid becomes Guid.Empty. Text, string and binary values are
        /// copied as given, null included.
        /// </summary>
        private static void ApplyParameterToEntry(Parameter model, PortParameterEntry entry)
        {
            entry.Name = model.Name;
            entry.SetValueBinaryNull();
            entry.SetValueBitNull();
            entry.SetValueDecimalNull();
            entry.SetValueGuidNull();
            entry.SetValueIntNull();
            entry.SetValueStringNull();
            entry.SetValueTextNull();
            entry.ValueType = (TorveRia.Proxies.PortBundle.PortParameterType)(model.ValueType);

            switch (model.ValueType)
            {
                case PortParameterType.T_TEXT:
                    entry.ValueText = model.ValueText;
                    break;

                case PortParameterType.T_STR:
                    entry.ValueString = model.ValueString;
                    break;

                case PortParameterType.T_INT:
                    entry.ValueInt = model.ValueInt.GetValueOrDefault();
                    break;

                case PortParameterType.T_GUID:
                    entry.ValueGuid = model.ValueGuid ?? Guid.Empty;
                    break;

                case PortParameterType.T_DECIMAL:
                    entry.ValueDecimal = model.ValueDecimal.GetValueOrDefault();
                    break;

                case PortParameterType.T_BINARY:
                    entry.ValueBinary = model.ValueBinary;
                    break;

                case PortParameterType.T_BOOL:
                    entry.ValueBit = model.ValueBit.GetValueOrDefault();
                    break;

                default:
                    // Name, type and the cleared columns are already written to the entry by the
                    // time this throws.
                    throw new ValidationException($"{model.ValueType} is not a valid value type");
            }
        }

        /// <summary>
        /// Finds a trunk's bundle in two steps. The first trunk info with a matching id gives the
        /// group id, and that group is then loaded with the forUpdate flag passed through. If
        /// either lookup fails, NotFoundException is thrown with the id that was not found.
        /// </summary>
        public static PortBundleEntry GetPortBundleEntryByTrunkId(this PortBundleEnum portBundleEnum, int trunkId, bool forUpdate)
        {
            var trunkInfo = portBundleEnum.GetAllTrunkInfos().FirstOrDefault(x => x.TrunkId == trunkId);
            if (trunkInfo == null)
            {
                throw new NotFoundException($"No Trunk  found by {trunkId}");
            }

            var portBundleEntry = portBundleEnum.GetBundleEntry(trunkInfo.TrunkGroupId, forUpdate);
            if (portBundleEntry == null)
            {
                throw new NotFoundException($"No Trunk Group found by {trunkInfo.TrunkGroupId}");
            }

            return portBundleEntry;
        }

        public static PortNumberRangeEntry ToModel(this NumberRange numberRange)
        {
            if(numberRange.NumberType == RangeNumberType.RangeTypSipUri)
            {
                if(numberRange.Realm != null && !numberRange.Realm.StartsWith("@"))
                    numberRange.Realm = "@" + numberRange.Realm;
            }
            return new PortNumberRangeEntry()
            {
                AreaCode = numberRange.AreaCode ?? "",
                CountryCode = numberRange.CountryCode ?? "",
                HeadNumber = numberRange.HeadNumber ?? "",
                NumberType = (TorveRia.Proxies.PortBundle.PortNumberRangeType)(numberRange.NumberType),
                Realm = numberRange.Realm ?? "",
                TailNumberStart = numberRange.TailNumberStart ?? "",
                TailNumberEnd = numberRange.TailNumberEnd ?? ""
            };
        }



    }
}
