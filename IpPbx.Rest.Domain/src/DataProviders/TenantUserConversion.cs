/*
 * Turns REST user requests into backend user records and the calls that go with them. CreateUser
 * builds a UserEntry in two phases: first the fields that are stored with the entry, then, after
 * userEnum saves it and the stored entry is read back with its UserID, the calls that need that
 * id. Any failure in the second phase deletes the new user. EditUser loads an existing entry,
 * applies the request, saves it once before and once after the login credential calls, and then
 * clears userEnum. ApplyTemplateUser copies files, groups, signal relations, keys, permissions and
 * one CTI flag from a source user. Every path shares the same userEnum instance and its
 * PrimaryCollection, so calls on one instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Helpers;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using IpPbx.Web.Model;
using TorveRia;
using TorveRia.Data;
using TorveRia.Proxies.Admin;
using TorveRia.Proxies.FeatureProfiles;
using TorveRia.Proxies.Files;
using TorveRia.Proxies.GlobalConfig;
using TorveRia.Proxies.Groups;
using TorveRia.Proxies.Locations;
using TorveRia.Proxies.PhoneClient;
using TorveRia.Proxies.Users;
using TorveRia.WCF;
using TorveRia.WSPhoneClientFacade;
using TorroTia.Exceptions;
using User = IpPbx.Rest.Domain.UserDomain.User;
using UserEntry = TorveRia.Proxies.Users.UserEntry;
using CodecUserPreferenceModeType = TorveRia.Proxies.Users.CodecUserPreferenceModeType;
using FileScope = TorveRia.Proxies.Files.FileScope;
using ForwardingState = IpPbx.Rest.Domain.UserDomain.ForwardingState;
using InternalNumberEntry = TorveRia.Proxies.Users.InternalNumberEntry;
using LoginDeviceType = TorveRia.Proxies.GlobalConfig.LoginDeviceType;
using MembershipEntry = TorveRia.Proxies.Users.MembershipEntry;
using PasswordPolicyEnabled = TorveRia.Proxies.Admin.PasswordPolicyEnabled;
using RecordingCodec = TorveRia.Proxies.GlobalConfig.RecordingCodec;
using SIPAuthMode = TorveRia.Proxies.GlobalConfig.SIPAuthMode;
using SignalRelationEntry = TorveRia.Proxies.Admin.SignalRelationEntry;
using UserMediaEncryptionType = TorveRia.Proxies.Users.UserMediaEncryptionType;

namespace IpPbx.Rest.Domain.DataProviders
{
    /// <summary>
    /// Holds backend collaborators for the lifetime of one instance. The lazily built default entry
    /// and userEnum's PrimaryCollection are state that carries from one call to the next.
    /// </summary>
    internal class TenantUserConversion
    {
        /// <summary>
        /// All of these except adminFacade and numberSetHelper come from the LibManager passed to
        /// the constructor; the user, group, location and feature profile enums are filtered and
        /// read in place, so their PrimaryCollection contents change as methods run.
        /// </summary>
        private readonly UserEnum userEnum;
        private readonly GroupEnum groupEnum;
        private readonly PhoneClientFacade phoneClientFacade;
        private readonly LocationEnum locationEnum;
        private readonly FeatureProfileEnum featureProfileEnum;
        private readonly NumberSetHelper numberSetHelper;
        private readonly AdminFacade adminFacade;
        private readonly FilesFacade filesFacade;
        private readonly GlobalConfigItems globalConfigItems;
        private readonly GlobalConfigEntry globalConfigEntry;

        /// <summary>
        /// Only takes references and builds a NumberSetHelper; the constructor makes no backend
        /// reads, and the default entry is not built until DefaultUserEntryConfiguration is first
        /// read.
        /// </summary>
        public TenantUserConversion(AdminFacade adminFacade, LibManager libManager)
        {
            userEnum = libManager.GetUserEnum();
            groupEnum = libManager.GetGroupEnum();
            phoneClientFacade = libManager.GetPhoneClientFacade();
            locationEnum = libManager.GetLocationEnum();
            featureProfileEnum = libManager.GetFeatureProfileEnum();
            numberSetHelper = new NumberSetHelper(libManager);
            this.adminFacade = adminFacade;
            filesFacade = libManager.GetFilesFacade();
            globalConfigItems = libManager.GetGlobalConfigItems();
            globalConfigEntry = libManager.GetGlobalConfigEntry();
        }

        /// <summary>
        /// Returns the UserID of the stored user. Steps before the save only fill in the new entry;
        /// steps after it need the stored UserID. A failure before or during the save leaves no
        /// user behind, because the entry was never stored, and it is not caught here.
        /// </summary>
        public int CreateUser(NewUserParameters newUserParameters)
        {
            // ShortName is set in GetNewUserEntry, and SetUserProfiles reads it, so
            // GetNewUserEntry must run first.
            var userEntry = GetNewUserEntry(newUserParameters);
            SetUserEmail(userEntry, newUserParameters);
            SetUserLocation(userEntry, newUserParameters);
            SetUserProfiles(userEntry, newUserParameters);
            SetSipConfiguration(userEntry, newUserParameters);
            SetUserCredentialsConfiguration(userEntry, newUserParameters);
            SetUserPin(userEntry, newUserParameters);
            AssignInternalNumber(userEntry, newUserParameters);
            // The internal number, email address entry and PIN are placed on the entry before it
            // is added, so the save stores them together with the user.
            userEnum.PrimaryCollection.Add(userEntry);

            // Turns a feature profile licence shortage into NoAvailableLicenseException; any other
            // save error passes through unchanged.
            UpdateUserEnum();
            // The entry at index 0 is read back after the save, and every later step uses its
            // UserID. This relies on the collection holding the new user in that position.
            userEntry = userEnum.PrimaryCollection[0];

            // Everything in this block needs the stored UserID. Any exception here, including one
            // from ApplyTemplateUser, removes the user through DeleteUser and then rethrows.
            try
            {
                SetUserCredentials(userEntry, newUserParameters);
                SetSipCredentials(userEntry, newUserParameters);
                AssignPublicNumber(userEntry, newUserParameters);
                SetDefaultLineKeyCount(userEntry);
                SetFunctionalPermissions(userEntry);
                // Windows accounts are attached only when the credentials allow Windows login and
                // list accounts. An account that cannot be resolved raises NotFoundException,
                // which triggers the rollback below.
                UpdateWindowsAccount(newUserParameters.IpPbxLoginCredentials, userEntry.UserID);
                // The returned Everyone group id is passed on so that the template copy does not
                // add that membership a second time.
                var everyoneGroupId = AddUserToEveryoneGroup(userEntry);
                // A null, zero or negative TemplateUserId skips the template copy.
                if (newUserParameters.TemplateUserId != null && newUserParameters.TemplateUserId > 0)
                {
                    ApplyTemplateUser(newUserParameters.TemplateUserId.Value, userEntry.UserID, everyoneGroupId);
                }

                return userEntry.UserID;
            }
            catch (Exception)
            {
                // If DeleteUser itself throws, for example with NotFoundException, that exception
                // propagates in place of the original one.
                DeleteUser(userEntry.UserID);
                throw;
            }
        }

        /// <exception cref="NoAvailableLicenseException"></exception>
        private void UpdateUserEnum()
        {
            // Only an SArgumentException whose MessageResource names
            // NotEnoughFeatureProfileLicences, compared case-insensitively, is translated; every
            // other exception is rethrown as it is.
            try
            {
                userEnum.Update();
            }
            catch (SArgumentException ex)
            {
                if (string.Compare(ex.MessageResource, SMessageResources.NotEnoughFeatureProfileLicences.ToString(), StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    throw new NoAvailableLicenseException("No feature profile licenses available");
                }

                throw;
            }
        }

        /// <summary>
        /// Builds the unsaved entry from defaults plus the request's name, comment, short name,
        /// lock flag and mobile number. An empty or null optional string is stored as a null column
        /// and not as an empty string.
        /// </summary>
        private UserEntry GetNewUserEntry(NewUserParameters newUserParameters)
        {
            var userEntry = new UserEntry();
            SetDefaultValues(userEntry);
            userEntry.Name = newUserParameters.Name;
            if (string.IsNullOrEmpty(newUserParameters.Comment))
            {
                userEntry.SetCommentNull();
            }
            else
            {
                userEntry.Comment = newUserParameters.Comment;
            }

            if (string.IsNullOrEmpty(newUserParameters.ShortName))
            {
                userEntry.SetShortNameNull();
            }
            else
            {
                userEntry.ShortName = newUserParameters.ShortName;
            }

            // A null Enabled leaves the user unlocked. Only an explicit false locks the user, so
            // null and true both give Locked = false.
            userEntry.Locked = newUserParameters.Enabled != null && !(bool)newUserParameters.Enabled;
            if (!string.IsNullOrEmpty(newUserParameters.NumberMobilePhone))
            {
                userEntry.NumberMobilePhone = newUserParameters.NumberMobilePhone;
            }
            else 
            {
                userEntry.SetNumberMobilePhoneNull();
            }
            return userEntry;
        }

        /// <summary>
        /// Calls the entry's own SetDefaultValues first and then overwrites the listed fields with
        /// values from the cached default entry. Fields the cached entry sets but that are not
        /// copied here, such as CodecPreferenceMode, keep whatever UserEntry.SetDefaultValues gave
        /// them.
        /// </summary>
        private void SetDefaultValues(UserEntry userEntry)
        {
            userEntry.SetDefaultValues();

            // New users start with IP-PBX, mobile extension, Windows and federated login all off;
            // SetUserCredentialsConfiguration may turn some of them back on later from the
            // request.
            userEntry.IpPbxLoginAllowed = false;
            userEntry.MobileExtensionEnabled = false;
            userEntry.WindowsLoginAllowed = false;
            userEntry.FederatedLoginAllowed = false;

            // With the cached defaults, a new user forwards on no answer to "voicemail" after 60,
            // has no busy or unconditional forwarding, and has all four listed codecs on except
            // T38 and transparent.
            userEntry.FwdOnNoAnswer = DefaultUserEntryConfiguration.FwdOnNoAnswer;
            userEntry.FwdOnNoAnswerTimeout = DefaultUserEntryConfiguration.FwdOnNoAnswerTimeout;
            userEntry.FwdOnNoAnswerNumber = DefaultUserEntryConfiguration.FwdOnNoAnswerNumber;
            userEntry.FwdOnBusyNumber = DefaultUserEntryConfiguration.FwdOnBusyNumber;
            userEntry.DefaultFwd = DefaultUserEntryConfiguration.DefaultFwd;
            userEntry.DefaultFwdNum = DefaultUserEntryConfiguration.DefaultFwdNum;
            userEntry.CodecG729 = DefaultUserEntryConfiguration.CodecG729;
            userEntry.CodecT38 = DefaultUserEntryConfiguration.CodecT38;
            userEntry.CodecTransparent = DefaultUserEntryConfiguration.CodecTransparent;
            userEntry.CodecG711 = DefaultUserEntryConfiguration.CodecG711;
            userEntry.CodecG711_A_law = DefaultUserEntryConfiguration.CodecG711_A_law;
            userEntry.CodecG722 = DefaultUserEntryConfiguration.CodecG722;
            userEntry.MediaEncryptionType = DefaultUserEntryConfiguration.MediaEncryptionType;
            userEntry.UseServerDefaultCodecs = DefaultUserEntryConfiguration.UseServerDefaultCodecs;
            userEntry.RecordingCodec = DefaultUserEntryConfiguration.RecordingCodec;
            userEntry.EnablePhoneCallList = DefaultUserEntryConfiguration.EnablePhoneCallList;
            userEntry.MaxPhoneCallListLen = DefaultUserEntryConfiguration.MaxPhoneCallListLen;
            userEntry.DelPhoneCallListOnExit = DefaultUserEntryConfiguration.DelPhoneCallListOnExit;
            userEntry.DelRedialListOnExit = DefaultUserEntryConfiguration.DelRedialListOnExit;
            userEntry.DelPhoneCBListOnExit = DefaultUserEntryConfiguration.DelPhoneCBListOnExit;
            userEntry.SecondCallEnabled = DefaultUserEntryConfiguration.SecondCallEnabled;
            userEntry.SuppressOwnNumber = DefaultUserEntryConfiguration.SuppressOwnNumber;
            userEntry.ExchangeMailbox = DefaultUserEntryConfiguration.ExchangeMailbox;
            userEntry.ExchangeMailboxID = DefaultUserEntryConfiguration.ExchangeMailboxID;
            userEntry.VoiceMailFile = DefaultUserEntryConfiguration.VoiceMailFile;
            userEntry.MaxPhoneCallListLen = DefaultUserEntryConfiguration.MaxPhoneCallListLen;
        }

        /// <summary>
        /// A LocationId of 0 means "use the default location". The location enum is filtered to the
        /// default location, and the first result's id is taken.
        /// </summary>
        private void SetUserLocation(UserEntry userEntry, NewUserParameters newUserParameters)
        {
            var locationId = newUserParameters.LocationId;
            // Any non-zero id is stored without being checked here; unlike EditUser, no
            // IsValidLocationId call is made.
            if (locationId == 0)
            {
                locationEnum.ExecuteFilterDefaultLocation();
                locationId = locationEnum.PrimaryCollection[0].LocationID;
            }

            userEntry.LocationID = locationId;
        }

        /// <summary>
        /// Picks the calling rights, feature and admin profiles. A request value of 0 means "use
        /// the server default" for each of the three.
        /// </summary>
        private void SetUserProfiles(UserEntry userEntry, NewUserParameters newUserParameters)
        {
            // The feature profile is chosen in two steps. Example: ShortName "ab", deactivated
            // profile id 5, request FeatureProfileId 0 gives 5; with request id 3 it gives 3; with
            // no short name, or a deactivated id of 0, it falls back to DefaultFeatureProfileID.
            var featureProfileId = globalConfigItems.DefaultFeatureProfileID;
            if (!string.IsNullOrEmpty(userEntry.ShortName))
            {
                var deactivatedFeatureProfileId = featureProfileEnum.GetDeactivatedFeatureProfileId();
                featureProfileId = deactivatedFeatureProfileId != 0 ? deactivatedFeatureProfileId : featureProfileId;
            }

            // CallingRightsId 0 falls back to DefaultCallAccessProfileID; any other value,
            // negative included, is used as given.
            userEntry.ProfileID = newUserParameters.CallingRightsId != 0 ? newUserParameters.CallingRightsId : globalConfigItems.DefaultCallAccessProfileID;
            userEntry.FeatureProfileID = newUserParameters.FeatureProfileId == 0 ? featureProfileId : newUserParameters.FeatureProfileId;
            userEntry.AdminProfileID = newUserParameters.AdminProfileId == 0 ? globalConfigItems.DefaultAdminProfileID : newUserParameters.AdminProfileId;
        }

        /// <summary>
        /// Both branches set MaxVoiceMailRecLen to the default (180). Only a non-empty email also
        /// adds an address entry of Type 0, which UpdateUserEmail later treats as the primary
        /// address.
        /// </summary>
        private void SetUserEmail(UserEntry userEntry, NewUserParameters newUserParameters)
        {
            if (string.IsNullOrEmpty(newUserParameters.Email))
            {
                userEntry.SetEMailAddrNull();
                userEntry.MaxVoiceMailRecLen = DefaultUserEntryConfiguration.MaxVoiceMailRecLen;
                return;
            }

            userEntry.EMailAddr = newUserParameters.Email;
            userEntry.MaxVoiceMailRecLen = DefaultUserEntryConfiguration.MaxVoiceMailRecLen;
            // UserID is not set on this address entry because the user has no id until it is saved
            // together with the entry.
            var userEmailAddressesEntry = new UserEmailAddressesEntry
            {
                Address = newUserParameters.Email,
                Type = 0
            };
            userEntry.UserEmailAddressesEntryCollection.Add(userEmailAddressesEntry);
        }

        /// <summary>
        /// Resets the failed PIN count and decides SIP login. A null SipCredentials turns SIP login
        /// off with the default auth mode; otherwise SIP login is on. The credentials themselves
        /// are written after the save by SetSipCredentials.
        /// </summary>
        private void SetSipConfiguration(UserEntry userEntry, NewUserParameters newUserParameters)
        {
            userEntry.NumFailedPINAuth = DefaultUserEntryConfiguration.NumFailedPINAuth;
            if (newUserParameters.SipCredentials == null)
            {
                userEntry.SIPLoginAllowed = false;
                userEntry.SetSIPAuthModeDefaultValue();
                return;
            }

            userEntry.SIPLoginAllowed = true;
            // The request's mode is cast by its numeric value, so the two enums must keep matching
            // numbers.
            userEntry.SIPAuthMode = (TorveRia.Proxies.Users.SIPAuthMode)(newUserParameters.SipCredentials.AuthenticationMode);
        }

        /// <summary>
        /// Copies only the login name and the three login permission flags onto the entry before
        /// the save; the password is written after the save in SetUserCredentials, because that
        /// call needs the UserID.
        /// </summary>
        private void SetUserCredentialsConfiguration(UserEntry userEntry, NewUserParameters newUserParameters)
        {
            userEntry.PasswordPolicyEnabled = DefaultUserEntryConfiguration.PasswordPolicyEnabled;
            // With no credentials object, the login flags keep the false values set in
            // SetDefaultValues.
            if (newUserParameters.IpPbxLoginCredentials != null)
            {
                if (!string.IsNullOrEmpty(newUserParameters.IpPbxLoginCredentials.Login))
                {
                    userEntry.Login = newUserParameters.IpPbxLoginCredentials.Login;
                }
                else
                {
                    userEntry.SetLoginNull();
                }

                userEntry.IpPbxLoginAllowed = newUserParameters.IpPbxLoginCredentials.IpPbxLoginAllowed;
                userEntry.WindowsLoginAllowed = newUserParameters.IpPbxLoginCredentials.WindowsLoginAllowed;
                userEntry.FederatedLoginAllowed = newUserParameters.IpPbxLoginCredentials.FederatedLoginAllowed;
            }
        }

        /// <summary>
        /// Writes the IP-PBX password through userEnum after the user exists.
        /// </summary>
        private void SetUserCredentials(UserEntry userEntry, NewUserParameters newUserParameters)
        {
            if (newUserParameters.IpPbxLoginCredentials != null)
            {
                // All three conditions must hold: login allowed, a login name and a password. For
                // example, an allowed login with an empty password stores the login name on the
                // entry but writes no credentials.
                if (newUserParameters.IpPbxLoginCredentials.IpPbxLoginAllowed &&
                !string.IsNullOrEmpty(newUserParameters.IpPbxLoginCredentials.Login) &&
                !string.IsNullOrEmpty(newUserParameters.IpPbxLoginCredentials.Password))
                {
                    userEnum.SetUserCredentials(userEntry.UserID, newUserParameters.IpPbxLoginCredentials.Login, 
                        newUserParameters.IpPbxLoginCredentials.Password, 
                        newUserParameters.IpPbxLoginCredentials.ChangePasswordOnFirstLogin);
                }
            }
        }

        /// <summary>
        /// The PIN is stored only when credentials are present and phone login is allowed;
        /// otherwise the entry keeps its default PIN value.
        /// </summary>
        private void SetUserPin(UserEntry userEntry, NewUserParameters newUserParameters)
        {
            if (newUserParameters.VelvodexPhoneCredentials != null && newUserParameters.VelvodexPhoneCredentials.AllowVelvodexPhoneLogin)
            {
                userEntry.ObleRoPin = newUserParameters.VelvodexPhoneCredentials.VelvodexPhonePin;
            }
        }

        /// <summary>
        /// Adds at most one internal number, before the save, so it is stored with the user. A null
        /// or empty number adds nothing, and AssignPublicNumber is then skipped as well.
        /// </summary>
        private void AssignInternalNumber(UserEntry userEntry, NewUserParameters newUserParameters)
        {
            if (!string.IsNullOrEmpty(newUserParameters.InternalNumber))
            {
                var internalNumberEntry = new InternalNumberEntry();
                internalNumberEntry.SetDefaultValues();
                internalNumberEntry.Number = newUserParameters.InternalNumber;
                internalNumberEntry.Hide = newUserParameters.HideInternalNumber;
                userEntry.InternalNumberEntryCollection.Add(internalNumberEntry);
            }
        }

        /// <summary>
        /// Runs after the save because it needs the UserID. A null user name or password is passed
        /// as an empty string.
        /// </summary>
        private void SetSipCredentials(UserEntry userEntry, NewUserParameters newUserParameters)
        {
            // Credentials are written only when a SIP user id is given; a name or password sent
            // without an id is ignored here.
            if (newUserParameters.SipCredentials != null && !string.IsNullOrEmpty(newUserParameters.SipCredentials.UserId))
            {
                userEnum.SetSipCredentials(userEntry.UserID, newUserParameters.SipCredentials.UserId,
                    newUserParameters.SipCredentials.UserName ?? string.Empty,
                    newUserParameters.SipCredentials.Password ?? string.Empty);
            }

            // Called whether or not SIP credentials were written.
            userEnum.SetIpPbxUserName(newUserParameters.Name);
        }

        /// <summary>
        /// The public number is set only when an internal number was requested and SetPublicNumber
        /// reports true. The number is then taken off the free numbers list.
        /// </summary>
        private void AssignPublicNumber(UserEntry userEntry, NewUserParameters newUserParameters)
        {
            if (!string.IsNullOrEmpty(newUserParameters.InternalNumber) &&
                numberSetHelper.SetPublicNumber<UserDomain.User>(userEntry.UserID, newUserParameters.PublicNumber, false))
            {
                // A returned id of 0 skips FindAndPersistFreeNumbers; any other id is passed to
                // it.
                var freeNumberId = adminFacade.DeleteFromFreeNumbersList(newUserParameters.PublicNumber);
                if (freeNumberId != 0)
                {
                    adminFacade.FindAndPersistFreeNumbers(freeNumberId, false);
                }
            }
        }

        /// <summary>
        /// Passes null for both optional arguments, and the out flag telling whether all phones
        /// need updating is not used.
        /// </summary>
        private void SetDefaultLineKeyCount(UserEntry userEntry)
        {
            phoneClientFacade.SetMaxLineKeyCount(userEntry.UserID, null, null, out var updateAllPhones);
        }

        /// <summary>
        /// Grants every Permission value except LicenseInformation. Each one is stored as a key
        /// named after the enum member with ValueInt 1. Example: members A, B and
        /// LicenseInformation give the pairs A=1 and B=1.
        /// </summary>
        private void SetFunctionalPermissions(UserEntry userEntry)
        {
            var profileKeyValuePairs = new SProfileEntryList();
            // The filter compares member names as strings, so only the member named
            // LicenseInformation is left out.
            var permissions = ((Permission[]) Enum.GetValues(typeof(Permission))).Where(x =>
                    string.Compare(x.ToString(), Permission.LicenseInformation.ToString(),
                        StringComparison.InvariantCulture) !=
                    0);
            var keyValuePairs = permissions.Select(p => new ProfileEntry {Key = p.ToString(), ValueInt = 1});
            profileKeyValuePairs.AddRange(keyValuePairs);
            // A template user copied later in CreateUser writes its own key-value pairs over
            // these.
            phoneClientFacade.PutKeyValuePairs(userEntry.UserID, profileKeyValuePairs);
        }

        /// <summary>
        /// Only callers with the GroupRW role add the user to Everyone. Without that role, or
        /// without an Everyone group, the result is null.
        /// </summary>
        private int? AddUserToEveryoneGroup(UserEntry userEntry)
        {
            int? groupId = null;
            if (adminFacade.HasRole((TorveRia.WSAdminFacade.BuildInRoles)(BuildInRoles.GroupRW)))
            {
                // The filter fills PrimaryCollection, and only its first entry is used, even when
                // the filter returns more than one group.
                groupEnum.ExceuteEveryoneGroupFilter(true, new OrderByList());
                if (groupEnum.PrimaryCollection.Count > 0)
                {
                    var tableEntry = groupEnum.PrimaryCollection[0];
                    // Only GroupID, UserID and Position are set on the new membership.
                    var membershipEntry = new TorveRia.Proxies.Groups.MembershipEntry
                    {
                        GroupID = tableEntry.GroupID,
                        UserID = userEntry.UserID,
                        Position = 32767
                    };
                    tableEntry.MembershipEntryCollection.Add(membershipEntry);
                    // Saves the group right away, so the membership exists even when no template
                    // is applied.
                    tableEntry.Update(true);
                    // The id is returned only after the save, so the caller gets a group that now
                    // holds the user.
                    groupId = tableEntry.GroupID;
                }
            }

            return groupId;
        }

        /// <summary>
        /// Applies a full edit to an existing user. Fields that the request gives as nullable are
        /// changed only when they are not null, while others such as the media encryption type,
        /// voice transcription and the three forwarding states are always overwritten. The entry is
        /// saved near the end and userEnum is cleared afterwards.
        /// </summary>
        public void EditUser(int userId, User user)
        {
            // Loads the stored entry; all field changes below stay in memory until a Update(true)
            // call.
            var userEntry = userEnum.GetUserEntry(userId, true);
            userEntry.Name = user.Name;

            if (string.IsNullOrEmpty(user.Comment))
            {
                userEntry.SetCommentNull();
            }
            else
            {
                userEntry.Comment = user.Comment;
            }

            userEntry.Locked = user.IsLocked;
            userEntry.ProfileID = user.CallConfiguration.CallingRightsProfileId;
            // An AdminProfileId of 0 resets the user to the server default admin profile.
            userEntry.AdminProfileID = user.AdminProfileId == 0 ? globalConfigItems.DefaultAdminProfileID : user.AdminProfileId;
            UpdateUserEmail(userId, user.Email, userEntry);

            
            if (!string.IsNullOrEmpty(user.NumberMobilePhone))
            {
                userEntry.NumberMobilePhone = user.NumberMobilePhone;
            }
            else
            {
                userEntry.SetNumberMobilePhoneNull();
            }

            // The location and feature profile are checked only when they differ from the stored
            // values, so sending back unchanged ids costs no lookup.
            if (userEntry.LocationID != user.Location.LocationId)
            {
                locationEnum.IsValidLocationId(user.Location.LocationId);
                userEntry.LocationID = user.Location.LocationId;
            }

            // Changing the feature profile to an id the filter cannot find raises
            // NotFoundException before the entry is saved.
            if (userEntry.FeatureProfileID != user.FeatureProfile.FeatureProfileId)
            {
                featureProfileEnum.ExecuteFilter(user.FeatureProfile.FeatureProfileId);
                if (featureProfileEnum.PrimaryCollection.Count == 0)
                {
                    throw new NotFoundException("Feature profile not found.");
                }

                userEntry.FeatureProfileID = user.FeatureProfile.FeatureProfileId;
            }

            // The nullable switches are stored as 0 or 1 shorts, and null leaves the stored value
            // as it is. For example, true becomes 1.
            if (user.CallConfiguration.IsOwnNumberSuppressed != null)
            {
                userEntry.SuppressOwnNumber = Convert.ToInt16((bool)user.CallConfiguration.IsOwnNumberSuppressed);
            }

            if (user.CallConfiguration.IsSecondCallEnabled != null)
            {
                userEntry.SecondCallEnabled = Convert.ToInt16((bool)user.CallConfiguration.IsSecondCallEnabled);
            }

            if (user.CallConfiguration.IsRedialImmediatelyEnabled != null)
            {
                userEntry.RedialImmediately = Convert.ToInt16((bool) user.CallConfiguration.IsRedialImmediatelyEnabled);
            }

            // The request's encryption type is cast by its numeric value, so both enums must keep
            // matching numbers.
            userEntry.MediaEncryptionType = (TorveRia.Proxies.Users.UserMediaEncryptionType)(user.CallConfiguration.DefaultMediaEncryptionType);
            // Uses user.UserId and not the userId parameter, so the two must refer to the same
            // user.
            SetPreSharedKey(user);

            // A VoiceNumber object sets the internal number even when it is empty. A public number
            // is then tried only if the internal number is not empty.
            if (user.VoiceNumber != null)
            {
                numberSetHelper.SetInternalNumber<User>(userEntry.UserID, user.VoiceNumber.InternalNumber);
                // Same free-number handling as AssignPublicNumber: if SetPublicNumber reports
                // true, the number is taken off the free list, and a non-zero returned id is
                // passed to FindAndPersistFreeNumbers.
                if (!string.IsNullOrEmpty(user.VoiceNumber.InternalNumber) &&
                    numberSetHelper.SetPublicNumber<User>(userEntry.UserID, user.VoiceNumber.PublicNumber, false))
                {
                    var soundFileId = adminFacade.DeleteFromFreeNumbersList(user.VoiceNumber.PublicNumber);
                    if (soundFileId != 0)
                    {
                        adminFacade.FindAndPersistFreeNumbers(soundFileId, false);
                    }
                }
            }

            // The fax path calls the same helpers with their flag set to true; otherwise it
            // matches the voice path.
            if (user.FaxNumber != null)
            {
                numberSetHelper.SetInternalNumber<User>(userEntry.UserID, user.FaxNumber.InternalNumber, true);
                if (!string.IsNullOrEmpty(user.FaxNumber.InternalNumber) &&
                    numberSetHelper.SetPublicNumber<User>(userEntry.UserID, user.FaxNumber.PublicNumber, true))
                {
                    var soundFileId = adminFacade.DeleteFromFreeNumbersList(user.FaxNumber.PublicNumber);
                    if (soundFileId != 0)
                    {
                        adminFacade.FindAndPersistFreeNumbers(soundFileId, false);
                    }
                }
            }

            // CTI settings are written with their own call here, before the entry is saved. A
            // validation error further down therefore leaves these settings changed while the
            // entry changes are dropped.
            var ctiSettings = phoneClientFacade.GetCtiSettings(userId);
            // The controlled number is always overwritten, so a null in the request is written as
            // null; the two flags below change only when given.
            ctiSettings.controlledNumber = user.CtiConfiguration.ControlledNumber;
            if (user.CtiConfiguration.IsDeliveryTo3pccEnabled != null)
            {
                ctiSettings.enableDeliveryTo3pcc = (bool)user.CtiConfiguration.IsDeliveryTo3pccEnabled;
            }

            if (user.CtiConfiguration.UseAsSystemPhone != null)
            {
                ctiSettings.useAsSystemPhone = (bool)user.CtiConfiguration.UseAsSystemPhone;
            }

            phoneClientFacade.UpdateCtiSettings(ctiSettings);

            // An announcement file name of null leaves the current one; an empty string replaces
            // it.
            if (user.ForwardingConfiguration.AnnouncementFilename != null)
            {
                userEntry.VoiceMailFile = user.ForwardingConfiguration.AnnouncementFilename;
            }

            if (user.ForwardingConfiguration.IsParallelCallsEnabled != null)
            {
                userEntry.EnableParallelCalls = (bool) user.ForwardingConfiguration.IsParallelCallsEnabled;
            }

            if (user.ForwardingConfiguration.MaxRecordLengthForVoiceMail != null)
            {
                userEntry.MaxVoiceMailRecLen = (int) user.ForwardingConfiguration.MaxRecordLengthForVoiceMail;
            }

            // Always set, and cast by numeric value between the request enum and the backend enum.
            userEntry.VoiceTranscriptionEnabled = (TorveRia.Proxies.Users.VoiceTranscriptionEnabled)(user.ForwardingConfiguration.VoiceTranscriptionEnabled);

            // Each of the three forwarding kinds is mapped the same way: Disabled sets the flag to
            // 0 and keeps the old number; Enabled needs a number; ToVoiceMail stores the literal
            // number "voicemail". Any other state leaves the fields unchanged.
            switch (user.ForwardingConfiguration.Busy.State)
            {
                case ForwardingState.Disabled:
                    userEntry.FwdOnBusy = (short) 0;
                    break;
                case ForwardingState.Enabled:
                    // Enabling without a number raises ValidationException before the entry is
                    // saved, so none of the entry edits above are stored.
                    if (string.IsNullOrEmpty(user.ForwardingConfiguration.Busy.Number))
                    {
                        throw new ValidationException("Forwarding on busy cannot be activated without setting a number.");
                    }
                    userEntry.FwdOnBusy = (short) 1;
                    userEntry.FwdOnBusyNumber = user.ForwardingConfiguration.Busy.Number;
                    break;
                case ForwardingState.ToVoiceMail:
                    userEntry.FwdOnBusy = (short) 1;
                    userEntry.FwdOnBusyNumber = "voicemail";
                    break;
            }

            switch (user.ForwardingConfiguration.Unconditional.State)
            {
                case ForwardingState.Disabled:
                    userEntry.DefaultFwd = (short) 0;                    
                    break;
                case ForwardingState.Enabled:
                    if (string.IsNullOrEmpty(user.ForwardingConfiguration.Unconditional.Number))
                    {
                        throw new ValidationException("Unconditional Forwarding cannot be activated without setting a number.");
                    }
                    userEntry.DefaultFwd = (short) 1;
                    userEntry.DefaultFwdNum = user.ForwardingConfiguration.Unconditional.Number;
                    break;
                case ForwardingState.ToVoiceMail:
                    userEntry.DefaultFwd = (short) 1;
                    userEntry.DefaultFwdNum = "voicemail";
                    break;
            }

            switch (user.ForwardingConfiguration.NoReply.State)
            {
                case ForwardingState.Disabled:
                    userEntry.FwdOnNoAnswer = (short) 0;
                    break;
                case ForwardingState.Enabled:
                    if (string.IsNullOrEmpty(user.ForwardingConfiguration.NoReply.Number))
                    {
                        throw new ValidationException("Forwarding when no reply cannot be activated without setting a number.");
                    }
                    userEntry.FwdOnNoAnswer = (short) 1;
                    userEntry.FwdOnNoAnswerNumber = user.ForwardingConfiguration.NoReply.Number;
                    // Only no-answer forwarding carries a timeout; it is copied for both Enabled
                    // and ToVoiceMail and cast to int.
                    userEntry.FwdOnNoAnswerTimeout = (int) user.ForwardingConfiguration.NoReply.Timeout;
                    break;
                case ForwardingState.ToVoiceMail:
                    userEntry.FwdOnNoAnswer = (short) 1;
                    userEntry.FwdOnNoAnswerNumber = "voicemail";
                    userEntry.FwdOnNoAnswerTimeout = (int)user.ForwardingConfiguration.NoReply.Timeout;
                    break;
            }

            // A null or empty list leaves the stored parallel numbers unchanged; it does not clear
            // them.
            if (user.ForwardingConfiguration.ParallelNumbers != null && user.ForwardingConfiguration.ParallelNumbers.Count > 0)
            {
                // The stored entries are keyed by number, and every key left in the dictionary
                // after the loop is removed. Example: stored {100, 200}, request {200, 300} gives
                // 200 kept, 300 added and 100 removed.
                var originalParallelNumbers = userEntry.ParallelCallEntryCollection.Cast<ParallelCallEntry>().ToDictionary(x => x.Number);

                foreach (var parallelCallNumber in user.ForwardingConfiguration.ParallelNumbers)
                {
                    if (originalParallelNumbers.ContainsKey(parallelCallNumber))
                    {
                        originalParallelNumbers.Remove(parallelCallNumber);
                    }
                    else
                    {
                        userEntry.ParallelCallEntryCollection.Add(new ParallelCallEntry { Number = parallelCallNumber, UserID = userEntry.UserID });
                    }   
                }

                // Entries removed here are the ones the request no longer lists.
                foreach (var entry in originalParallelNumbers.Values)
                {
                    userEntry.ParallelCallEntryCollection.Remove(entry);
                }
            }

            // SIP changes are written through userEnum calls right away; only SIPLoginAllowed and
            // SIPAuthMode wait for the entry save.
            EditSipCredentials(user, userEntry);

            // The entry is saved before the login credentials are written, so these credential
            // calls act on the stored user. It is saved again after that to keep the password
            // policy and login set in EditVelvodexItCredentials.
            if (user.IpPbxLoginCredentials != null)
            {
                if (!string.IsNullOrEmpty(user.IpPbxLoginCredentials.Login))
                {
                    userEntry.Login = user.IpPbxLoginCredentials.Login;
                }
                else
                {
                    userEntry.SetLoginNull();
                }

                userEntry.IpPbxLoginAllowed = user.IpPbxLoginCredentials.IpPbxLoginAllowed;
                userEntry.WindowsLoginAllowed = user.IpPbxLoginCredentials.WindowsLoginAllowed;
                userEntry.FederatedLoginAllowed = user.IpPbxLoginCredentials.FederatedLoginAllowed;
                userEntry.Update(true);
                EditVelvodexItCredentials(user, userEntry);
                UpdateWindowsAccount(user.IpPbxLoginCredentials, userEntry.UserID);
            }
            // This save also runs when no login credentials were given, and it stores every entry
            // change above.
            userEntry.Update(true);

            // Clearing drops the cached entries, so the next lookup reads the stored state again.
            userEnum.Clear();
        }

        /// <summary>
        /// Applies the password policy, login name and password state for a user whose IP-PBX login
        /// is allowed; it does nothing otherwise. It runs after the first save, and the later save
        /// stores the policy and login set here.
        /// </summary>
        private void EditVelvodexItCredentials(User user, UserEntry userEntry)
        {
            if (user.IpPbxLoginCredentials == null || !user.IpPbxLoginCredentials.IpPbxLoginAllowed)
            {
                return;
            }
            else
            {
                // IsPasswordPolicyDefault takes priority. Example: default true gives
                // SERVER_DEFAULT whatever PasswordPolicyEnabled says; default false with
                // PasswordPolicyEnabled true gives YES.
                var passwordPolicyEnabled = user.PasswordPolicyEnabled ? PasswordPolicyEnabled.YES : PasswordPolicyEnabled.NO;
                // Cast from the admin enum to the users enum by numeric value.
                userEntry.PasswordPolicyEnabled = (TorveRia.Proxies.Users.PasswordPolicyEnabled)(user.IsPasswordPolicyDefault ? PasswordPolicyEnabled.SERVER_DEFAULT : passwordPolicyEnabled);

                if (!string.IsNullOrEmpty(user.IpPbxLoginCredentials.Login))
                {
                    userEntry.Login = user.IpPbxLoginCredentials.Login;
                }
                else
                {
                    userEntry.SetLoginNull();
                }

                // A new password is written only together with a login name; IsPasswordExpired is
                // passed as the flag for the third argument.
                if (!string.IsNullOrEmpty(user.IpPbxLoginCredentials.Password) && !string.IsNullOrEmpty(user.IpPbxLoginCredentials.Login))
                {
                    userEnum.SetUserCredentials(userEntry.UserID, user.IpPbxLoginCredentials.Login, user.IpPbxLoginCredentials.Password, user.IsPasswordExpired);
                }

                // IpPbxPasswordSet with no password means "keep the stored password", so only the
                // login name is updated. When the flag is false, the stored credentials are
                // deleted.
                if (user.IpPbxLoginCredentials.IpPbxPasswordSet && string.IsNullOrEmpty(user.IpPbxLoginCredentials.Password))
                {
                    userEnum.SetUserCredentialsLogin(userEntry.UserID, user.IpPbxLoginCredentials.Login);
                }
                else if (!user.IpPbxLoginCredentials.IpPbxPasswordSet)
                {
                    userEnum.DeleteUserCredentials(user.UserId);
                }
            }
        }

        /// <summary>
        /// Replaces the user's linked Windows accounts with the ones in the request. It returns
        /// without changes when there are no credentials, Windows login is not allowed, or the
        /// account list is null.
        /// </summary>
        private void UpdateWindowsAccount(IpPbxLoginCredentials credentials, int userId)
        {
            try
            {
                // A list that is present but holds only blank names removes all linked accounts,
                // because sids stays empty.
                if (credentials == null || !credentials.WindowsLoginAllowed || credentials.VelvodexItWindowsAccount == null)
                {
                    return;
                }

                // All names are resolved before anything is removed, so a name that cannot be
                // resolved raises an exception and leaves the existing links untouched.
                var sids = new List<string>();
                foreach (var velvodexItWindowsAccount in credentials.VelvodexItWindowsAccount)
                {
                    if (!string.IsNullOrWhiteSpace(velvodexItWindowsAccount))
                    {
                        var sid = GetSidForVelvodexItWindowsAccount(userEnum, velvodexItWindowsAccount.Trim(), userId);
                        sids.Add(sid);
                    }
                }

                // Existing links are removed first and then each resolved SID is added, so the
                // result matches the request exactly.
                userEnum.RemoveNtAccounts(userId);
                sids.ForEach(sid => { userEnum.AddNtAccount(userId, sid); });
            }
            catch (Exception ex)
            {
                // Any error whose message contains "not found" becomes NotFoundException naming
                // the user id, even when it was an account name that could not be found.
                if (ex.Message.Contains("not found"))
                {
                    throw new NotFoundException(string.Format("UserId {0} not found.", userId));
                }

                throw;
            }
        }

        /// <summary>
        /// Looks up the directory SID for the trimmed account name and returns it in the standard
        /// string form that SecurityIdentifier.Value gives.
        /// </summary>
        private static string GetSidForVelvodexItWindowsAccount(UserEnum userEnum, string velvodexItWindowsAccount, int userId)
        {
            var windowsAccountSid = userEnum.GetADUserSid(velvodexItWindowsAccount);
            SecurityIdentifier securityIdentifier;
            try
            {
                // The SecurityIdentifier constructor throws ArgumentException for a string that is
                // not a valid SID, such as an empty lookup result, and that case is reported as
                // NotFoundException for the user.
                securityIdentifier = new SecurityIdentifier(windowsAccountSid);
            }
            catch (ArgumentException)
            {
                throw new NotFoundException(string.Format("UserId {0} not found.", userId));
            }

            return securityIdentifier.Value;
        }

        /// <summary>
        /// Sets or removes the static pre-shared key by user.UserId. HasPreSharedKey with an empty
        /// key changes nothing, so the stored key is kept.
        /// </summary>
        private void SetPreSharedKey(User user)
        {
            if (user.CallConfiguration.HasPreSharedKey)
            {
                if (!string.IsNullOrEmpty(user.CallConfiguration.PreSharedKey))
                {
                    userEnum.SetStaticPresharedKey(user.UserId, user.CallConfiguration.PreSharedKey);
                }
            }
            else
            {
                // Without HasPreSharedKey, the stored key is read first and deleted only if one
                // exists.
                var oldKey = userEnum.GetStaticPresharedKey(user.UserId);
                if (!string.IsNullOrEmpty(oldKey))
                {
                    userEnum.DeleteStaticPresharedKey(user.UserId);
                }
            }
        }

        /// <summary>
        /// Sets SIP login and auth mode on the entry and writes or deletes the SIP credentials
        /// right away.
        /// </summary>
        private void EditSipCredentials(User user, UserEntry userEntry)
        {
            // Set before the checks, so this flag is on the entry even if a validation error
            // follows.
            userEntry.SIPLoginAllowed = user.AllowSipLogin;            

            if (user.AllowSipLogin)
            {
                // When SIP login is allowed, a credentials object is required, even if nothing in
                // it changes.
                if (user.SipCredentials == null)
                {
                    throw new ValidationException("The sip credentials are missing");
                }

                userEntry.SIPAuthMode = (TorveRia.Proxies.Users.SIPAuthMode)(user.SipCredentials.AuthenticationMode);
                // In SIPAuthModeOff mode only the SIP user id is kept, with the name and
                // password blanked.
                var sipCredentials = userEntry.SIPAuthMode == TorveRia.Proxies.Users.SIPAuthMode.SIPAuthModeOff ? 
                    new Domain.TenantDomain.SipCredentials {UserId = user.SipCredentials.UserId, UserName = string.Empty, Password = string.Empty }
                       : user.SipCredentials;

                // Compares with the stored credentials. Example: stored name "a" and id "100",
                // request name "a", id "100" and an empty password: nothing is written and the
                // stored password stays.
                var oldSipCredentials = userEnum.GetSipCredentials(user.UserId);
                if (!string.IsNullOrEmpty(sipCredentials.Password) || sipCredentials.UserName != oldSipCredentials.SipUserName || sipCredentials.UserId != oldSipCredentials.SipUserId)
                {
                    UpdateSipCredentials(userEntry, sipCredentials);
                }
            }
            else
            {
                // When SIP login is not allowed, the stored credentials are deleted and the mode
                // is forced to off, whatever mode the request carried.
                userEnum.DeleteSipCredentials(userEntry.UserID);
                userEntry.SIPAuthMode = (TorveRia.Proxies.Users.SIPAuthMode)(SIPAuthMode.SIPAuthModeOff);
            }
            
        }

        /// <summary>
        /// Checks the credentials and then writes them. A user id is required, and the name and
        /// password must be given together or both left empty.
        /// </summary>
        private void UpdateSipCredentials(UserEntry userEntry, Domain.TenantDomain.SipCredentials sipCredentials)
        {
            if (string.IsNullOrEmpty(sipCredentials.UserId))
            {
                throw new ValidationException("The sip credentials are not complete - the user id is missing");
            }
            // Example: name "a" with password "" fails with "password is missing"; name "" with
            // password "x" fails with "user name is missing"; both empty writes only the id.
            if (!string.IsNullOrEmpty(sipCredentials.Password))
            {
                if (string.IsNullOrEmpty(sipCredentials.UserName))
                {
                    throw new ValidationException("The sip credentials are not complete - the user name is missing");
                }
            }
            else if (!string.IsNullOrEmpty(sipCredentials.UserName))
            {
                throw new ValidationException("The sip credentials are not complete - the password is missing");
            }

            // Both values are already known to be empty or set together here; null is passed as an
            // empty string.
            userEnum.SetSipCredentials(userEntry.UserID, sipCredentials.UserId, sipCredentials.UserName ?? string.Empty, sipCredentials.Password ?? string.Empty);
        }

        /// <summary>
        /// Deletes the user entry. It is also used as the rollback step in CreateUser.
        /// </summary>
        public void DeleteUser(int userId)
        {
            try
            {
                userEnum.DeleteUserEntry(userId);
            }
            catch (Exception ex)
            {
                // Any error whose message contains "not found" becomes NotFoundException; all
                // others are rethrown.
                if (ex.Message.Contains("not found"))
                {
                    throw new NotFoundException($"UserId {userId} not found.");
                }

                throw;
            }
        }

        /// <summary>
        /// Keeps EMailAddr and the Type 0 address entry in step: a non-empty address updates or
        /// creates that entry, and an empty one clears the address and removes every Type 0 entry.
        /// </summary>
        private void UpdateUserEmail(int userId, string userEmail, UserEntry userEntry)
        {
            if (!string.IsNullOrEmpty(userEmail))
            {
                userEntry.EMailAddr = userEmail;
                // Only the first Type 0 entry is updated; entries of other types are left alone.
                var userEmailAddressesEntry = userEntry.UserEmailAddressesEntryCollection.Cast<UserEmailAddressesEntry>()
                    .FirstOrDefault(e => e.Type == 0);
                if (userEmailAddressesEntry == null)
                {
                    userEmailAddressesEntry = new UserEmailAddressesEntry
                    {
                        UserID = userId,
                        Type = 0,
                        Address = userEmail
                    };
                    userEntry.UserEmailAddressesEntryCollection.Add(userEmailAddressesEntry);
                }
                else
                {
                    userEmailAddressesEntry.Address = userEmail;
                }
            }
            else
            {
                userEntry.SetEMailAddrNull();
                // ToList copies the matches first, so entries can be removed without changing the
                // collection being enumerated.
                foreach (var entry in userEntry.UserEmailAddressesEntryCollection.Cast<UserEmailAddressesEntry>().Where(e => e.Type == 0).ToList())
                {
                    userEntry.UserEmailAddressesEntryCollection.Remove(entry);
                }
            }
        }

        /// <summary>
        /// Copies settings from the template user to the newly created user. It runs inside
        /// CreateUser's try block, so a failure in any part deletes the new user. Each part is
        /// saved on its own, so parts already saved are not undone by a later failure, apart from
        /// that deletion.
        /// </summary>
        private void ApplyTemplateUser(int sourceUserId, int destinationUserId, int? everyoneGroupId)
        {
            // The source is read with false and cloned, while the destination is read with true
            // because it is changed and saved.
            var sourceEntry = userEnum.GetUserEntry(sourceUserId, false).Clone();
            var destinationEntry = userEnum.GetUserEntry(destinationUserId, true);

            #region COPY PERSONAL TTS
            // Every user-scope file in the announcements category owned by the source is copied to
            // the destination user with its metadata.
            foreach (var file in filesFacade.GetFileList("%", FileScope.User, new[] { PreDefinedFileCategory.Announcements.ToString(), PreDefinedFileCategory.Announcements.ToString(), PreDefinedFileCategory.Announcements.ToString() }, sourceUserId, false))
            {
                filesFacade.CopyIpPbxFile(file.FileID, file.Name, file.Scope, destinationUserId, file.Category, file.Hidden, file.Private, file.Description, file.SystemFile,
                    file.Culture, false, true);
            }
            #endregion


            #region COPY GROUP MEMBERSHIPS
            // Filter collections are built over both membership lists, so the Contains check below
            // sees the destination's memberships as they were before this loop added any.
            var sourceUserMemberships = sourceEntry.MembershipEntryCollection.CreateSortableFilterCollection();
            var destinationUserMemberships = destinationEntry.MembershipEntryCollection.CreateSortableFilterCollection();
            foreach (MembershipEntry entry in sourceUserMemberships)
            {
                // The Everyone membership was already added in AddUserToEveryoneGroup, so it is
                // skipped here; with a null group id, every source membership is considered.
                if (everyoneGroupId == null || everyoneGroupId.Value != entry.GroupID)
                {
                    // Memberships the destination already has, as judged by Contains, are not
                    // added a second time.
                    if (!destinationUserMemberships.Contains(entry))
                    {
                        destinationEntry.MembershipEntryCollection.Add(new MembershipEntry
                        {
                            GroupID = entry.GroupID,
                            UserID = destinationUserId,
                        });
                    }
                }
            }
            // Saves all added memberships in one update.
            destinationEntry.Update(true);
            #endregion

            #region COPY SIGNAL RELATIONS
            // Each relation where the source is either side is cloned with that side replaced by
            // the new user. If the source is on both sides, only UserId is replaced, and relations
            // that name neither side are skipped.
            foreach (SignalRelationEntry entry in adminFacade.GetUsersSignalRelations(sourceUserId, true))
            {
                var entryClone = entry.Clone();
                if (!entry.IsUserIdNull && entry.UserId == sourceUserId)
                {
                    entryClone.UserId = destinationUserId;
                }
                else if (!entry.IsSignalToUserIdNull && entry.SignalToUserId == sourceUserId)
                {
                    entryClone.SignalToUserId = destinationUserId;
                }
                else
                {
                    continue;
                }

                adminFacade.AddSignalRelation(entryClone);
            }
            #endregion

            #region COPY NAME KEYS
            var phoneFacade = phoneClientFacade;
            // The destination first gets the source's name key count, so both lists are read with
            // the same size before the entries are applied by NameKeyNumber.
            var nameKeyConfigurationCount = phoneFacade.GetMaxNameKeyCount(sourceUserId);
            phoneFacade.SetMaxNameKeyCount(destinationUserId, nameKeyConfigurationCount);
            var sourceNameKeyList = phoneFacade.GetNameKeyList(sourceUserId, nameKeyConfigurationCount);
            var destinationNameKeyList = phoneFacade.GetNameKeyList(destinationUserId, nameKeyConfigurationCount);
            foreach (NameKeyListEntry nameKeyListEntry in sourceNameKeyList.Values)
            {
                destinationNameKeyList[nameKeyListEntry.NameKeyNumber].Apply(nameKeyListEntry);
            }
            destinationNameKeyList.UpdateList(phoneFacade, true);
            #endregion

            #region COPY LINE KEYS
            // The destination's line keys are replaced entirely by the source's.
            var sourceLineKeys = phoneFacade.GetLineKeyConfiguration(sourceUserId);
            var destinationLineKeys = phoneFacade.GetLineKeyConfiguration(destinationUserId);
            destinationLineKeys.Clear();
            foreach (LineKey lineKey in sourceLineKeys)
            {
                // This changes the source key objects themselves; a configuration id of 0 means
                // they are not bound to the source's stored configuration when they are written
                // for the destination.
                lineKey.LineKeyConfigurationId = 0;
                destinationLineKeys.Add(lineKey);
            }

            // The out flag telling whether all phones need updating is not used.
            phoneFacade.PutLineKeyConfiguration(destinationUserId, null, destinationLineKeys, out var updateAllPhones);
            #endregion

            #region COPY FUNCIONAL PERMISSIONS KEY VALUE PAIRS
            // Every key the source has is copied, which overwrites the default permissions written
            // by SetFunctionalPermissions.
            var sourcePermissionKeys = phoneFacade.GetAllKeys(sourceUserId);
            var sourcePermissionKeyValues = phoneFacade.GetKeyValuePairs(sourceUserId, sourcePermissionKeys);
            phoneFacade.PutKeyValuePairs(destinationUserId, sourcePermissionKeyValues);
            #endregion

            #region COPY THIRD PARTY CALL CONTROLL SETTINGS
            // Only use3pccAllowed is copied; the destination's other CTI settings stay as they
            // were.
            var sourceCtiSettings = phoneFacade.GetCtiSettings(sourceUserId);
            var destinationCtiSettings = phoneFacade.GetCtiSettings(destinationUserId);
            destinationCtiSettings.use3pccAllowed = sourceCtiSettings.use3pccAllowed;
            phoneFacade.UpdateCtiSettings(destinationCtiSettings);
            #endregion

            // Drops the cached entries loaded above, so later reads see the stored state.
            userEnum.Clear();
        }

        /// <summary>
        /// Defaults for new users, built on first read and then reused for the life of this
        /// instance. Because it reads globalConfigItems and globalConfigEntry only once, server
        /// default changes made later are not picked up by the same instance.
        /// </summary>
        private UserEntry DefaultUserEntryConfiguration
        {
            get
            {
                // Built only while the cache field is null; no locking is done, so two threads
                // reading it at the same moment could each build an entry.
                if (defaultUserEntry == null)
                {
                    defaultUserEntry = new UserEntry
                    {
                        AdminProfileID = globalConfigItems.DefaultAdminProfileID,
                        CodecG711 = true,
                        CodecG711_A_law = true,
                        CodecG722 = true,
                        CodecG729 = true,
                        CodecPreferenceMode = CodecUserPreferenceModeType.PreferQualityInclHD,
                        CodecT38 = false,
                        CodecTransparent = false,
                        Comment = string.Empty,
                        ConferenceUser = false,
                        DefaultFwd = 0,
                        DefaultFwdNum = string.Empty,
                        DelPhoneCallListOnExit = 0,
                        DelPhoneCBListOnExit = 0,
                        DelRedialListOnExit = 0,
                        EMailAddr = string.Empty,
                        EnableParallelCalls = false,
                        EnablePhoneCallList = 1,
                        ExchangeMailbox = string.Empty,
                        ExchangeMailboxID = string.Empty,
                        FeatureProfileID = globalConfigItems.DefaultFeatureProfileID,
                        FwdOnBusy = 0,
                        FwdOnBusyNumber = string.Empty,
                        FwdOnNoAnswer = 1,
                        FwdOnNoAnswerNumber = "voicemail",
                        FwdOnNoAnswerTimeout = 60,
                        FwdSecCall = 0,
                        IpPbxLoginAllowed = false,
                        Locked = false,
                        LoginDeviceType = (TorveRia.Proxies.Users.LoginDeviceType)(LoginDeviceType.LoginDeviceTypeCOMClient),
                        MaxPhoneCallListLen = 20,
                        MaxRedialListLen = 20,
                        MaxVoiceMailRecLen = 180,
                        MediaEncryptionType = UserMediaEncryptionType.Preferred,
                        NumFailedPINAuth = 0,
                        NoSupportOfInitialInvitesWithG711AndT38 = false,
                        SecondCallEnabled = 1,
                        RecordingCodec = (TorveRia.Proxies.Users.RecordingCodec)((RecordingCodec)globalConfigEntry.VoiceMailRecCodec),
                        RedialImmediately = 1,
                        SupportsFaxmethod3 = false,
                        UseServerDefaultCodecs = true,
                        RecordingWizard = false,
                        PasswordPolicyEnabled = (TorveRia.Proxies.Users.PasswordPolicyEnabled)(PasswordPolicyEnabled.SERVER_DEFAULT),
                        VoiceMailFile = globalConfigEntry.DefaultVoiceMailFile
                    };
                }

                return defaultUserEntry;
            }
        }

        /// <summary>
        /// Cache behind DefaultUserEntryConfiguration; it stays null until that property is first
        /// read.
        /// </summary>
        private UserEntry defaultUserEntry;
    }
}
