/*
 * Manages tenant users for the REST domain layer: creating a user with default buttons, an
 * optional certified phone and a welcome email, checking new users and single property values for
 * uniqueness, editing, deleting, reading details and paged lists with or without avatars, Active
 * Directory lookups and credential changes. Most work is passed to the admin facade, the library
 * manager's enumerators and facades, or to sibling providers reached through the tenant data
 * provider. CreateUser itself runs none of the checks in ValidateNewUser, so callers that need
 * them call it first. List methods turn facade results into DomainList pages whose paging links
 * keep the system-users flag.
 */
namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Extensions;
using Infrastructure;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.Proxies.Files;
using TorveRia.Proxies.GlobalConfig;
using TorveRia.Proxies.Users;
using TorveRia.WSAdminFacade;
using TorroTia.Tracing;
using Proxies = TorveRia.Proxies;
using File = System.IO.File;
using FileScope = TorveRia.Proxies.Files.FileScope;
using SIPAuthMode = TorveRia.Proxies.Users.SIPAuthMode;

public class UserDP : DataProvider, IUserDP
{
    /// <summary>
    /// Avatar file name pattern with the user id as the placeholder; IsUserImageFile and the lookup
    /// in GetUserListWithImages both fill it the same way, so the two must stay in step.
    /// </summary>
    private const string UserImageFileTemplate = "{0}.png";
    private static STraceInfo logger = new STraceInfo (new TraceSwitch ("Mgmt", "Mgmt", "2"), typeof (UserDP), true);
    
    /// <summary>
    /// Tenant data provider giving access to the sibling providers used here: hardphones, buttons,
    /// welcome email, phone numbers, functional permissions and profiles.
    /// </summary>
    private readonly ITenantDataProvider dataProvider;

    public UserDP (DataProviderContext dpc, ITenantDataProvider dataProvider)
        : base (dpc)
    {
        this.dataProvider = dataProvider;
    }

    /// <summary>
    /// Creates the user and then runs the follow-up steps in this order, each of which needs the
    /// new user id; the id is returned to the caller.
    /// </summary>
    public int CreateUser (NewUserParameters newUser)
    {
        var tenantUserBuilder = GetTenantUserBuilder ();
        var userId = tenantUserBuilder.CreateUser (newUser);

        // Every new user gets 4 line keys and 40 speed dials before any device is attached.
        SetDefaultButtonsSettings (userId);

        // Runs after creation so the device can be bound to the new id; by this point the user
        // already exists when a device failure is raised.
        AddCertifiedPhone (userId, newUser);

        //DomainFeatures - User limiten
        if (!string.IsNullOrEmpty (newUser.ShortName) &&
            libManager.GetAdminFacade ().HasRole (BuildInRoles.TenantAdminRW))
        {
            libManager.GetAdminFacade ().ReloadLicenseDocument ();
        }

        // The welcome mail is sent only when it was requested and an email address is present.
        if (newUser.SendWelcomeEmail && !string.IsNullOrEmpty (newUser.Email))
        {
            dataProvider.WelcomeEmail.SendWelcomeEmail (userId);
        }

        return userId;
    }

    /// <summary>
    /// Adds a device with the given MAC and an empty PIN only when AddCertifiedPhone is set; any
    /// exception from the hardphone provider is replaced by AddCertifiedPhoneException naming the
    /// MAC and the user id.
    /// </summary>
    private void AddCertifiedPhone (int userId, NewUserParameters newUserParameters)
    {
        try
        {
            if (newUserParameters.AddCertifiedPhone)
            {
                dataProvider.Hardphones.AddDevice (new NewHardphone
                {
                    macAddress = newUserParameters.CertifiedPhoneMacAddress,
                    userId = userId,
                    pin = string.Empty
                });
            }
        }
        catch (Exception)
        {
            throw new AddCertifiedPhoneException (string.Format ("Could not add device with mac address: {0} for the user with Id: {1}",
                newUserParameters.CertifiedPhoneMacAddress, userId));
        }
    }

    private void SetDefaultButtonsSettings (int userId)
    {
        var buttonsConfiguration = new ButtonsConfiguration
        {
            MaxLineKeysCount = 4,
            MaxSpeedDialsCount = 40
        };

        dataProvider.Buttons.SetButtonsConfiguration (userId, buttonsConfiguration);
    }

    /// <summary>
    /// Runs the checks in order and throws on the first failure: a duplicate name, login or email
    /// raises DuplicateException, while a bad internal or mobile number raises ValidationException.
    /// Empty fields are skipped. No PrincipalId is set, so login and email uniqueness is tested as
    /// for a user that does not exist yet.
    /// </summary>
    public void ValidateNewUser (NewUserParameters newUser)
    {
        newUser.Validate ();

        if (!string.IsNullOrEmpty (newUser.Name) && !ValidateName (newUser.Name))
        {
            throw new DuplicateException ("Cannot create user! User with name " + newUser.Name + " already exists.");
        }

        if (!string.IsNullOrEmpty (newUser.IpPbxLoginCredentials?.Login) &&
            !ValidateLogin (newUser.IpPbxLoginCredentials.Login))
        {
            throw new DuplicateException ("Cannot create user! User with login " +
                                          newUser.IpPbxLoginCredentials.Login + " already exists.");
        }

        if (!string.IsNullOrEmpty (newUser.Email) && !ValidateEmail (newUser.Email))
        {
            throw new DuplicateException ("Cannot create user! User with email " + newUser.Email +
                                          " already exists.");
        }

        if (!string.IsNullOrEmpty (newUser.InternalNumber))
        {
            // Any outcome other than OK aborts the check, and the outcome's name is put into the
            // message.
            var validationOutcome = dataProvider.PhoneNumbers.ValidateInternalNumber (newUser.InternalNumber);
            if (validationOutcome != InternalNumberValidationOutcome.OK)
            {
                throw new ValidationException (string.Format ("Cannot create user! Invalid Internal Number: {0}; reason: {1}",
                    newUser.InternalNumber, validationOutcome));
            }
        }

        if (!string.IsNullOrEmpty (newUser.NumberMobilePhone) && !ValidateNumberMobilePhone (newUser.NumberMobilePhone))
        {
            throw new ValidationException ("Cannot create user! The mobile number " + newUser.NumberMobilePhone +
                                           " is not in canonical format.");
        }
    }

    private bool ValidateName (string name)
    {
        return ValidateUserProperty (new UserValueValidation
        {
            Value = name,
            ValidationRule = UserValidationRule.IsUniqueName
        });
    }

    private bool ValidateLogin (string login)
    {
        return ValidateUserProperty (new UserValueValidation
        {
            Value = login,
            ValidationRule = UserValidationRule.IsUniqueLogin
        });
    }

    private bool ValidateEmail (string email)
    {
        return ValidateUserProperty (new UserValueValidation
        {
            Value = email,
            ValidationRule = UserValidationRule.IsUniqueEmail
        });
    }

    /// <summary>
    /// Accepts only a plus sign followed by one or more digits: "+4912345" passes, while
    /// "004912345" and "+49 123" fail.
    /// </summary>
    private bool ValidateNumberMobilePhone (string number)
    {
        var regExpr = new System.Text.RegularExpressions.Regex("^[+][\\d]{1,}$");
        return regExpr.IsMatch(number);
    }

    public void EditUser (int userId, User user)
    {
        var tenantUserBuilder = GetTenantUserBuilder ();
        // On this installation type the password policy flags are forced on, whatever the caller
        // sent.
        if (libManager.IsVelvodexOnInstallation ())
        {
            user.PasswordPolicyEnabled = true;
            user.IsPasswordPolicyDefault = true;
        }

        tenantUserBuilder.EditUser (userId, user);

        // Functional permissions are handled only after the main edit has been written; null
        // leaves the stored permissions untouched, and a set that fails the validator throws
        // ValidationException.
        if (user.FunctionalPermissions != null)
        {
            if (!FunctionalPermissionValidator.Validate(user.FunctionalPermissions))
            {
                throw new ValidationException($"User {userId} does not meet functional permissions rules");
            }

            dataProvider.FunctionalPermissions.SetFunctionalPermissions(userId, user.FunctionalPermissions);
        }
    }

    public void DeleteUser (int userId)
    {
        // Compares the target with the current caller's id from the admin facade, so a user cannot
        // delete their own account.
        if (AdminFacade.GetCurrentUserID () == userId)
        {
            throw new ValidationException ("It is not permitted for an user to delete its own account");
        }

        var tenantUserBuilder = GetTenantUserBuilder ();
        tenantUserBuilder.DeleteUser (userId);
    }

    /// <summary>
    /// Builds the full user view from several sources: base info from UserDataProvider, permissions
    /// from the sibling provider, whether a static pre-shared key exists, and two server-wide flags
    /// read from the global config entry, which is fetched once for each flag.
    /// </summary>
    public User GetUserById (int userId)
    {
        var userDp = new UserDataProvider (DataProviderContext);
        var user = userDp.UserInfo.GetFullUserInfo (userId);
        user.FunctionalPermissions = dataProvider.FunctionalPermissions.GetFunctionalPermissions(userId);

        user.CallConfiguration.HasPreSharedKey = HasStaticPreSharedKey (userId);
        user.ServerEnforcesStrongPassword =
            libManager.GetGlobalConfigEntry ().DefaultPasswordPolicyEnabled ==
            DefaultPasswordPolicyEnabled.YES;
        user.SipCredentials.ServerEnforcesSipAuthentication =
            libManager.GetGlobalConfigEntry ().SIPAuthMode == TorveRia.Proxies.GlobalConfig.SIPAuthMode.SIPAuthModeAlways;
        
        // Each permission gets its parent filled in from the validator's mapping before the user
        // is returned.
        foreach (var functionalPermission in user.FunctionalPermissions)
        {
            functionalPermission.ParentPermission =
                FunctionalPermissionValidator.PopulateParentPermission(functionalPermission.Permission);
        }

        return user;
    }

    /// <summary>
    /// True when the user enumerator returns a non-empty static pre-shared key for this user.
    /// </summary>
    private bool HasStaticPreSharedKey (int userId)
    {
        var presharedKey = libManager.GetUserEnum ().GetStaticPresharedKey (userId);
        return !string.IsNullOrEmpty (presharedKey);
    }

    /// <summary>
    /// Returns true when the value may be used. Null, empty or whitespace values always return
    /// false. A missing PrincipalId becomes 0; for login and email this means no existing user may
    /// hold the value, while with an id that principal's own current value still counts as unique.
    /// Rules not listed return true.
    /// </summary>
    public bool ValidateUserProperty (UserValueValidation validation)
    {
        //excluded empty/ white-white-space-spaces Name/Login/PIN etc.
        if (string.IsNullOrWhiteSpace (validation.Value))
        {
            return false;
        }

        var principalId = validation.PrincipalId ?? 0;
        switch (validation.ValidationRule)
        {
            case UserValidationRule.IsUniqueName: //Table User has a UNIQUE constraint on the field Name!
                return IsNameUniqueWithinVelvodexWare (principalId, validation.Value, EntityIdentifierType.User);
            case UserValidationRule.IsUniqueSipUserId:
                return IsNameUniqueWithinVelvodexWare (principalId, validation.Value, EntityIdentifierType.SipUser);
            case UserValidationRule.IsUniqueEmail: //Table User has a UNIQUE index on the field Email!
                return IsUniqueEmail (validation);
            case UserValidationRule.IsUniqueUserPin: //Table Access has a UNIQUE constraint on the fields Name/AccessInfo!
                return IsUniqueUserPin (principalId, validation.Value);
            case UserValidationRule.IsUniqueLogin: //Table UserAuthParamSet has a UNIQUE constraint on the field Holder!
                return IsUniqueLogin (principalId, validation.Value);
            default:
                return true;
        }
    }

    private bool IsNameUniqueWithinVelvodexWare (int principalId, string value, EntityIdentifierType entityIdentifierType)
    {
        return AdminFacade.IsNameUniqueWithinVelvodexWare (value, entityIdentifierType, principalId);
    }

    /// <summary>
    /// Worked cases: an unused login gives id 0, so the result is true; a login held by user 7 is
    /// accepted only when principalId is 7, so a new user with principalId 0 gets false.
    /// </summary>
    private bool IsUniqueLogin (int principalId, string loginName)
    {
        var userId = AdminFacade.GetUserIdByLogin (loginName);
        //i.e. User is free to use
        if (userId == 0)
        {
            return true;
        }

        //i.e. User in use by an existing user
        return userId == principalId;
    }

    private bool IsUniqueUserPin (int principalId, string value)
    {
        return AdminFacade.IsUserPinUnused (principalId, value);
    }

    /// <summary>
    /// Filters users by email. No match gives true, more than one match gives false, and exactly
    /// one match gives true only when that user is the PrincipalId, so a null PrincipalId yields
    /// false as soon as any user matches.
    /// </summary>
    private bool IsUniqueEmail (UserValueValidation validation)
    {
        var result = true;
        var filterValue = new UserViewParameters
        {
            FilterColumn = UserFilterColumn.Email,
            Filter = validation.Value
        };

        ICollection<UserWebInfo> userWebInfoCollection = AdminFacade.GetUserWebAdminView (filterValue, out _);
        if (userWebInfoCollection.Any ())
        {
            if (userWebInfoCollection.Count > 1)
            {
                result = false;
            }
            else
            {
                result = userWebInfoCollection.First ().UserID == validation.PrincipalId;
            }
        }

        return result;
    }

    /// <summary>
    /// Page defaults to 1 when missing; PageSize must have a value, or .Value throws
    /// InvalidOperationException. The facade's total count lets DomainList build paging links for
    /// the route.
    /// </summary>
    public DomainList<UserWebInfo> GetUserList (UserViewParameters userViewParameters)
    {
        var allUsersFilterNoWarnings = AdminFacade.GetUserWebAdminView (userViewParameters, out var totalNumberOfUsers);
        var userList = new DomainList<UserWebInfo> (allUsersFilterNoWarnings.AsEnumerable (),
            userViewParameters.Page.HasValue ? userViewParameters.Page.Value : 1, userViewParameters.PageSize.Value,
            DetermineRouteForVersion ("tenant/users/list"), UrlHelper, totalNumberOfUsers);

        ExtendUrlsWithSystemUsersParameter (userViewParameters, userList);
        return userList;
    }

    /// <summary>
    /// Pages like GetUserList, but pairs each user with a base64 avatar. All images are loaded once
    /// into a dictionary keyed by file name, and each user is then looked up as "{UserID}.png";
    /// users without a matching file keep a null Image.
    /// </summary>
    public DomainList<EnhancedUserInfo> GetUserListWithImages (UserViewParameters userViewParameters)
    {
        var users = AdminFacade.GetUserWebAdminView (userViewParameters, out var totalNumberOfUsers).ToList ();
        var images = GetAllUserImages ();
        var enhancedUsersInfo = new EnhancedUserInfo[users.Count];

        var idx = 0;
        foreach (var user in users)
        {
            enhancedUsersInfo[idx] = new EnhancedUserInfo
            {
                UserInfo = user
            };

            string imageContent = null;
            var imageName = string.Format (UserImageFileTemplate, user.UserID);
            images.TryGetValue (imageName, out imageContent);
            if (!string.IsNullOrEmpty (imageContent))
            {
                enhancedUsersInfo[idx].Image = imageContent;
            }

            idx++;
        }

        var userList = new DomainList<EnhancedUserInfo> (enhancedUsersInfo,
            userViewParameters.Page.HasValue ? userViewParameters.Page.Value : 1,
            userViewParameters.PageSize.Value,
            DetermineRouteForVersion ("tenant/users/enhancedlist"), UrlHelper,
            totalNumberOfUsers);

        ExtendUrlsWithSystemUsersParameter (userViewParameters, userList);
        return userList;
    }

    /// <summary>
    /// Acts only when system users were requested. It appends the flag to non-empty next and
    /// previous links so that following them keeps the same filter; empty links stay empty.
    /// </summary>
    private static void ExtendUrlsWithSystemUsersParameter<T> (UserViewParameters userViewParameters,
        DomainList<T> domainList)
    {
        if (!userViewParameters.IncludeSystemUsers)
        {
            return;
        }

        if (!string.IsNullOrEmpty (domainList.NextPage))
        {
            domainList.NextPage = domainList.NextPage + "&includeSystemUsers=true";
        }

        if (!string.IsNullOrEmpty (domainList.PrevPage))
        {
            domainList.PrevPage = domainList.PrevPage + "&includeSystemUsers=true";
        }
    }

    /// <summary>
    /// Loads every avatar file in global scope that passes IsUserImageFile and returns a map from
    /// file name to base64 content. Dictionary.Add throws ArgumentException if two entries share a
    /// name.
    /// </summary>
    private Dictionary<string, string> GetAllUserImages ()
    {
        var filesFacade = libManager.GetFilesFacade ();
        filesFacade.Timeout = 30000;
        var fileCategoryNames = new[] {PreDefinedFileCategory.AvatarBitmaps.ToString ()};
        var fileList = filesFacade.GetFileList ("%", FileScope.Global, fileCategoryNames, 0, true);
        var result = new Dictionary<string, string> ();
        foreach (var fileEntry in fileList.Cast<FileListEntry> ().Where (IsUserImageFile))
        {
            var base64FileContent = GetBase64FileContent (filesFacade, fileEntry);
            result.Add (fileEntry.Name, base64FileContent);
        }

        return result;
    }

    /// <summary>
    /// Rejects files with no owner and files whose name is not the owner's pattern; for example, a
    /// file owned by user 12 matches only "12.png".
    /// </summary>
    private bool IsUserImageFile (FileListEntry fileEntry)
    {
        if (fileEntry.IsUserIDNull)
        {
            return false;
        }

        var nameTemplate = string.Format (UserImageFileTemplate, fileEntry.UserID);
        return fileEntry.Name == nameTemplate;
    }

    /// <summary>
    /// Gets a local path from the files facade, reads the whole file into memory and base64-encodes
    /// the bytes.
    /// </summary>
    private string GetBase64FileContent (FilesFacade filesFacade, FileListEntry fileEntry)
    {
        byte[] bytes;
        using (var imageFile = File.OpenRead (filesFacade.GetIpPbxFile (fileEntry)))
        using (var memoryStream = new MemoryStream ())
        {
            imageFile.CopyTo (memoryStream);
            bytes = memoryStream.ToArray ();
        }

        return Convert.ToBase64String (bytes);
    }

    public UserWebInfo GetUserWebInfo (int userId)
    {
        return AdminFacade.GetUserWebAdminView (userId);
    }

    /// <summary>
    /// SIDs that cannot be turned into account names are logged and skipped, so the list can be
    /// shorter than the list of SIDs.
    /// </summary>
    public List<string> GetADUserList (string suggestion)
    {
        var userEnum = libManager.GetUserEnum ();
        var adUsersList = new List<string> ();

        foreach (var adSid in userEnum.GetADUserSids (suggestion))
        {
            var adAccountName = string.Empty;
            try
            {
                adAccountName = userEnum.GetADUserAccountName (adSid);
                adUsersList.Add (adAccountName);
            }
            catch (Exception)
            {
                logger.TraceInfo ("The folowing SID could not be translated into an account name: " + adSid);
            }
        }

        return adUsersList;
    }

    /// <summary>
    /// Collects the home screen summary for the user the facade returns for id 0: contact numbers,
    /// group names, forwardings, and counts of conference rooms, trunks and users. MobileNumber is
    /// always an empty string.
    /// </summary>
    public TenantHomeScreenInfo GetHomeScreenInfo ()
    {
        dataProvider.Profiles.GetFeatureProfiles ();

        var userInfo = AdminFacade.GetUserWebAdminView (0);
        var userInfoId = userInfo.UserID;

        var groups = libManager.GetPhoneClientFacade ().GetGroups (userInfoId);
        var forwardings = libManager.GetPhoneClientFacade ().GetForwardingConfiguration (userInfoId);

        var userEnum = libManager.GetUserEnum ();
        // The enumerator is filtered with an empty name before Count, so the count is taken from
        // the result of that filter.
        userEnum.ExecuteNameFilter (string.Empty, new TorveRia.Data.OrderByList ());
        var userCount = userEnum.Count ();

        return new TenantHomeScreenInfo
        {
            Email = userInfo.UserEmailAddress,
            ExternalNumber = userInfo.PublicVoiceNumber,
            InternalNumber = userInfo.InternalVoiceNumber,
            MobileNumber = "",
            Name = userInfo.Name,
            Groups = groups.Select (x => x.Name).ToArray (),
            Forwardings = forwardings.ToDocumentModel (),
            ConferenceRoomsCount = AdminFacade.GetNumberOfConferenceRooms (),
            TrunksCount = AdminFacade.GetTrunkAdminView1 ().Count,
            UsersCount = userCount
        };
    }

    /// <summary>
    /// When the tenant domain differs, replaces the domain part of a name@domain string with it,
    /// using an exact, case-sensitive comparison: "x@a" with tenant domain "b" gives "x@b". Names
    /// without exactly one '@', or cases with no tenant domain set, come back unchanged.
    /// </summary>
    public string EnsureDomainUpn (string username)
    {
        var defaultDomain = libManager.GetGlobalConfigEntry ().TenantDomain;
        var usernamefragments = username.Split ('@');

        var finalResult = username;
        if (usernamefragments.Length == 2 && !string.IsNullOrEmpty (defaultDomain) &&
                !string.Equals (defaultDomain, usernamefragments[1]))
        {
            finalResult = usernamefragments[0] + "@" + defaultDomain;
        }

        return finalResult;
    }

    /// <summary>
    /// Creates a new builder for each call, wrapping the admin facade and the library manager.
    /// </summary>
    private TenantUserConversion GetTenantUserBuilder()
    {
        return new TenantUserConversion (AdminFacade, libManager);
    }

    public UserValuesLists GetUserValuesLists ()
    {
        // Requests all three value lists in one call by combining flags; each result is then
        // indexed by its flag's name string.
        var valueLists = libManager.GetUserEnum ().getValueLists (Proxies.Users.ValueLists.FeatureProfileID |
                                                                  Proxies.Users.ValueLists.ProfileID |
                                                                  Proxies.Users.ValueLists.LocationID);

        var result = new UserValuesLists
       {
                FeatureProfiles = GetValueListEntries (valueLists[Proxies.Users.ValueLists.FeatureProfileID.ToString ()]),
                CallingRightsProfiles = GetValueListEntries (valueLists[Proxies.Users.ValueLists.ProfileID.ToString ()]),
                Locations = GetValueListEntries (valueLists[Proxies.Users.ValueLists.LocationID.ToString ()]),
       };

        // Exclude "Plain" feature profile, which is actually a special internal modus: SWYXBST-26538
        result.FeatureProfiles = result.FeatureProfiles.Where ( entry => entry.Name != "Plain" ).ToArray ();

        return result;
    }

    /// <summary>
    /// Maps each item to its id, name and description and turns the result into an array, so it is
    /// evaluated right away.
    /// </summary>
    private IEnumerable<ValueListEntry> GetValueListEntries (Proxies.ValueList valueList)
    {
        return valueList.Values.Cast<Proxies.ValueItem>().Select(valueItem => new ValueListEntry
        {
            Id = valueItem.KeyInt,
            Name = valueItem.Text,
            Description = valueItem.Description
        }).ToArray();
    }

    /// <summary>
    /// Reads default profile, feature profile, calling rights and location ids from the global
    /// config items.
    /// </summary>
    public UserDefaultValuesInfo GetDefaultUserValues ()
    {
        var globalConfig = libManager.GetGlobalConfigItems ();
        return new UserDefaultValuesInfo
        {
            UserProfileId = globalConfig.DefaultAdminProfileID,
            FeatureProfileId = globalConfig.DefaultFeatureProfileID,
            CallingRightsId = globalConfig.DefaultCallAccessProfileID,
            LocationId = globalConfig.DefautLocationID
        };
    }

    /// <summary>
    /// Copies the avatar stream fully into memory and returns its bytes as base64.
    /// </summary>
    public string GetUserPicture (int userId)
    {
        var userDp = new UserDataProvider (DataProviderContext);
        var pictureStream = userDp.GetAvatarBitmap (userId, out _);
        byte[] bytes;
        using (var memoryStream = new MemoryStream ())
        {
            pictureStream.CopyTo (memoryStream);
            bytes = memoryStream.ToArray ();
        }

        return Convert.ToBase64String (bytes);
    }

    /// <summary>
    /// The SecurityIdentifier constructor throws ArgumentException when the returned string is not
    /// a valid SID, and that case maps to false; other exceptions propagate.
    /// </summary>
    public bool IsValidAdAccount (string adAccount)
    {
        var userEnum = libManager.GetUserEnum ();
        var adSid = userEnum.GetADUserSid (adAccount);

        try
        {
            var securityIdentifier = new System.Security.Principal.SecurityIdentifier (adSid);
            return securityIdentifier != null;
        }
        catch (ArgumentException)
        {
            return false;
        }
    }

    /// <summary>
    /// A reset request is created with a longer enumerator timeout of 60000 and returned.
    /// SetPassword sets the login and password, treating a missing must-change flag as false. Any
    /// other edit type does nothing and returns an empty result.
    /// </summary>
    public UserCredentialsEditResult EditUserCredentials (int userId, UserCredentialsEdit userCredentialsEdit)
    {
        var userEnum = libManager.GetUserEnum ();

        if (userCredentialsEdit.EditType == UserCredentialEditType.RemoveAndCreateResetRequest)
        {
            userEnum.Timeout = 60000;

            var userPasswordResetRequest = userEnum.CreateUserPasswordResetRequest (userId);
            return new UserCredentialsEditResult
            {
                UserPasswordResetRequest = userPasswordResetRequest
            };
        }

        if (userCredentialsEdit.EditType == UserCredentialEditType.SetPassword)
        {
            var userPasswordSetResult = userEnum.SetUserCredentials (userId, userCredentialsEdit.Login,
                userCredentialsEdit.Password, userCredentialsEdit.UserHastToChangePassword.GetValueOrDefault ());
            return new UserCredentialsEditResult
            {
                UserPasswordSetResult = userPasswordSetResult
            };
        }

        return new UserCredentialsEditResult ();
    }

   public IpPbx.Configuration.Model.Parameters.ClientSettingParameters GetClientSettings(int tenantId, int userId)
   {
       return AdminFacade.GetClientSettings(userId);
   }

   /// <summary>
   /// Passes the settings to the facade with a one-element array holding this user's id.
   /// </summary>
   public void SetClientSettings(int tenantId, int userId, IpPbx.Configuration.Model.Parameters.ClientSettingParameters settings)
   {
       AdminFacade.SetClientSettings(settings, new[] { userId });
   }

   /// <summary>
   /// Builds the names of all users from the UserID value list using the shared helper.
   /// </summary>
   public List<EntityName> GetUserNames()
   {
       var valueLists = libManager.GetUserEnum ().getValueLists (Proxies.Users.ValueLists.UserID);
       var userNames = EntityNamesHelper.GetEntityNames (valueLists, Proxies.Users.ValueLists.UserID.ToString ());
       return userNames;
   }
}
