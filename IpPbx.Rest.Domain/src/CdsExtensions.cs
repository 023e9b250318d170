/*
 * Converts between the REST layer's domain models and the configuration proxy and web models for
 * numbers, line keys, signal relations, permissions, forwarding, devices and provisioning, and
 * adds file upload and lookup helpers on FilesFacade. The class is stateless, and each mapping
 * builds a new target object field by field. The Apply… and Set… methods instead change an
 * existing entry or list in place, so the caller can persist it afterwards. Rule violations are
 * reported by throwing ValidationException, NotFoundException, DuplicateException,
 * SecurityException or ManagementApiException with an HTTP status. The number-mapping methods
 * reconcile a desired list against an existing collection by removing, adding and then updating
 * entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Web.Http.Routing;
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.RedirectProvisioningService;
using IpPbx.Rest.CommonServices.Exceptions;
using IpPbx.Rest.CommonServices.RedirectProvisioningService.Models;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using IpPbx.Web.Model;
using TorveRia;
using TorveRia.Proxies.Admin;
using TorveRia.Proxies.FeatureProfiles;
using TorveRia.Proxies.Files;
using TorveRia.Proxies.Groups;
using TorveRia.Proxies.InternalNumbers;
using TorveRia.Proxies.PhoneClient;
using TorveRia.Proxies.Users;
using TorveRia.WSPhoneClientFacade;
using TorroTia.Config;
using TorroTia.Enums;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using ProfileEntry = IpPbx.Web.Model.ProfileEntry;
using LineKeyConfiguration = IpPbx.Web.Model.LineKeyConfiguration;
using Forwarding = IpPbx.Web.Model.Forwarding;
using ForwardingConfiguration = IpPbx.Web.Model.ForwardingConfiguration;
using Device = IpPbx.Configuration.Model.RedirectProvisioningService.Device;
using DevicesRegistrationInfo = IpPbx.Configuration.Model.RedirectProvisioningService.DevicesRegistrationInfo;
using DeviceRegistrationResponse = IpPbx.Rest.CommonServices.RedirectProvisioningService.Models.DeviceRegistrationResponse;
using Feature = TorroTia.Config.Feature;
using FileScope = TorveRia.Proxies.Files.FileScope;
using InternalNumberEntry = TorveRia.Proxies.InternalNumbers.InternalNumberEntry;
using NumberType = IpPbx.Rest.Domain.TenantDomain.NumberType;

namespace IpPbx.Rest.Domain
{
	public static class CdsExtensions
	{
		
		/// <summary>
		/// Only the first of the source's public numbers is kept; with none, PublicNumber gets the
		/// FirstOrDefault default. Type is cast by numeric value between the two NumberType enums.
		/// </summary>
		public static UserDomain.Number ToDomainNumber(this IpPbx.Web.Model.Number number, int userId)
		{
			return new UserDomain.Number
			{
				InternalNumber = number.InternalNumber,
				Owner = number.Owner,
				PublicNumber = number.PublicNumbers.FirstOrDefault(),
				Type = (IpPbx.Rest.Domain.UserDomain.NumberType)(number.Type)
			};
		}

	

		/// <summary>
		/// Null strings become empty strings on the way out, so the web model never carries null
		/// for Label or the extension lists. The reverse mapping below does not do this, so empty
		/// strings come back as empty, not null.
		/// </summary>
		public static LineKeyConfiguration ToCdsLineKeyConfiguration(
			this UserDomain.LineKeyConfiguration lineKeyConfiguration)
		{
			return new LineKeyConfiguration
			{
				Disabled = lineKeyConfiguration.Disabled,
				ExtensionOutgoing = lineKeyConfiguration.ExtensionOutgoing ?? "",
				ExtensionsIncomming = lineKeyConfiguration.ExtensionsIncomming ?? "",
				Index = lineKeyConfiguration.Index,
				IsDefault = lineKeyConfiguration.IsDefault,
				IsOutgoingCallAllowed = lineKeyConfiguration.IsOutgoingCallAllowed,
				IsWrapUpTimeEnabled = lineKeyConfiguration.IsWrapUpTimeEnabled,
				IsDialNumberHidden = lineKeyConfiguration.IsDialNumberHidden,
				Label = lineKeyConfiguration.Label ?? "",
				LineKeyConfigurationId = lineKeyConfiguration.LineKeyConfigurationId,
				WrapUpTimeout = lineKeyConfiguration.WrapUpTimeout
			};
		}

		public static UserDomain.LineKeyConfiguration ToDomainLineKeyConfiguration(
			this LineKeyConfiguration lineKeyConfiguration)
		{
			return new UserDomain.LineKeyConfiguration
			{
				Disabled = lineKeyConfiguration.Disabled,
				ExtensionOutgoing = lineKeyConfiguration.ExtensionOutgoing,
				ExtensionsIncomming = lineKeyConfiguration.ExtensionsIncomming,
				Index = lineKeyConfiguration.Index,
				IsDefault = lineKeyConfiguration.IsDefault,
				IsOutgoingCallAllowed = lineKeyConfiguration.IsOutgoingCallAllowed,
				IsWrapUpTimeEnabled = lineKeyConfiguration.IsWrapUpTimeEnabled,
				IsDialNumberHidden = lineKeyConfiguration.IsDialNumberHidden,
				Label = lineKeyConfiguration.Label,
				LineKeyConfigurationId = lineKeyConfiguration.LineKeyConfigurationId,
				WrapUpTimeout = lineKeyConfiguration.WrapUpTimeout
			};
		}

		/// <summary>
		/// Overwrites every field of the existing web object in place, including
		/// LineKeyConfigurationId, so the caller's instance holds the new values. It then returns a
		/// fresh domain copy built from that object.
		/// </summary>
		public static UserDomain.LineKeyConfiguration ApplyLineKeyConfiguration(
			this LineKeyConfiguration lineKeyConfiguration, UserDomain.LineKeyConfiguration lineKeyConfigurationNew)
		{
			lineKeyConfiguration.Disabled = lineKeyConfigurationNew.Disabled;
			lineKeyConfiguration.ExtensionOutgoing = lineKeyConfigurationNew.ExtensionOutgoing;
			lineKeyConfiguration.ExtensionsIncomming = lineKeyConfigurationNew.ExtensionsIncomming;
			lineKeyConfiguration.Index = lineKeyConfigurationNew.Index;
			lineKeyConfiguration.IsDefault = lineKeyConfigurationNew.IsDefault;
			lineKeyConfiguration.IsOutgoingCallAllowed = lineKeyConfigurationNew.IsOutgoingCallAllowed;
			lineKeyConfiguration.IsWrapUpTimeEnabled = lineKeyConfigurationNew.IsWrapUpTimeEnabled;
			lineKeyConfiguration.IsDialNumberHidden = lineKeyConfigurationNew.IsDialNumberHidden;
			lineKeyConfiguration.Label = lineKeyConfigurationNew.Label;
			lineKeyConfiguration.LineKeyConfigurationId = lineKeyConfigurationNew.LineKeyConfigurationId;
			lineKeyConfiguration.WrapUpTimeout = lineKeyConfigurationNew.WrapUpTimeout;

			return lineKeyConfiguration.ToDomainLineKeyConfiguration();
		}

		/// <summary>
		/// Sets Index on the caller's object before converting, so the source keeps the new index
		/// after the call.
		/// </summary>
		public static UserDomain.LineKeyConfiguration ToDomainLineKeyConfiguration(
			this LineKeyConfiguration lineKeyConfiguration, int index)
		{
			lineKeyConfiguration.Index = index;
			return lineKeyConfiguration.ToDomainLineKeyConfiguration();
		}
		/// <summary>
		/// Each endpoint prefers the group id and falls back to the user id. For example, UserId=5
		/// and SignalToGroupId=9 give From=5 with a users link for id 5, and To=9 with a groups
		/// link for id 9. The route name is resolved through determineRouteForVersion before every
		/// Link call.
		/// </summary>
		public static SignalRelationInfo ToSignalRelationInfo(this SignalRelationWebInfo relation, UrlHelper urlHelper,
			Func<string, string> determineRouteForVersion)
		{
			var relationInfo = new SignalRelationInfo
			{
				From = relation.GroupId ?? relation.UserId.Value,
				To = relation.SignalToGroupId ?? relation.SignalToUserId.Value,
				FromUrl = relation.GroupId == null
					? urlHelper.Link(determineRouteForVersion("tenant/users"), new {id = relation.UserId.Value})
					: urlHelper.Link(determineRouteForVersion("tenant/groups"), new {id = relation.GroupId.Value}),
				ToUrl = relation.SignalToGroupId == null
					? urlHelper.Link(determineRouteForVersion("tenant/users"), new {id = relation.SignalToUserId.Value})
					: urlHelper.Link(determineRouteForVersion("tenant/groups"), new {id = relation.SignalToGroupId.Value}),
				FromName = relation.GroupId == null ? relation.FromUserName : relation.FromGroupsName,
				ToName = relation.SignalToGroupId == null ? relation.ToUserName : relation.ToGroupsName,
				ToSite = relation.SignalToSiteId,
				FromSite = relation.SiteId,
				Id = relation.SigRelID,
				SignalingTypeEnum = relation.Type == 2 ? SignalingType.Calls : SignalingType.Status,
				Url = urlHelper.Link(determineRouteForVersion("tenant/relations"), new {id = relation.SigRelID})
			};


			// The checks run in order and the first matching pair wins. A relation with neither
			// user nor group set on one side falls through to the ValidationException.
			if (relation.UserId != null && relation.SignalToUserId != null)
				relationInfo.RelationTypeEnum = RelationType.user_user;
			else if (relation.UserId != null && relation.SignalToGroupId != null)
				relationInfo.RelationTypeEnum = RelationType.user_group;
			else if (relation.GroupId != null && relation.SignalToUserId != null)
				relationInfo.RelationTypeEnum = RelationType.group_user;
			else if (relation.GroupId != null && relation.SignalToGroupId != null)
				relationInfo.RelationTypeEnum = RelationType.group_group;
			else
				throw new ValidationException("Relation has an invalid state.");
			return relationInfo;
		}

		/// <summary>
		/// Checks that both ends of a relation exist in peerList with the entity type implied by
		/// the relation type, the matching site and the matching id. It returns nothing on success
		/// and throws otherwise.
		/// </summary>
		public static void ValidatePeers(this SignalRelationParameters relation, List<SignalRelationPeer> peerList)
		{
			QualilifiedEntityType fromType;
			QualilifiedEntityType toType;

			// A user side maps to Extension and a group side maps to Group. For example,
			// group_user expects a Group at From and an Extension at To.
			switch (relation.RelationTypeEnum)
			{
				case RelationType.user_user:
					fromType = QualilifiedEntityType.Extension;
					toType = QualilifiedEntityType.Extension;
					break;
				case RelationType.group_group:
					fromType = QualilifiedEntityType.Group;
					toType = QualilifiedEntityType.Group;
					break;
				case RelationType.user_group:
					fromType = QualilifiedEntityType.Extension;
					toType = QualilifiedEntityType.Group;
					break;
				case RelationType.group_user:
					fromType = QualilifiedEntityType.Group;
					toType = QualilifiedEntityType.Extension;
					break;
				default:
					throw new ValidationException(string.Format("The relation has invalid relation type: {0}",
						relation.RelationTypeEnum));
			}

			// All three of type, site and id must match on one peer. The message reads as
			// "Extension with Id: 12/3 cannot be found." for From=12 and FromSite=3.
			if (peerList.Any(x => x.EntityType == fromType && x.SiteId == relation.FromSite && x.EntityId == relation.From) ==
			    false)
				throw new NotFoundException(string.Format("{0} with Id: {1}/{2} cannot be found.", fromType,
					relation.From,
					relation.FromSite));

			if (peerList.Any(x => x.EntityType == toType && x.SiteId == relation.ToSite && x.EntityId == relation.To) == false)
				throw new NotFoundException(string.Format("{0} with Id: {1}/{2} cannot be found.", toType, relation.To,
					relation.ToSite));
		}

		public static TenantFeatureProfile ToTenantFeatureProfile(this FeatureProfileEntry featureProfileEntry,
			LibManager libManager)
		{
			// The mapper is captured by the Select below, which is not materialized. Feature ids
			// are mapped each time EnabledFeatures is enumerated, not when this method returns.
			var featureMapper = new FeatureEntryMapper(libManager);
			return new TenantFeatureProfile
			{
				Description = featureProfileEntry.Description,
				Name = featureProfileEntry.DisplayName,
				Hash = featureProfileEntry.FeatureProfileHash,
				EnabledFeatures = featureProfileEntry.FeatureEntryCollection.Cast<FeatureEntry>()
					.Select(fe => featureMapper.MapToRest(fe.FeatureID)),
				MaxUsers = featureProfileEntry.IsMaxUsersNull ? (int?) null : featureProfileEntry.MaxUsers,
				ProfileId = featureProfileEntry.FeatureProfileID,
				GlobalId = featureProfileEntry.GlobalId
			};
		}

		/// <summary>
		/// Lets callers log a message and an exception in one call. The message text is traced on
		/// its own, and the exception is handed separately to the stack-trace tracing call.
		/// </summary>
		public static void Error(this STraceInfo logger, string message, Exception exception)
		{
			logger.TraceError(message);
			logger.TraceExceptionStackTraceOnVerbose(exception);
		}

		public static AdminProfileInfo ToAdminProfileInfo(this AdminProfileEntry entry)
		{
			return new AdminProfileInfo
			{
				Id = entry.AdminProfileID,
				Name = entry.Name,
				DisplayName = entry.DisplayName,
				Description = entry.Description,
				RequiredSecurityLevel = entry.RequiredSecurityLevel
			};
		}

		/// <summary>
		/// Enabled is true only when ValueInt is exactly 1. Null reads as 0, and values such as 2
		/// also read as disabled.
		/// </summary>
		public static FunctionalPermission ToFunctionalPermission(this ProfileEntry profile)
		{
			return new FunctionalPermission
			{
				Permission = profile.Key,
				Enabled = profile.ValueInt.GetValueOrDefault() == 1
			};
		}

		public static ProfileEntry ToProfileEntry(this FunctionalPermission permission)
		{
			return new ProfileEntry
			{
				Key = permission.Permission,
				ValueInt = permission.Enabled ? 1 : 0
			};
		}

		/// <summary>
		/// Looks up the stored value by the enum's name. When no entry exists, it uses the
		/// predefined default of the same name, so missing settings still resolve. A permission
		/// with no predefined counterpart is treated as a server-side inconsistency (500), not a
		/// client error.
		/// </summary>
		public static FunctionalPermission ToFunctionalPermission(this Permission permission,
			ICollection<KeyValuePairInfo> keyValues)
		{
			var keyValueInfo = keyValues.FirstOrDefault(kv => kv.Key == permission.ToString());
			if (keyValueInfo == null)
			{
				KeyValuePairInfo.PredefinedClientDataKey defaultKey;
				if (Enum.TryParse(permission.ToString(), out defaultKey))
				{
					keyValueInfo = KeyValuePairInfo.CreateDefault(defaultKey);
				}
				else
				{
					throw new ManagementApiException(HttpStatusCode.InternalServerError,
						string.Format("Unknown functional permission {0}", permission));
				}
			}
			return new FunctionalPermission
			{
				Enabled = keyValueInfo.ValueInt.GetValueOrDefault() == 1,
				Permission = permission.ToString()
			};
		}

		/// <summary>
		/// Upserts the permission into keyValues as 1 or 0. The key is the string exactly as
		/// supplied, after it has been checked to parse as a Permission name.
		/// </summary>
		public static void SetFunctionalPermission(this FunctionalPermission functionalPermission,
			List<KeyValuePairInfo> keyValues)
		{
			Permission permission;
			// Unparseable names are rejected with 400 before keyValues is touched.
			if (Enum.TryParse(functionalPermission.Permission, out permission) == false)
				throw new ManagementApiException(HttpStatusCode.BadRequest,
					"Unknown function permission: " + functionalPermission.Permission);

			// UserAddIpDevice is accepted but ignored, leaving keyValues unchanged.
			if (permission == Permission.UserAddIpDevice)
				return;

			var entry = keyValues.FirstOrDefault(kv => kv.Key == functionalPermission.Permission);
			if (entry == null)
				keyValues.Add(new KeyValuePairInfo
				{
					Key = functionalPermission.Permission,
					ValueInt = functionalPermission.Enabled ? 1 : 0
				});
			else
				entry.ValueInt = functionalPermission.Enabled ? 1 : 0;
		}

		/// <summary>
		/// Because of the using aliases, source and target are the same Forwarding type, so this
		/// returns a new copy with the three fields.
		/// </summary>
		public static Forwarding ToDocumentModel(this IpPbx.Web.Model.Forwarding doc)
		{
			return new Forwarding
			{
				Number = doc.Number,
				State = doc.State,
				Timeout = doc.Timeout
			};
		}

		/// <summary>
		/// VoiceMessageQuotaHandling is cast by numeric value from the configuration enum to the
		/// web enum.
		/// </summary>
		public static UserFileQuotaInfoMobile ToDocumentModel(this IpPbx.Configuration.Model.Info.UserFileQuotaInfo doc)
		{
			return new UserFileQuotaInfoMobile
			{
				VoiceMessageQuotaHandling = (IpPbx.Web.Model.VoiceMessageQuotaHandling)(doc.VoiceMessageQuotaHandling),
				CurrentVoiceMessageUsage = doc.CurrentVoiceMessageUsage,
				CurrentVoiceMessageUsageInMB = doc.CurrentVoiceMessageUsageInMB,
				DefaultValue = doc.DefaultValue,
				From = doc.From,
				MaxVoiceMessageDataInMB = doc.MaxVoiceMessageDataInMB,
				VoiceMessageQuotaExceeded = doc.VoiceMessageQuotaExceeded
			};
		}

		/// <summary>
		/// Busy, NoReply and Unconditional are each copied through the Forwarding overload above.
		/// Each must be non-null, because that copy reads their members.
		/// </summary>
		public static ForwardingConfiguration ToDocumentModel(this IpPbx.Web.Model.ForwardingConfiguration doc)
		{
			return new ForwardingConfiguration
			{
				AnnouncementFilename = doc.AnnouncementFilename,
				Busy = doc.Busy.ToDocumentModel(),
				IsParallelCallsEnabled = doc.IsParallelCallsEnabled,
				MaxRecordLengthForVoiceMail = doc.MaxRecordLengthForVoiceMail,
				NoReply = doc.NoReply.ToDocumentModel(),
				ParallelNumbers = doc.ParallelNumbers,
				Unconditional = doc.Unconditional.ToDocumentModel()
			};
		}

		/// <summary>
		/// SipSessionId is turned into base64 of its ASCII bytes, with '+' replaced by '-' and '/'
		/// by '_'; '=' padding stays. For example, "ab?" becomes "YWI/" and then "YWI_". Null
		/// becomes an empty string. TrunkId is null to mark a user device.
		/// </summary>
		public static ActiveDeviceInfo ToDocumentModel(this UserDeviceInfo doc)
		{
			return new ActiveDeviceInfo
			{
				InternalDeviceType = doc.InternalDeviceType,
				DeviceName = doc.DeviceName,
				IsCtiMaster = doc.IsCtiMaster,
				Language = doc.Language,
				LoginTime = doc.LoginTime,
				MacAddress = doc.MacAddress,
				OS = doc.OS,
				OSVersion = doc.OSVersion,
				OwnerName = doc.UserName,
				SipSessionId = doc.SipSessionId != null ? Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(doc.SipSessionId)).Replace('+', '-').Replace('/', '_'): string.Empty,
				TrunkId = null,
				UserId = doc.UserId,
				Version = doc.Version,
				PrivateIpAddress = doc.PrivateIpAddress,
				IpAddress = doc.IpAddress,
				IsViaRemoteConnector = doc.IsViaRemoteConnector
			};
		}

		/// <summary>
		/// A trunk has no user-side data: UserId is null, the user-only strings are empty and
		/// IsCtiMaster is false. PrivateIpAddress, IpAddress and IsViaRemoteConnector are not set
		/// here and keep their defaults.
		/// </summary>
		public static ActiveDeviceInfo ToDocumentModel(this TrunkDeviceInfo doc)
		{
			return new ActiveDeviceInfo
			{
				InternalDeviceType = doc.InternalDeviceType,
				DeviceName = doc.DeviceName,
				IsCtiMaster = false,
				Language = string.Empty,
				LoginTime = doc.LoginTime,
				MacAddress = string.Empty,
				OS = string.Empty,
				OSVersion = string.Empty,
				OwnerName = doc.TrunkName,
				SipSessionId = doc.SipSessionId != null ? Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(doc.SipSessionId)).Replace('+', '-').Replace('/', '_') : string.Empty,
				TrunkId = doc.TrunkId,
				UserId = null,
				Version = doc.Version
			};
		}

		public static ICollection<NumberMapping> ToDocumentModel(this InternalNumberPrimaryCollection col)
		{
			return col.Cast<InternalNumberEntry>().Select(internalNumber => internalNumber.ToDocumentModel()).ToList();
		}


		/// <summary>
		/// HasPin needs a non-null pin with non-zero length. Pin is filled from PinDecrypted
		/// whenever the pin is not null, so an empty stored pin gives HasPin=false but a non-null
		/// Pin.
		/// </summary>
		public static NumberMapping ToDocumentModel(this InternalNumberEntry internalNumber)
		{
			return new NumberMapping
			{
				InternalNumberId = internalNumber.InternalNumberID,
				InternalNumber = internalNumber.Number,
				NumberType = internalNumber.IsFaxNumber ? NumberType.Fax.ToString() : NumberType.Voice.ToString(),
				PublicNumbers = internalNumber.PublicNumberEntryCollection.Cast<PublicNumberEntry>().Select(x => x.Number).ToList(),
				ShowInPhonebook = !internalNumber.Hide,
				HasPin = !internalNumber.IsPinNull && internalNumber.Pin.Length != 0,
				Pin = internalNumber.IsPinNull ? null : internalNumber.PinDecrypted
			};
		}

		/// <summary>
		/// Writes a NumberMapping onto an existing or new proxy entry, then reconciles its public
		/// numbers so the entry ends with exactly the mapping's list.
		/// </summary>
		public static void ApplyToInternalNumberConfiguration(this NumberMapping numberMapping, InternalNumberEntry entry)
		{
			entry.Number = numberMapping.InternalNumber;
			// Any NumberType other than "Fax", compared ignoring case, is stored as a voice
			// number.
			entry.IsFaxNumber = numberMapping.NumberType.Equals(NumberType.Fax.ToString(), StringComparison.InvariantCultureIgnoreCase);
			entry.Hide = !numberMapping.ShowInPhonebook;

            // HasPin=false clears the pin. HasPin=true with an empty Pin keeps the existing pin,
            // so clients can leave it out when they don't change it.
            if (numberMapping.HasPin == false)
				entry.SetPinNull();
            else if (string.IsNullOrEmpty(numberMapping.Pin) == false)
				entry.PinDecrypted = numberMapping.Pin;

            // The diff uses plain string equality. For example, existing [A, B] and desired [B, C]
            // remove A, add C and leave B's entry untouched.
            var existingPublics = entry.PublicNumberEntryCollection.Cast<PublicNumberEntry>().Select(x => x.Number).ToList();
			var addingPublics = numberMapping.PublicNumbers.Where(x => !existingPublics.Contains(x)).ToList();

			var removingPublics = existingPublics.Where(x => !numberMapping.PublicNumbers.Contains(x)).ToList();
			foreach(var removedPublic in removingPublics)
			{
				// The lookup for the entry to remove ignores case, while the diff that chose it
				// does not.
				var removed = entry.PublicNumberEntryCollection.Cast<PublicNumberEntry>().FirstOrDefault(x => string.Compare(x.Number, removedPublic, StringComparison.InvariantCultureIgnoreCase) == 0);
				if (removed != null) entry.PublicNumberEntryCollection.Remove(removed);
			}
		
			foreach (var publicNumber in addingPublics)
			{
				// New public numbers are always visible (Hide=false).
				var newPublic = new PublicNumberEntry
				{
					Hide = false,
                    Number = publicNumber
                };
				entry.PublicNumberEntryCollection.Add(newPublic);
			}
        }

		/// <summary>
		/// Reconciles a desired list of mappings with an owner's internal number collection,
		/// matching on InternalNumber. Entries missing from mappings are removed, new numbers are
		/// added with the given user and/or group owner, and existing ones are updated in place.
		/// </summary>
		public static void ApplyToInternalNumberConfiguration(this ICollection<NumberMapping> mappings,
			int? userId, int? groupId, InternalNumberPrimaryCollection col)
		{
			// All three lists are computed before col changes, so removals and additions below do
			// not affect which mappings count as new or existing.
			var existingNumbers = col.Cast<InternalNumberEntry>().Select(x => x.Number).ToList();
			var removingNumbers = existingNumbers.Where(x => !mappings.Any(y => y.InternalNumber == x)).ToList();
			var addingMappings = mappings.Where(x => !existingNumbers.Contains(x.InternalNumber)).ToList();
			var modifyMapping = mappings.Where(x => existingNumbers.Contains(x.InternalNumber)).ToList();

			foreach (var removedNumber in removingNumbers)
			{
				var removed = col.Cast<InternalNumberEntry>().FirstOrDefault(x => x.Number == removedNumber);
				if (removed != null)
					col.Remove(removed);
			}
			
			foreach (var mapping in addingMappings)
            {
				// Hide=false is only an initial value. ApplyToInternalNumberConfiguration below
				// sets Hide from ShowInPhonebook.
				var newInternalNumberConfiguration = new InternalNumberEntry { Hide = false };
				// Either owner id, both or neither may be set. Only the ids that have values are
				// written.
				if (userId.HasValue)
					newInternalNumberConfiguration.UserID = userId.Value;
				if (groupId.HasValue)
					newInternalNumberConfiguration.GroupID = groupId.Value;
				mapping.ApplyToInternalNumberConfiguration(newInternalNumberConfiguration);
				col.Add(newInternalNumberConfiguration);
			}
            
			// Existing entries get the same apply step as new ones, including the pin rules and
			// the public number diff.
			foreach (var mapping in modifyMapping)
			{
				var match = col.Cast<InternalNumberEntry>().FirstOrDefault(x => x.Number == mapping.InternalNumber);
				if (match != null)
					mapping.ApplyToInternalNumberConfiguration(match);
			}
		}

		/// <summary>
		/// Users-proxy variant. Each substituted number is resolved against the owner view.
		/// </summary>
		public static ICollection<AlternativeNumber> ToDocumentModel(
			this TorveRia.Proxies.Users.SubstitutedNumberEntryCollection substitutedNumberEntryCollection,
			TorveRia.Proxies.Users.InternalNumbersWithOwnersViewPrimaryCollection view)
		{
			return substitutedNumberEntryCollection
				.Cast<TorveRia.Proxies.Users.SubstitutedNumberEntry>()
				.Select(x => x.ToDocumentModel(view)).ToList();
		}

		public static AlternativeNumber ToDocumentModel(this TorveRia.Proxies.Users.SubstitutedNumberEntry substitutedNumberEntry,
			TorveRia.Proxies.Users.InternalNumbersWithOwnersViewPrimaryCollection view)
		{
			// The view returns public numbers as one ';'-separated string. Empty pieces are
			// dropped, so "123;;456;" becomes ["123", "456"].
			return new AlternativeNumber
			{
				InternalNumber = substitutedNumberEntry.GetInternalNumber(view),
				Owner = substitutedNumberEntry.GetOwnerName(view),
				PublicNumbers = substitutedNumberEntry.GetPublicNumberList(view).Split(new[] {";"}, StringSplitOptions.RemoveEmptyEntries)
			};
		}

		/// <summary>
		/// Groups-proxy counterpart of the Users overloads above, with the same resolution and
		/// splitting.
		/// </summary>
		public static ICollection<AlternativeNumber> ToDocumentModel(
			this TorveRia.Proxies.Groups.SubstitutedNumberEntryCollection substitutedNumberEntryCollection,
			TorveRia.Proxies.Groups.InternalNumbersWithOwnersViewPrimaryCollection view)
		{
			return substitutedNumberEntryCollection
				.Cast<TorveRia.Proxies.Groups.SubstitutedNumberEntry>()
				.Select(x => x.ToDocumentModel(view))
				.ToList();
		}


		public static AlternativeNumber ToDocumentModel(this TorveRia.Proxies.Groups.SubstitutedNumberEntry substitutedNumberEntry,
			TorveRia.Proxies.Groups.InternalNumbersWithOwnersViewPrimaryCollection view)
		{
			return new AlternativeNumber
			{
				InternalNumber = substitutedNumberEntry.GetInternalNumber(view),
				Owner = substitutedNumberEntry.GetOwnerName(view),
				PublicNumbers =
					substitutedNumberEntry.GetPublicNumberList(view).Split(new[] {";"}, StringSplitOptions.RemoveEmptyEntries)
			};
		}

		/// <summary>
		/// Name and description come from the localized properties of the feature.
		/// </summary>
		public static AddOnFeatureInfo ToAddOnFeatureInfo(this Feature feature)
		{
			return new AddOnFeatureInfo
			{
				FeatureId = feature.FeatureID,
				Name = feature.NameLocalized,
				Description = feature.DescriptionLocalized,
				Enabled = feature.Enabled
			};
		}

		public static AddOnFeatureInfo[] ToAddOnFeatureInfo(this IEnumerable<Feature> features)
		{
			return features.Select(feature => feature.ToAddOnFeatureInfo()).ToArray();
		}

		/// <summary>
		/// Uploads a file by name into the given scope and category and returns the new file's id.
		/// By default it refuses to replace an existing file of the same name unless mustOverwrite
		/// is true.
		/// </summary>
		public static Guid UploadSelectableFile(this FilesFacade filesFacade, SelectableFileInfo fileInfo,
			Stream fileContent, PreDefinedFileCategory category, bool mustOverwrite = false, int userId = 0,
			FileScope fileScope = FileScope.Global)
		{
			// Any character from Path.GetInvalidFileNameChars anywhere in the name rejects it;
			// LastIndexOfAny only returns -1 when none is present.
			if (fileInfo.Name.LastIndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
				throw new ValidationException("The filename is containing invalid characters.");

			var list = filesFacade.GetFileList(
				fileInfo.Name,
				fileScope,
				category,
				userId,
				true);

			// A name is expected to be unique within scope, category and user. Two or more hits
			// are reported as a server error rather than picking one.
			if (list.Count > 1)
				throw new ManagementApiException(HttpStatusCode.InternalServerError,
					"Unexpected error, more than one File found with Name " + fileInfo.Name + ".");

			if (list.Cast<FileListEntry>().FirstOrDefault() != null && mustOverwrite == false)
				throw new DuplicateException("File already exists. Set 'mustOverwrite' to 'true'");

			// The whole stream is read into memory, sized from Length. The stream must therefore
			// support Length, which non-seekable streams do not.
			var buffer = new byte[fileContent.Length];
			fileContent.Read(buffer, 0, (int) fileContent.Length);

			// The file is stored with the scope it was looked up with.
			var fileId = filesFacade.AddIpPbxFile(fileInfo.Name,
				fileScope,
				category,
				userId,
				false,
				false,
				string.Empty,
				false,
				false, fileInfo.Culture ?? "",
				buffer,
				mustOverwrite,
				true).FileID;
			return fileId;
		}

		/// <summary>
		/// Same flow as UploadSelectableFile, except that groupId is passed both to the duplicate
		/// lookup and to the add, so name uniqueness is checked per group as well.
		/// </summary>
		public static Guid UploadSelectableFileWithGroupId(this FilesFacade filesFacade, SelectableFileInfo fileInfo,
			Stream fileContent, PreDefinedFileCategory category, bool mustOverwrite = false, int userId = 0,
			FileScope fileScope = FileScope.Global, int groupId = 0)
		{
			if (fileInfo.Name.LastIndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
				throw new ValidationException("The filename is containing invalid characters.");

			var list = filesFacade.GetFileList(
				fileInfo.Name,
				fileScope,
				category,
				userId,
				groupId,
				true);

			if (list.Count > 1)
				throw new ManagementApiException(HttpStatusCode.InternalServerError,
					"Unexpected error, more than one File found with Name " + fileInfo.Name + ".");

			if (list.Cast<FileListEntry>().FirstOrDefault() != null && mustOverwrite == false)
				throw new DuplicateException("File already exists. Set 'mustOverwrite' to 'true'");

			var buffer = new byte[fileContent.Length];
			fileContent.Read(buffer, 0, (int) fileContent.Length);

			var fileId = filesFacade.AddIpPbxFile(fileInfo.Name,
				fileScope,
				category,
				userId,
				groupId,
				false,
				false,
				string.Empty,
				false,
				false, fileInfo.Culture ?? "",
				buffer,
				mustOverwrite,
				true).FileID;
			return fileId;
		}

		/// <summary>
		/// Resolves a file by id and enforces that its scope is allowed. A missing file gives
		/// NotFoundException and a disallowed scope gives SecurityException.
		/// </summary>
		public static FileListEntry GetSelectableFileListEntry(this FilesFacade filesFacade, Guid fileId,
			FileScope fileScope)
		{
			FileListEntry fileListEntry;
			// An SArgumentException from the lookup is treated the same as a null result, so
			// callers only see NotFoundException for unknown ids.
			try
			{
				fileListEntry = filesFacade.GetFileListEntryByFileID(fileId);
			}
			catch (SArgumentException)
			{
				throw new NotFoundException(string.Format("File with id {0} not found", fileId));
			}
			if (fileListEntry == null)
				throw new NotFoundException(string.Format("File with id {0} not found", fileId));

			// The check passes only when every bit set in the file's scope is also set in
			// fileScope. A fileScope that combines several scopes therefore accepts files in any
			// of them.
			if ((fileListEntry.Scope & fileScope) != fileListEntry.Scope)
				throw new SecurityException(string.Format(
					"File with id {0} has {1} scope, but should have {2} scope. ",
					fileId, fileListEntry.Scope, fileScope));
			return fileListEntry;
		}

		/// <summary>
		/// The pair's key is used as the display name, and the link is built from routeUrl with
		/// both userId and the file id.
		/// </summary>
		public static SelectableFile CreateSelectableFile(this KeyValuePair<string, FileListEntry> pair,
			int userId, bool canDeleteFilesFromGlobalScope, UrlHelper urlHelper, string routeUrl)
		{
			return new SelectableFile
			{
				Name = pair.Key,
				Id = pair.Value.FileID,
				Url = urlHelper.Link(routeUrl, new {userId, fileId = pair.Value.FileID}),
				FileScope = pair.Value.Scope,
				CanDelete = GetCanDelete(pair.Value.Scope, canDeleteFilesFromGlobalScope)
			};
		}

		/// <summary>
		/// Both roles are required; either one alone does not allow deleting global files.
		/// </summary>
		public static bool CanDeleteFilesFromGlobalScope(this PhoneClientFacade facade)
		{
			return facade.HasRole(BuildInRoles.SystemFileAdmin) && facade.HasRole(BuildInRoles.FileRW);
		}

		/// <summary>
		/// System default files can never be deleted, global files only with the right computed
		/// above, and files in any other scope always.
		/// </summary>
		private static bool GetCanDelete(FileScope scope, bool canDeleteFilesFromGlobalScope)
		{
			if (scope == FileScope.SystemDefault)
				return false;
			if (scope == FileScope.Global)
				return canDeleteFilesFromGlobalScope;
			return true;
		}
		public static Device ToCdsModel(this IpPbx.Rest.CommonServices.RedirectProvisioningService.Models.Device device)
		{
			return new Device
			{
				TypeId = device.TypeId,
				VendorId = device.VendorId,
				MacAddress = device.MacAddress
			};
		}

		/// <summary>
		/// Each device is converted through the Device overload above and passed to the constructor
		/// together with the tenant identifier and registration URL.
		/// </summary>
		public static DevicesRegistrationInfo ToCdsModel(
			this IpPbx.Rest.CommonServices.RedirectProvisioningService.Models.DevicesRegistrationInfo
				devicesRegistrationInfo)
		{
			return new DevicesRegistrationInfo(
				devicesRegistrationInfo.TenantIdentifier,
				devicesRegistrationInfo.RegistrationUrl,
				devicesRegistrationInfo.Devices.Select(d => d.ToCdsModel()));
		}

		/// <summary>
		/// Copies the four result fields of the configuration-side registration response into the
		/// REST model of the same name.
		/// </summary>
		public static DeviceRegistrationResponse ToMmgmApiModel(this IpPbx.Configuration.Model.RedirectProvisioningService.DeviceRegistrationResponse response)
		{
			return new DeviceRegistrationResponse
			{
				Code = response.Code,
				Details = response.Details,
				DeviceWasRegistered = response.DeviceWasRegistered,
				IsSuccessful = response.IsSuccessful
			};
		}
	}
}
