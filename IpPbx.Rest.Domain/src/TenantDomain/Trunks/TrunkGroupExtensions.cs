/*
 * Converts between the stored port-bundle records and the REST trunk-group models, in both
 * directions. On the way out, ToModel and ToCreateModel copy each column and map its null flag to
 * null, an empty string, false or zero. They turn the location and profile IDs into their display
 * text through the value lists, and attach only the SIP block that matches the bundle type. On the
 * way in, the ToEntry overloads turn those names back into IDs, apply the provider profile, copy
 * the scalar fields, and then run the type-specific SIP setters. Child rows (line-out
 * replacements, routings, time slices) are synced by ID: stored rows missing from the request are
 * removed, rows without an ID are added, rows with an ID are updated, and an unknown ID throws
 * ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.Infrastructure;
using TorveRia;
using TorveRia.Proxies;
using TorveRia.Proxies.PortBundle;
using PortBundleType = IpPbx.Configuration.Model.Info.PortBundleType;
using SWPortBundleType = TorveRia.Proxies.PortBundle.PortBundleType;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
	/// <summary>
	/// Has no fields, so each method works only on the arguments it is given.
	/// </summary>
	internal static class TrunkGroupExtensions
	{
		/// <summary>
		/// Builds the edit model from a stored entry. Optional strings stay null, Name and
		/// Description become "", and boolean flags become false when their column is null. The
		/// location and profile IDs are looked up as text, and an ID that is missing from the lists
		/// yields "" instead of an error.
		/// </summary>
		public static TrunkGroupEdit ToModel(this PortBundleEntry entry, ValueListCollection valueLists)
		{
			string locationName = GetValueListText(valueLists, ValueLists.LocationID, entry.LocationID);
			string callingRightsProfile = GetValueListText(valueLists, ValueLists.ProfileID, entry.ProfileID);
			TrunkGroupEdit model = new TrunkGroupEdit
			{
				AccessPrefix = entry.IsAccessPrefixNull ? null : entry.AccessPrefix,
				Name = entry.IsNameNull ? "" : entry.Name,
				CallingRightsProfile = callingRightsProfile,
				EnableCallRecording = !entry.IsEnableCallRecordingNull && entry.EnableCallRecording,
				CustomProviderSettingsEnabled = !entry.IsCustomProviderSettingsEnabledNull && entry.CustomProviderSettingsEnabled,
				Description = entry.IsDescriptionNull ? "" : entry.Description,
				EnableLcr = !entry.IsEnableLCRNull && entry.EnableLCR,
				InBoundCalledNumberConversion = entry.IsInBoundCalledNumberConversionNull ? null : entry.InBoundCalledNumberConversion,
				InBoundCallingNumberConversion = entry.IsInBoundCallingNumberConversionNull ? null : entry.InBoundCallingNumberConversion,
				LocationName = locationName,
				MasterPbxPublicAccessPrefix = entry.IsMasterPBXPublicAccessPrefixNull ? null : entry.MasterPBXPublicAccessPrefix,
				OutBoundCalledNumberConversion = entry.IsOutBoundCalledNumberConversionNull ? null : entry.OutBoundCalledNumberConversion,
				OutBoundCallingNumberConversion = entry.IsOutBoundCallingNumberConversionNull ? null : entry.OutBoundCallingNumberConversion
			};
			// Nullable, so an entry without a PortBundleID reports null and not 0.
			model.TrunkGroupId = entry.IsPortBundleIDNull ? (int?) null : entry.PortBundleID;
			// A missing type maps to the numeric value 0. The SIP getters below check the null
			// flag themselves and return null for such an entry.
			model.PortBundleType = entry.IsPortBundleTypeNull ? (PortBundleType)0 : (PortBundleType) entry.PortBundleType;
			model.ProviderId = entry.IsProviderIDNull ? null : entry.ProviderID;
			model.ProviderSettingsName = entry.IsProviderSettingsNameNull ? null : entry.ProviderSettingsName;
			// The stored EntryId of each row is kept, so that SetNumberReplacements can match the
			// row again when the model comes back through ToEntry.
			model.LineOutNumReplacements = entry.PortBundleLineOutNumReplEntryCollection.CreateSortableFilterCollection().Select(x => new LineOutNumberReplacement
			{
				PortBundleId = x.IsPortBundleIDNull ? (int?) null : x.PortBundleID,
				EntryId = x.IsEntryIDNull ? (int?) null : x.EntryID,
				Number = x.IsNumberNull ? "" : x.Number,
				Replacement = x.IsReplacementNull ? "" : x.Replacement,
				PartyType = x.IsPartyTypeNull ? default(PartyType) : (PartyType) x.PartyType,
				ReplacementType = x.IsEntryIDNull ? default(ReplacementType) : (ReplacementType) x.ReplacementType
			}).ToList();

			// Routings and their nested time slices keep their IDs for the same reason:
			// SetRoutings deletes every stored routing whose ID is absent from the request.
			// Int16.Parse("0") simply yields 0, so a missing priority or retry count reads as 0.
			model.Routings = entry.RoutedNumberEntryCollection.CreateSortableFilterCollection().Select(x => new TrunkGroupRouting
			{
				PortBundleId = x.IsPortBundleIDNull ? (int?) null : x.PortBundleID,
				RoutingEntryId = x.IsRoutedNumbersEntryIDNull ? (int?) null : x.RoutedNumbersEntryID,
				GrantAccess = !x.IsGrantAccessNull && x.GrantAccess,
				Description = x.IsDescriptionNull ? "" : x.Description,
				Enabled = !x.IsEnabledNull && x.Enabled,
				GroupRestriction = x.IsGroupRestrictionNull ? (int?) null : x.GroupRestriction,
				LocationRestriction = x.IsLocationRestrictionNull ? (int?) null : x.LocationRestriction,
				NoFurtherRetries = !x.IsNoFurtherRetriesNull && x.NoFurtherRetries,
				NumberFilter = x.IsNumberFilterNull ? "" : x.NumberFilter,
				Prefix = x.IsPrefixNull ? "" : x.Prefix,
				Priority = x.IsPrefixNull ? Int16.Parse("0") : x.Priority,
				Retries = x.IsRetriesNull ? Int16.Parse("0") : x.Retries,
				SourceNumberRestriction = x.IsSourceNumberRestrictionNull ? "" : x.SourceNumberRestriction,
				UserRestriction = x.IsUserRestrictionNull ? (int?) null : x.UserRestriction,
				TimeSlice = x.TimeSliceEntryCollection.CreateSortableFilterCollection().Select(ts => new TrunkGroupRoutingTimeSlice
				{
					EntryId = x.IsRoutedNumbersEntryIDNull ? (int?) null : ts.EntryID,
					RoutingEntryId = ts.IsRoutedNumbersEntryIDNull ? (int?) null : ts.RoutedNumbersEntryID,
					DayOfWeek = ts.IsDayOfWeekNull ? default(DayOfWeek) : (DayOfWeek) ts.DayOfWeek,
					EndMinOfDay = ts.IsEndMinOfDayNull ? (short?) null : ts.EndMinOfDay,
					StartMinOfDay = ts.IsStartMinOfDayNull ? Int16.Parse("0") : ts.StartMinOfDay
				}).ToList()
			}).ToList();

			// Each getter returns null unless the bundle type matches, so only one of these three
			// properties can be non-null.
			model.SipEnum = GetSipEnumSettings(entry);
			model.SipGateway = GetSipGatewaySettings(entry);
			model.SipLink = GetSipLinkSettings(entry);
			return model;
		}


		/// <summary>
		/// Produces a create model from an entry. The group's own ID and its routings are left out,
		/// and InitialRouting is fixed to ExternalCalls. Replacement rows still carry their stored
		/// IDs, and CustomProviderSettingsEnabled is read without checking its null flag.
		/// </summary>
		public static TrunkGroupCreate ToCreateModel(this PortBundleEntry entry, ValueListCollection valueLists)
		{
			string locationName = GetValueListText(valueLists, ValueLists.LocationID, entry.LocationID);
			string callingRightsProfile = GetValueListText(valueLists, ValueLists.ProfileID, entry.ProfileID);

			TrunkGroupCreate model = new TrunkGroupCreate
			{
				Name = entry.IsNameNull ? "" : entry.Name,
				CallingRightsProfile = callingRightsProfile,
				Description = entry.IsDescriptionNull ? "" : entry.Description,
				InBoundCalledNumberConversion = entry.IsInBoundCalledNumberConversionNull ? null : entry.InBoundCalledNumberConversion,
				InBoundCallingNumberConversion = entry.IsInBoundCallingNumberConversionNull ? null : entry.InBoundCallingNumberConversion,
				LocationName = locationName,
				OutBoundCalledNumberConversion = entry.IsOutBoundCalledNumberConversionNull ? null : entry.OutBoundCalledNumberConversion,
				OutBoundCallingNumberConversion = entry.IsOutBoundCallingNumberConversionNull ? null : entry.OutBoundCallingNumberConversion,
				PortBundleType = entry.IsPortBundleTypeNull ? (PortBundleType)0 : (PortBundleType) entry.PortBundleType,
				ProviderId = entry.IsProviderIDNull ? null : entry.ProviderID,
				ProviderSettingsName = entry.IsProviderSettingsNameNull ? null : entry.ProviderSettingsName,
				CustomProviderSettingsEnabled = entry.CustomProviderSettingsEnabled,

				LineOutNumReplacements = entry.PortBundleLineOutNumReplEntryCollection.CreateSortableFilterCollection().Select(x =>
					new LineOutNumberReplacement
					{
						PortBundleId = x.IsPortBundleIDNull ? (int?) null : x.PortBundleID,
						EntryId = x.IsEntryIDNull ? (int?) null : x.EntryID,
						Number = x.IsNumberNull ? "" : x.Number,
						Replacement = x.IsReplacementNull ? "" : x.Replacement,
						PartyType = x.IsPartyTypeNull ? default(PartyType) : (PartyType) x.PartyType,
						ReplacementType = x.IsEntryIDNull ? default(ReplacementType) : (ReplacementType) x.ReplacementType
					}).ToList(),
				InitialRouting = new TrunkGroupInitialRouting
				{
					RoutingType = TrunkGroupInitialRoutingType.ExternalCalls
				},
				SipEnum = GetSipEnumSettings(entry),
				SipGateway = GetSipGatewaySettings(entry),
				SipLink = GetSipLinkSettings(entry)
			};
			return model;
		}


		/// <summary>
		/// Finds the value list keyed by the enum member's name, then the item with the given ID.
		/// Any exception during this lookup becomes string.Empty, so a caller cannot tell an
		/// unknown ID from an item whose text is empty.
		/// </summary>
		internal static string GetValueListText(ValueListCollection collection, ValueLists list, int id)
		{
			try
			{
				return collection[list.ToString()].getItemByID(id).Text;
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}


		/// <summary>
		/// Returns the KeyInt of the first item whose Text equals value, using case-sensitive
		/// ordinal string equality. If nothing matches, FirstOrDefault gives 0, and any exception
		/// also gives 0. The ToEntry methods treat 0 as not found: for example, the name "Main"
		/// missing from the list gives 0, which leads to a NotFoundException. If two items share a
		/// text, the first in Values order wins.
		/// </summary>
		internal static int GetValueListId(ValueListCollection collection, ValueLists list, string value)
		{
			try
			{
				return collection[list.ToString()].Values.Where(x => x.Text == value).Select(x => x.KeyInt).FirstOrDefault();
			}
			catch (Exception)
			{
				return 0;
			}
		}


		private static TrunkGroupSipEnum GetSipEnumSettings(PortBundleEntry entry)
		{
			// Returns null unless the type is ENUM, so at most one of the three SIP
			// blocks is non-null on a model.
			if (entry.IsPortBundleTypeNull || entry.PortBundleType != SWPortBundleType.ENUM)
			{
				return null;
			}

			TrunkGroupSipEnum settings = new TrunkGroupSipEnum
			{
				DTMFMode = entry.isDTMFModeNull ? SipDtmfMode.None : (SipDtmfMode) entry.DTMFMode,
				SIPNumberFormat = entry.isSIPNumberFormatNull ? SIPNumberFormat.None : (SIPNumberFormat) entry.SIPNumberFormat,
				SIPRealm = entry.isSIPRealmNull ? "" : entry.SIPRealm,
				SIPSTUNEnable = !entry.isSIPSTUNEnableNull && entry.SIPSTUNEnable,
				SIPSTUNServerName = entry.isSIPSTUNServerNameNull ? "" : entry.SIPSTUNServerName,
			};
			settings.SIPSTUNServerPort = entry.isSIPSTUNServerPortNull ? (int?)null : entry.SIPSTUNServerPort;
			// A stored port of 0 is reported as null, so clients see zero and absent alike. When
			// STUN is enabled, SetSipEnumSettings writes 3478 back for a null port.
			if (settings.SIPSTUNServerPort == 0)
			{
				settings.SIPSTUNServerPort = null;
			}
			return settings;
		}


		/// <summary>
		/// The gateway block carries only the DTMF mode, the number format and the registrar
		/// interval. A missing interval reads as 0.
		/// </summary>
		private static TrunkGroupSipGateway GetSipGatewaySettings(PortBundleEntry entry)
		{
			if (entry.IsPortBundleTypeNull || entry.PortBundleType != SWPortBundleType.SIP_GW)
			{
				return null;
			}
			return new TrunkGroupSipGateway
			{
				DTMFMode = entry.isDTMFModeNull ? SipDtmfMode.None : (SipDtmfMode) entry.DTMFMode,
				SIPNumberFormat = entry.isSIPNumberFormatNull ? SIPNumberFormat.None : (SIPNumberFormat) entry.SIPNumberFormat,
				SIPRegistrarInterval = entry.isSIPRegistrarIntervalNull ? 0 : entry.SIPRegistrarInterval
			};
		}


		/// <summary>
		/// Fuller SIP settings for DorteTix bundles. Unlike the ENUM block, a missing STUN server
		/// name stays null here rather than becoming "".
		/// </summary>
		private static TrunkGroupSipLink GetSipLinkSettings(PortBundleEntry entry)
		{
			if (entry.IsPortBundleTypeNull || entry.PortBundleType != SWPortBundleType.DorteTix)
			{
				return null;
			}

			var settings = new TrunkGroupSipLink
			{
				DTMFMode = entry.isDTMFModeNull ? SipDtmfMode.None : (SipDtmfMode) entry.DTMFMode,
				SIPNumberFormat = entry.isSIPNumberFormatNull ? SIPNumberFormat.None : (SIPNumberFormat) entry.SIPNumberFormat,
				SIPRegistrarInterval = entry.isSIPRegistrarIntervalNull ? 0 : entry.SIPRegistrarInterval,
				SIPRealm = entry.isSIPRealmNull ? "" : entry.SIPRealm,
				SIPSTUNEnable = !entry.isSIPSTUNEnableNull && entry.SIPSTUNEnable,
				SIPSTUNServerName = entry.isSIPSTUNServerNameNull ? null : entry.SIPSTUNServerName
			};
			settings.SIPSTUNServerPort = entry.isSIPSTUNServerPortNull ? (int?) null : entry.SIPSTUNServerPort;
			settings.ProviderEncryptionMode = entry.isProviderEncryptionModeNull ? ProviderEncryptionMode.No : (ProviderEncryptionMode) entry.ProviderEncryptionMode;
			settings.SIPOutboundProxyName = entry.isSIPOutboundProxyNameNull ? "" : entry.SIPOutboundProxyName;
			settings.SIPOutboundProxyPort = entry.isSIPOutboundProxyPortNull ? (int?) null : entry.SIPOutboundProxyPort;
			settings.SIPProxyName = entry.isSIPProxyNameNull ? "" : entry.SIPProxyName;
			settings.SIPProxyPort = entry.isSIPProxyPortNull ? (int?) null : entry.SIPProxyPort;
			settings.SIPRegistrarEnable = !entry.isSIPRegistrarIntervalNull && entry.SIPRegistrarEnable;
			settings.SIPRegistrarName = entry.isSIPRegistrarNameNull ? "" : entry.SIPRegistrarName;
			settings.SIPRegistrarPort = entry.isSIPRegistrarPortNull ? (int?) null : entry.SIPRegistrarPort;
			settings.SipTransportType = entry.isSipTransportTypeNull ? SipTransportType.NotSpecified : (SipTransportType) entry.SipTransportType;

			// Ports of 0 come back as null. SetSipLinkSettings stores GetValueOrDefault(), which
			// is 0, for a null port, so null is written as 0 and read back as null.
			if (settings.SIPProxyPort == 0)
			{
				settings.SIPProxyPort = null;
			}
			if (settings.SIPRegistrarPort == 0)
			{
				settings.SIPRegistrarPort = null;
			}
			if (settings.SIPOutboundProxyPort == 0)
			{
				settings.SIPOutboundProxyPort = null;
			}
			return settings;
		}


		/// <summary>
		/// Mutates the passed entry and returns it. The provider step runs first, so every field
		/// assigned after it takes the request's value even if setProviderProfile also wrote it. A
		/// NotFoundException thrown later leaves the provider changes already applied to entry.
		/// </summary>
		public static PortBundleEntry ToEntry(this TrunkGroupEdit group, LibManager libManager, ValueListCollection valueLists, PortBundleEntry entry)
		{
			// With standard settings, the provider profile is looked up by ID and the first match
			// is used. It is reapplied only when the stored provider is unset or different, or
			// when the entry was customized, so switching back from custom settings restores the
			// profile's values.
			if (!group.CustomProviderSettingsEnabled)
			{
				var pfEntry = libManager.GetPortBundleEnum().GetProviderProfileByProviderID(group.ProviderId).CreateSortableFilterCollection().FirstOrDefault();
				if (pfEntry == null)
				{
					throw new NotFoundException($"Provider profile '{group.ProviderId}' could not be found");
				}
				if(entry.IsProviderIDNull || !entry.ProviderID.Equals(group.ProviderId) || entry.CustomProviderSettingsEnabled)
				{
					entry.setProviderProfile(pfEntry);
				}
				// Set to the profile's name even when the profile itself is not reapplied.
				entry.ProviderSettingsName = pfEntry.ProviderName;
				entry.CustomProviderSettingsEnabled = false;
			}
			else
			{
				// The "Custom" substring check keeps repeated edits from stacking the suffix. For
				// example, "SIP Provider" becomes "SIP Provider (Customized)", and the next edit
				// finds "Custom" and leaves the name unchanged.
				if(!entry.ProviderSettingsName.Contains("Custom"))
				{
					entry.ProviderSettingsName = entry.ProviderSettingsName + " (Customized)";
				}
				
				entry.CustomProviderSettingsEnabled = true;
			}

			// A result of 0 means the name was not in the value list. Location and profile are
			// both checked before any scalar field is written.
			int locationId = GetValueListId(valueLists, ValueLists.LocationID, group.LocationName);
			if (locationId == 0)
			{
				throw new NotFoundException($"Location with name {group.LocationName} could not be found");
			}
			int callingRightsProfileId = GetValueListId(valueLists, ValueLists.ProfileID, group.CallingRightsProfile);
			if (callingRightsProfileId == 0)
			{
				throw new NotFoundException($"Call Access Profile with name {group.CallingRightsProfile} could not be found");
			}
			// A null prefix clears the column through its null setter instead of assigning null.
			// The four number conversions below follow the same pattern.
			if (group.AccessPrefix == null){
				entry.SetAccessPrefixNull();
			} else{
				entry.AccessPrefix = group.AccessPrefix;
			}
			
			entry.Name = group.Name;
			entry.EnableCallRecording = group.EnableCallRecording;
			entry.CustomProviderSettingsEnabled = group.CustomProviderSettingsEnabled;

			entry.Description = group.Description;
			entry.EnableLCR = group.EnableLcr;

			if (group.InBoundCalledNumberConversion == null)
			{
				entry.SetInBoundCalledNumberConversionNull();
			}
			else
			{
				entry.InBoundCalledNumberConversion = group.InBoundCalledNumberConversion;
			}

			if (group.InBoundCallingNumberConversion == null)
			{
				entry.SetInBoundCallingNumberConversionNull();
			}
			else
			{
				entry.InBoundCallingNumberConversion = group.InBoundCallingNumberConversion;
			}

			entry.LocationID = locationId;
			entry.ProfileID = callingRightsProfileId;
			entry.MasterPBXPublicAccessPrefix = group.MasterPbxPublicAccessPrefix;

			if (group.OutBoundCalledNumberConversion == null)
			{
				entry.SetOutBoundCalledNumberConversionNull();
			}
			else
			{
				entry.OutBoundCalledNumberConversion = group.OutBoundCalledNumberConversion;
			}

			if (group.OutBoundCallingNumberConversion == null)
			{
				entry.SetOutBoundCallingNumberConversionNull();
			}
			else
			{
				entry.OutBoundCallingNumberConversion = group.OutBoundCallingNumberConversion;
			}

			// The two enums are converted by numeric value. This must come before the SIP setters,
			// because each of them checks entry.PortBundleType.
			entry.PortBundleType = (SWPortBundleType) group.PortBundleType;

			entry.EnableLCR = group.EnableLcr;

			// Each setter returns early unless the entry type matches and the request carries the
			// matching block, so at most one applies. A missing block leaves the stored SIP fields
			// untouched.
			SetSipEnumSettings(group, entry);
			SetSipGatewaySettings(group, entry);
			SetSipLinkSettings(group, entry);

			// Replacements and routings are synced last, once the entry's own fields are in place.
			SetNumberReplacements(group, entry);
			SetRoutings(group, entry);
			return entry;
		}


		/// <summary>
		/// Builds a new entry. A ProviderId that starts with "Custom", in any letter case, skips
		/// the profile lookup: ProviderID becomes "Custom", and the settings name comes from the
		/// request or defaults to "SIP (Customized)".
		/// </summary>
		public static PortBundleEntry ToEntry(this TrunkGroupCreate group, LibManager libManager, ValueListCollection valueLists)
		{
			var entry = new PortBundleEntry();
			if (!group.ProviderId.StartsWith("Custom", StringComparison.OrdinalIgnoreCase))
			{
				var pfEntry = libManager.GetPortBundleEnum().GetProviderProfileByProviderID(group.ProviderId).CreateSortableFilterCollection().FirstOrDefault();
				if (pfEntry == null)
				{
					throw new NotFoundException($"Provider profile '{group.ProviderId}' could not be found");
				}

				// && binds tighter than ||, so a null ProviderID alone is enough to apply the
				// profile.
				if (entry.IsProviderIDNull || !entry.ProviderID.Equals(group.ProviderId) && !group.CustomProviderSettingsEnabled)
				{
					entry.setProviderProfile(pfEntry);
				}
				entry.CustomProviderSettingsEnabled = group.CustomProviderSettingsEnabled;
				// The suffix is added only when custom settings are requested and the name does
				// not already contain "Custom". The profile's name is the base, for example "SIP
				// Provider (Customized)".
				if(!entry.ProviderSettingsName.Contains("Custom") && entry.CustomProviderSettingsEnabled)
				{
					entry.ProviderSettingsName = pfEntry.ProviderName + " (Customized)";
				}

			}
			else
			{
				entry.ProviderID = "Custom";
				entry.CustomProviderSettingsEnabled = true;
				entry.ProviderSettingsName = group.ProviderSettingsName ?? "SIP (Customized)";
			}

			// Same name-to-ID resolution as in the edit path, where 0 again means not found.
			int locationId = GetValueListId(valueLists, ValueLists.LocationID, group.LocationName);
			if (locationId == 0)
			{
				throw new NotFoundException($"Location with name {group.LocationName} could not be found");
			}
			int callingRightsProfileId = GetValueListId(valueLists, ValueLists.ProfileID, group.CallingRightsProfile);
			if (callingRightsProfileId == 0)
			{
				throw new NotFoundException($"Call Access Profile with name {group.CallingRightsProfile} could not be found");
			}

			// Set before the SIP setters, which check it.
			entry.PortBundleType = (SWPortBundleType) group.PortBundleType;
			entry.Name = group.Name;
			entry.ProfileID = callingRightsProfileId;
			entry.Description = group.Description;
			// LCR always starts off for a new group. AccessPrefix, call recording and the master
			// PBX prefix are not written on this path.
			entry.EnableLCR = false;

			if (group.InBoundCalledNumberConversion == null)
			{
				entry.SetInBoundCalledNumberConversionNull();
			}
			else
			{
				entry.InBoundCalledNumberConversion = group.InBoundCalledNumberConversion;
			}

			if (group.InBoundCallingNumberConversion == null)
			{
				entry.SetInBoundCallingNumberConversionNull();
			}
			else
			{
				entry.InBoundCallingNumberConversion = group.InBoundCallingNumberConversion;
			}

			entry.LocationID = locationId;
			if (group.OutBoundCalledNumberConversion == null)
			{
				entry.SetOutBoundCalledNumberConversionNull();
			}
			else
			{
				entry.OutBoundCalledNumberConversion = group.OutBoundCalledNumberConversion;
			}

			if (group.OutBoundCallingNumberConversion == null)
			{
				entry.SetOutBoundCallingNumberConversionNull();
			}
			else
			{
				entry.OutBoundCallingNumberConversion = group.OutBoundCallingNumberConversion;
			}

			SetSipEnumSettings(group, entry);
			SetSipGatewaySettings(group, entry);
			SetSipLinkSettings(group, entry);

			// SetInitialRouting seeds the routing rows here, instead of the ID-based sync that the
			// edit path uses.
			SetNumberReplacements(group, entry);
			SetInitialRouting(group, entry);
			return entry;
		}


		/// <summary>
		/// Stored IDs are collected only when the entry has a PortBundleID, so for an unsaved entry
		/// nothing is removed. For example, with stored {1,2,3} and a request holding IDs 1 and 3
		/// plus one row without an ID, row 2 is removed, rows 1 and 3 are updated, and a new row is
		/// added.
		/// </summary>
		private static void SetNumberReplacements(TrunkGroup group, PortBundleEntry entry)
		{
			var entryIds = entry.IsPortBundleIDNull ? new List<int>() : entry.GetLineOutNumRepls().CreateSortableFilterCollection().Select(x => x.EntryID).ToList();
			var incomingIds = group.LineOutNumReplacements
				.Where(x => x.EntryId.HasValue)
				.Select(x => x.EntryId.Value)
				.ToList();
			// Removal runs before the adds, so rows added below are never removed.
			entryIds.Where(x => !incomingIds.Contains(x)).ToList().ForEach(x => entry.GetLineOutNumRepls().Remove(entry.GetLineOutNumRepls().GetObjectByPrimaryKey(x)));

			foreach (var item in group.LineOutNumReplacements)
			{
				if (item.EntryId is null)
				{
					entry.PortBundleLineOutNumReplEntryCollection.Add(new PortBundleLineOutNumReplEntry
					{
						Number = item.Number,
						Replacement = item.Replacement,
						PartyType = (TorveRia.Proxies.PortBundle.PartyType)(item.PartyType),
						ReplacementType = (TorveRia.Proxies.PortBundle.ReplacementType)(item.ReplacementType)
					});
				}
				else
				{
					// Any row removals above are already applied when this exception is thrown.
					if (!entry.PortBundleLineOutNumReplEntryCollection.ContainsObjectByPrimaryKey(item.EntryId.Value))
					{
						throw new ArgumentException($"Id {item.EntryId.Value} of LineOutNumReplEntry is unknown.");
					}

					var replacement = entry.PortBundleLineOutNumReplEntryCollection.GetObjectByPrimaryKey(item.EntryId.Value);
					replacement.Number = item.Number;
					replacement.Replacement = item.Replacement;
					replacement.PartyType = (TorveRia.Proxies.PortBundle.PartyType)(item.PartyType);
					replacement.ReplacementType = (TorveRia.Proxies.PortBundle.ReplacementType)(item.ReplacementType);
				}
			}
		}


		/// <summary>
		/// Seeds routing rows according to the requested type. ExternalCalls adds one granting row
		/// with filter "+", and ExternalCallIncludingUnknownInternals adds one with the empty
		/// filter "". InternalNumbers adds a denying "+" row plus a granting row for each number.
		/// SingleNumber adds only the granting rows. Any other value adds nothing.
		/// </summary>
		private static void SetInitialRouting(TrunkGroupCreate group, PortBundleEntry entry)
		{
			switch (group.InitialRouting.RoutingType)
			{
				case TrunkGroupInitialRoutingType.ExternalCalls:
					entry.RoutedNumberEntryCollection.Add(CreateRouting(true, "+"));
					break;
				case TrunkGroupInitialRoutingType.ExternalCallIncludingUnknownInternals:
					entry.RoutedNumberEntryCollection.Add(CreateRouting(true, ""));
					break;
				case TrunkGroupInitialRoutingType.InternalNumbers:
					entry.RoutedNumberEntryCollection.Add(CreateRouting(false,"+"));
					// Numbers are lower-cased and trimmed, so " 100 " and "2XX" become "100" and
					// "2xx". Numbers must be non-null for this case and the next, or ForEach
					// fails.
					group.InitialRouting.Numbers.ForEach(x => entry.RoutedNumberEntryCollection.Add(CreateRouting(true, x.ToLowerInvariant().Trim())));
					break;
				case TrunkGroupInitialRoutingType.SingleNumber:
					group.InitialRouting.Numbers.ForEach(x => entry.RoutedNumberEntryCollection.Add(CreateRouting(true, x.ToLowerInvariant().Trim())));
					break;
			}
		}


		/// <summary>
		/// Builds an enabled routing row with priority 500, no retries, an empty prefix and an
		/// empty source restriction.
		/// </summary>
		internal static RoutedNumberEntry CreateRouting(bool grantAccess, string numberFilter, string description = "")
		{
			var entry = new RoutedNumberEntry
			{
				Enabled = true,
				NumberFilter = numberFilter,
				GrantAccess = grantAccess,
				Priority = 500,
				Retries = 0,
				Description = description,
				Prefix = string.Empty,
				NoFurtherRetries = false,
				SourceNumberRestriction = string.Empty
			};

			// Adds one slice for each day from Sunday to Saturday, each covering minutes 0 to 1440
			// (24 × 60), which is the whole day. The loop relies on the SDayOfWeek values from
			// Sunday to Saturday being consecutive.
			for (SDayOfWeek day = SDayOfWeek.Sunday; day <= SDayOfWeek.Saturday; day++)
			{
				entry.TimeSliceEntryCollection.Add(new TimeSliceEntry
				{
					DayOfWeek = day,
					EndMinOfDay = 1440,
					StartMinOfDay = 0
				});
			}

			return entry;
		}


		/// <summary>
		/// Applies the same remove, add and update scheme as SetNumberReplacements. Here the stored
		/// IDs are read whether or not the entry has a PortBundleID.
		/// </summary>
		private static void SetRoutings(TrunkGroupEdit group, PortBundleEntry entry)
		{
			var entryIds = entry.RoutedNumberEntryCollection.CreateSortableFilterCollection().Select(x => x.RoutedNumbersEntryID).ToList();
			var incommingIds = group.Routings
				.Where(x => x.RoutingEntryId.HasValue)
				.Select(x => x.RoutingEntryId.Value)
				.ToList();
			entryIds.Where(id => !incommingIds.Contains(id)).ToList().ForEach(x => entry.RoutedNumberEntryCollection.Remove(entry.RoutedNumberEntryCollection.GetObjectByPrimaryKey(x)));

			foreach (var item in group.Routings)
			{
				if (!item.RoutingEntryId.HasValue)
				{
					var routedNumber = new RoutedNumberEntry
					{
						Description = item.Description ?? "",
						Enabled = item.Enabled,
						GrantAccess = item.GrantAccess,
						NoFurtherRetries = item.NoFurtherRetries,
						NumberFilter = item.NumberFilter,
						Prefix = item.Prefix ?? "",
						Priority = item.Priority,
						Retries = item.Retries
					};
					// On a new row, the restrictions are written only when the request supplies
					// them, so their columns otherwise stay unset.
					if (item.LocationRestriction.HasValue)
					{
						routedNumber.LocationRestriction = item.LocationRestriction.Value;
					}
					if (item.GroupRestriction.HasValue)
					{
						routedNumber.GroupRestriction = item.GroupRestriction.Value;
					}
					if (item.UserRestriction.HasValue)
					{
						routedNumber.UserRestriction = item.UserRestriction.Value;
					}
					if (!string.IsNullOrEmpty(item.SourceNumberRestriction))
					{
						routedNumber.SourceNumberRestriction = item.SourceNumberRestriction;
					}

					SetTimeSlices(item, routedNumber);

					entry.RoutedNumberEntryCollection.Add(routedNumber);
				}
				else
				{
					if (!entry.RoutedNumberEntryCollection.ContainsObjectByPrimaryKey(item.RoutingEntryId.Value))
					{
						throw new ArgumentException($"Id {item.RoutingEntryId.Value} of Routing is unknown.");
					}

					var routedNumber = entry.RoutedNumberEntryCollection.GetObjectByPrimaryKey(item.RoutingEntryId.Value);
					routedNumber.Description = item.Description ?? "";
					routedNumber.Enabled = item.Enabled;
					routedNumber.GrantAccess = item.GrantAccess;
					routedNumber.NoFurtherRetries = item.NoFurtherRetries;
					routedNumber.NumberFilter = item.NumberFilter;
					routedNumber.Prefix = item.Prefix ?? "";
					routedNumber.Priority = item.Priority;
					routedNumber.Retries = item.Retries;
					// All four restrictions are cleared before being reapplied, so leaving one out
					// of the request removes it. For example, an update without
					// LocationRestriction leaves that column null.
					routedNumber.SetSourceNumberRestrictionNull();
					routedNumber.SetLocationRestrictionNull();
					routedNumber.SetGroupRestrictionNull();
					routedNumber.SetUserRestrictionNull();
					if (!string.IsNullOrEmpty(item.SourceNumberRestriction))
					{
						routedNumber.SourceNumberRestriction = item.SourceNumberRestriction;
					}
					if (item.LocationRestriction.HasValue)
					{
						routedNumber.LocationRestriction = item.LocationRestriction.Value;
					}
					if (item.GroupRestriction.HasValue)
					{
						routedNumber.GroupRestriction = item.GroupRestriction.Value;
					}
					if (item.UserRestriction.HasValue)
					{
						routedNumber.UserRestriction = item.UserRestriction.Value;
					}

					// Stored time slices missing from the request are removed before SetTimeSlices
					// adds and updates the rest.
					var timeSliceIds = routedNumber.TimeSliceEntryCollection.CreateSortableFilterCollection().Select(x => x.EntryID).ToList();
					var incomingTimeSliceIds = item.TimeSlice
						.Where(x => x.EntryId.HasValue)
						.Select(x => x.EntryId.Value)
						.ToList();
					timeSliceIds.Where(id => !incomingTimeSliceIds.Contains(id)).ToList().ForEach(x => routedNumber.TimeSliceEntryCollection.Remove(routedNumber.TimeSliceEntryCollection.GetObjectByPrimaryKey(x)));

					SetTimeSlices(item, routedNumber);
				}
			}
		}


		/// <summary>
		/// Adds each slice without an ID and updates each slice with one. An ID that is not in the
		/// routing's collection throws ArgumentException. A null EndMinOfDay is stored as 0, and
		/// the day is cast to SDayOfWeek by numeric value.
		/// </summary>
		private static void SetTimeSlices(TrunkGroupRouting routing, RoutedNumberEntry routedNumber)
		{
			foreach (var timeSlice in routing.TimeSlice)
			{
				if (timeSlice.EntryId is null)
				{
					routedNumber.TimeSliceEntryCollection.Add(new TimeSliceEntry
					{
						DayOfWeek = (SDayOfWeek) timeSlice.DayOfWeek,
						EndMinOfDay = timeSlice.EndMinOfDay.GetValueOrDefault(),
						StartMinOfDay = timeSlice.StartMinOfDay,
					});
				}
				else
				{
					if (!routedNumber.TimeSliceEntryCollection.ContainsObjectByPrimaryKey(timeSlice.EntryId.Value))
					{
						throw new ArgumentException($"Id {timeSlice.EntryId.Value} of RoutingTime is unknown.");
					}

					var item = routedNumber.TimeSliceEntryCollection.GetObjectByPrimaryKey(timeSlice.EntryId.Value);
					item.DayOfWeek = (SDayOfWeek) timeSlice.DayOfWeek;
					item.EndMinOfDay = timeSlice.EndMinOfDay.GetValueOrDefault();
					item.StartMinOfDay = timeSlice.StartMinOfDay;
				}
			}
		}


		private static void SetSipEnumSettings(TrunkGroup group, PortBundleEntry entry)
		{
			if (entry.PortBundleType != SWPortBundleType.ENUM || group.SipEnum == null)
			{
				return;
			}

			// When STUN is enabled, the server name is written and a null port becomes 3478. When
			// it is disabled, the name and the enable flag are set to null and the stored port is
			// left as it is.
			entry.SIPSTUNEnable = group.SipEnum.SIPSTUNEnable;
			if (group.SipEnum.SIPSTUNEnable)
			{
				entry.SIPSTUNServerName = group.SipEnum.SIPSTUNServerName;
				entry.SIPSTUNServerPort = group.SipEnum.SIPSTUNServerPort.GetValueOrDefault(3478);
			}
			else
			{
				entry.setSIPSTUNServerNameNull();
				// This overrides the false written above, so the column ends up null.
				// GetSipEnumSettings reads a null flag back as false.
				entry.setSIPSTUNEnableNull();
			}

			// The DTMF mode, number format and realm are written whether or not STUN is enabled.
			entry.DTMFMode = (TorveRia.Proxies.PortBundle.SIPDTMFMode)(group.SipEnum.DTMFMode);
			entry.SIPNumberFormat = (TorveRia.Proxies.PortBundle.SIPNumberFormat)(group.SipEnum.SIPNumberFormat);
			entry.SIPRealm = group.SipEnum.SIPRealm;
		}


		private static void SetSipGatewaySettings(TrunkGroup group, PortBundleEntry entry)
		{
			// Only the DTMF mode, number format and registrar interval are written for a gateway.
			if (entry.PortBundleType != SWPortBundleType.SIP_GW || group.SipGateway == null)
			{
				return;
			}

			entry.DTMFMode = (TorveRia.Proxies.PortBundle.SIPDTMFMode)(group.SipGateway.DTMFMode);
			entry.SIPNumberFormat = (TorveRia.Proxies.PortBundle.SIPNumberFormat)(group.SipGateway.SIPNumberFormat);
			entry.SIPRegistrarInterval = group.SipGateway.SIPRegistrarInterval;
		}


		/// <summary>
		/// Writes the SipLink block only for DorteTix entries. STUN follows the same pattern as in
		/// the ENUM setter.
		/// </summary>
		private static void SetSipLinkSettings(TrunkGroup group, PortBundleEntry entry)
		{
			if (entry.PortBundleType != SWPortBundleType.DorteTix || group.SipLink == null)
			{
				return;
			}

			entry.DTMFMode = (TorveRia.Proxies.PortBundle.SIPDTMFMode)(group.SipLink.DTMFMode);

			entry.SIPSTUNEnable = group.SipLink.SIPSTUNEnable;
			if (group.SipLink.SIPSTUNEnable)
			{
				entry.SIPSTUNServerName = group.SipLink.SIPSTUNServerName;
				entry.SIPSTUNServerPort = group.SipLink.SIPSTUNServerPort.GetValueOrDefault(3478);
			}
			else
			{
				entry.setSIPSTUNServerNameNull();
				entry.setSIPSTUNEnableNull();
			}

			// When the registrar is enabled, a null interval becomes 120 and a null port becomes
			// 0. When it is disabled, the interval, port and name columns are set to null.
			entry.SIPRegistrarEnable = group.SipLink.SIPRegistrarEnable;
			if (group.SipLink.SIPRegistrarEnable)
			{
				entry.SIPRegistrarInterval = group.SipLink.SIPRegistrarInterval.GetValueOrDefault(120);
				entry.SIPRegistrarPort = group.SipLink.SIPRegistrarPort.GetValueOrDefault();
				entry.SIPRegistrarName = group.SipLink.SIPRegistrarName;
			}
			else
			{
				entry.setSIPRegistrarIntervalNull();
				entry.setSIPRegistrarPortNull();
				entry.setSIPRegistrarNameNull();
			}

			entry.SIPNumberFormat = (TorveRia.Proxies.PortBundle.SIPNumberFormat)(group.SipLink.SIPNumberFormat);
			entry.SIPRealm = group.SipLink.SIPRealm;
			entry.ProviderEncryptionMode = (TorveRia.Proxies.PortBundle.ProviderEncryptionMode)(group.SipLink.ProviderEncryptionMode);
			entry.SIPOutboundProxyName = group.SipLink.SIPOutboundProxyName;
			// A null proxy port is stored as 0, which GetSipLinkSettings reports back as null.
			entry.SIPOutboundProxyPort = group.SipLink.SIPOutboundProxyPort.GetValueOrDefault();
			entry.SIPProxyName = group.SipLink.SIPProxyName;
			entry.SIPProxyPort = group.SipLink.SIPProxyPort.GetValueOrDefault();
			entry.SipTransportType = (TorveRia.Proxies.PortBundle.SipTransportType)(group.SipLink.SipTransportType);
		}
	}
}
