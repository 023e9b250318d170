/*
 * Builds every per-user data provider over one shared DataProviderContext, wiring those that
 * depend on others with the instances created just before them, and itself serves the user-level
 * reads and writes that go straight to the facades. Reads mostly come from the phone client
 * facade's configuration view or number list and are mapped into domain objects; writes fetch the
 * user entry, change fields and call Update to store them. Devices go through DcfFacade and the
 * hardphone provider, pictures through the files facade, and the instant messaging policy through
 * AdminFacade.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using IpPbx.Rest.Domain.DataProviders.UserDataProviders;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.Proxies.Files;
using FileScope = TorveRia.Proxies.Files.FileScope;
using MacAddressAttribute = IpPbx.Configuration.Model.DataAnnotations.MacAddressAttribute;

namespace IpPbx.Rest.Domain.DataProviders
{
    /// <summary>
    /// Entrance to the data of one user (the routes under users/{userId}/): it builds the user's
    /// data providers on one context, the same way <see cref="TenantDataProvider"/> builds the
    /// tenant's, and answers the few requests that span them.
    /// </summary>
    public class UserDataProvider : DataProvider, IUserDataProvider
    {
        /// <summary>
        /// A user's picture is stored as a user file named after the user id.
        /// </summary>
        private const string UserImageFileTemplate = "{0}.png";

        public ISecurityDP Security { get; private set; }
        public IVoicemailDP Voicemail { get; private set; }
        public ICtiDP Cti { get; private set; }
        public ICallConfigurationDP CallConfiguration { get; private set; }
        public IForwardingConfigurationDP ForwardingConfigurations { get; private set; }
        public IFeaturesDP Features { get; private set; }
        public UserDataProviders.IGroupsDP Groups { get; private set; }
        public IUserInfoDP UserInfo { get; private set; }
        public UserDataProviders.IRelationsDP Relations { get; private set; }
        public UserDataProviders.IFunctionalPermissionsDP FunctionalPermissions { get; private set; }
        public IRolesDP Roles { get; private set; }
        public ISecretariateDP Secretariate { get; private set; }
        public IFaxForwardingDP FaxForwarding { get; private set; }
        public ILineKeyDP LineKey { get; private set; }
        public ILocationDP Locations { get; private set; }
        public IClientPreferencesDP ClientPreferences { get; private set; }
        public ISpeedDialsDP SpeedDials { get; private set; }
        public IButtonsDP Buttons { get; private set; }
        public IPhoneKeysDP PhoneKeys { get; private set; }
        public IPhoneConfigurationDP PhoneConfigurations { get; private set; }
        public IUserPhonebookDP UserPhonebook { get; private set; }
        public IVelvodexPhoneDP VelvodexPhone { get; private set; }
        public IUserShorcutDP UserShortcut { get; private set; }
        public IImageAssetDP ImageAsset { get; private set; }
        public IMobileConfigurationDP MobileConfiguration { get; private set; }
        public IPersonalPhonebookDP PersonalPhonebook { get; private set; }
        public ICallIntrusionDP CallIntrusion { get; private set; }
        public IFilesDP UserFiles { get; private set; }
        public IWebExtensionDP WebExtensions { get; private set; }

        public UserDataProvider(DataProviderContext dataProviderContext) : base(dataProviderContext)
        {
            Security = new SecurityDP(DataProviderContext);
            Voicemail = new VoicemailDP(DataProviderContext);
            Cti = new CtiDP(DataProviderContext);
            CallConfiguration = new UserDataProviders.CallConfigurationDP(DataProviderContext);
            // Kept in a local of its concrete type and handed to UserInfoDP below; the property
            // and UserInfo share this one instance.
            var forwardingConfigurations = new ForwardingConfigurationDP(DataProviderContext);
            ForwardingConfigurations = forwardingConfigurations;
            Features = new FeaturesDP(DataProviderContext);
            Groups = new UserDataProviders.GroupsDP(DataProviderContext);
            // UserInfo combines the providers above, so they are created first.
            UserInfo = new UserInfoDP(DataProviderContext, Cti, Security, Features, Groups, forwardingConfigurations);
            Relations = new UserDataProviders.RelationsDP(DataProviderContext);
            FunctionalPermissions = new UserDataProviders.FunctionalPermissionsDP(DataProviderContext);
            Roles = new RolesDP(DataProviderContext);
            // The number mappings and the tenant-level RelationsDP made here are used only by the
            // secretariate provider and are not exposed as properties.
            var numberMappings = new NumberMappingsDP(DataProviderContext, new PhoneNumberDP(DataProviderContext));
            // Secretariate receives this provider while the constructor is still running, so the
            // properties assigned after this line, such as LineKey or PhoneConfigurations, are
            // still null if it reads them during its own construction.
            Secretariate = new SecretariateDP(DataProviderContext, this, new TenantDataProviders.RelationsDP(DataProviderContext), numberMappings);
            FaxForwarding = new FaxForwardingDP(DataProviderContext, new PrinterDP(DataProviderContext));
            LineKey = new UserDataProviders.LineKeyDP(DataProviderContext);
            Locations = new UserDataProviders.LocationDP(DataProviderContext);
            ClientPreferences = new ClientPreferencesDP(DataProviderContext);
            SpeedDials = new UserDataProviders.SpeedDialsDP(DataProviderContext);
            Buttons = new UserDataProviders.ButtonsDP(DataProviderContext);
            PhoneKeys = new PhoneKeysDP(DataProviderContext);
            // Needs PhoneKeys and SpeedDials, so it must stay after the two lines that create
            // them; moving it up would pass nulls.
            PhoneConfigurations = new PhoneConfigurationDP(DataProviderContext, PhoneKeys, SpeedDials);
            UserPhonebook = new UserPhonebookDP(DataProviderContext);
            VelvodexPhone = new VelvodexPhoneDP(DataProviderContext);
            UserShortcut = new UserShortcutDP(DataProviderContext);
            ImageAsset = new ImageAssetDP(DataProviderContext);
            MobileConfiguration = new MobileConfigurationDP(DataProviderContext);
            // Also receives this provider mid-construction; only CallIntrusion, UserFiles and
            // WebExtensions are unset at this point.
            PersonalPhonebook = new PersonalPhonebookDP(DataProviderContext, this);
            CallIntrusion = new CallIntrusionDP(DataProviderContext);
            UserFiles = new FilesDP(DataProviderContext);
            WebExtensions = new WebExtensionDP(DataProviderContext);
        }

        public Tenant GetTenantInfo(int userId)
        {
            // Only the id, name and domain name of the facade's tenant record are copied into the
            // domain Tenant.
            var tenant = libManager.GetPhoneClientFacade().GetTenantInfo(userId);
            return new Tenant
            {
                TenantId = tenant.TenantId,
                Name = tenant.Name,
                DomainName = tenant.DomainName
            };
        }

        public int GetCurrentUserId()
        {
            return libManager.GetPhoneClientFacade().GetCurrentUserID();
        }

        public bool HasRole(TorveRia.WSPhoneClientFacade.BuildInRoles role)
        {
            return libManager.GetPhoneClientFacade().HasRole(role);
        }

        public UserHomeScreenInfo GetHomeScreenInfo(int userId)
        {
            // The full user info supplies name, mail, numbers and groups; the forwardings below
            // are read separately from the phone client facade, not through
            // ForwardingConfigurations.
            var user = UserInfo.GetFullUserInfo(userId);
            // A user without a voice number gets null internal and external numbers, and missing
            // groups become an empty list, so Groups is never null.
            return new UserHomeScreenInfo
            {
                Name = user.Name,
                Email = user.Email,
                InternalNumber = user.VoiceNumber?.InternalNumber,
                ExternalNumber = user.VoiceNumber?.PublicNumber,
                MobileNumber = user.NumberMobilePhone,
                Groups = user.Groups?.Select(group => group.Name).ToList() ?? new List<string>(),
                Forwardings = libManager.GetPhoneClientFacade().GetForwardingConfiguration(userId)
            };
        }

        /// <summary>
        /// Throws NotFoundException when the user has no picture.
        /// </summary>
        public Stream GetAvatarBitmap(int userId, out string filename)
        {
            var filesFacade = libManager.GetFilesFacade();
            // For user 42 the picture is looked up as 42.png in the user scope's avatar category;
            // only the first matching entry is read.
            var imageName = string.Format(UserImageFileTemplate, userId);
            var entry = filesFacade.GetFileList(imageName, FileScope.User, PreDefinedFileCategory.AvatarBitmaps, userId, true)
                .Cast<FileListEntry>().FirstOrDefault();
            if (entry == null)
            {
                throw new NotFoundException($"No picture was found for user {userId}");
            }

            filename = entry.Name;
            // The whole file is loaded into memory and the caller gets a MemoryStream positioned
            // at its start, which it is responsible for disposing.
            return new MemoryStream(filesFacade.GetIpPbxFileBuffer(entry));
        }

        /// <summary>
        /// Stores the picture under the user's picture name, replacing the one stored before.
        /// </summary>
        public Guid PutAvatarBitmap(int userId, string fileName, Stream stream)
        {
            byte[] buffer;
            using (var memoryStream = new MemoryStream())
            {
                // The incoming stream is read from its current position to its end into a byte
                // array; it is not disposed here, so the caller keeps ownership of it.
                stream.CopyTo(memoryStream);
                buffer = memoryStream.ToArray();
            }

            // Uses the same name GetAvatarBitmap looks up, so both methods must keep sharing
            // UserImageFileTemplate; the added file's id is returned.
            var imageName = string.Format(UserImageFileTemplate, userId);
            return libManager.GetFilesFacade().AddIpPbxFile(imageName, FileScope.User, PreDefinedFileCategory.AvatarBitmaps, userId,
                false, false, string.Empty, false, false, string.Empty, buffer, true).FileID;
        }

        public ICollection<DcfDeviceInfo> GetDevices(int userId)
        {
            // The out count is discarded; all devices of the user are converted to the domain
            // DcfDeviceInfo in one list.
            return DcfFacade.GetUserDcfDevices(new UserDcfDeviceQueryParameters { UserId = userId }, out int _)
                .Select(DcfDeviceInfo.FromIpPbxConfigurationModelInfoDcfDeviceInfo)
                .ToList();
        }

        /// <summary>
        /// Only a device of this user is changed; any other answers NotFoundException.
        /// </summary>
        public void SetDeviceModules(int userId, DcfModuleUpdateParameters paramaters)
        {
            // Validation runs first so the MAC address is checked before it is converted to a
            // hardware id.
            paramaters.Validate();
            var hardwareId = MacAddressAttribute.FromMacAddressToHardwareId(paramaters.MacAddress);
            var device = DcfFacade.GetDcfDeviceInfo(hardwareId);
            if (device == null || device.UserId != userId)
            {
                throw new NotFoundException($"Could not find the device with hardwareId {hardwareId} for user {userId}");
            }

            // Firmware flag, device name and DECT system id are passed as currently stored, so the
            // edit carries them over and only the key module and the number of configured key
            // modules come from the request.
            new HardphonesDP(DataProviderContext).EditDcfDevice(hardwareId, new TenantDomain.UpdateDcfDeviceParameters
            {
                FirmwareUpdateEnabled = device.FirmwareUpdateEnabled,
                DeviceName = device.DeviceName,
                DectSystemId = device.DectSystemId,
                KeyModule = paramaters.KeyModule,
                ConfiguredKeyModules = paramaters.ConfiguredKeyModules
            });
        }

        public List<Number> GetOwnNumbers(int userId)
        {
            // Every number of the user is mapped with the user id; an empty facade list yields an
            // empty list.
            return libManager.GetPhoneClientFacade().GetNumbers(userId).Select(number => number.ToDomainNumber(userId)).ToList();
        }

        public UserSelfConfiguration GetUserSelfConfiguration(int userId)
        {
            var view = libManager.GetPhoneClientFacade().GetPhoneClientConfigurationView(userId);
            // The view flags a missing mobile number separately, so it is mapped to null rather
            // than read.
            return new UserSelfConfiguration
            {
                NumberMobilePhone = view.IsNumberMobilePhoneNull ? null : view.NumberMobilePhone
            };
        }

        /// <summary>
        /// An empty mobile number clears the stored one.
        /// </summary>
        public void PutUserSelfConfiguration(int userId, UserSelfConfiguration configuration)
        {
            // Validation precedes the lookup so an invalid request changes nothing.
            configuration.Validate();
            var userEntry = libManager.GetUserEnum().GetUserEntry(userId, true);
            // A null number is treated like an empty one and clears the stored value.
            if (string.IsNullOrEmpty(configuration.NumberMobilePhone))
            {
                userEntry.SetNumberMobilePhoneNull();
            }
            else
            {
                userEntry.NumberMobilePhone = configuration.NumberMobilePhone;
            }

            // Nothing is stored until Update runs, so every field change must come before it.
            userEntry.Update(true);
        }
    

        public RedialConfiguration GetRedialConfiguration(int userId)
        {
            var view = libManager.GetPhoneClientFacade().GetPhoneClientConfigurationView(userId);
            // The view holds the immediate-redial flag as a number: any non-zero value reads as
            // true, zero as false.
            return new RedialConfiguration { MaxLength = view.MaxRedialListLen, RedialImmediatly = view.bRedialImmediately != 0 };
        }

        public void SetRedialConfiguration(int userId, RedialConfiguration configuration)
        {
            var userEntry = libManager.GetUserEnum().GetUserEntry(userId, true);
            userEntry.MaxRedialListLen = configuration.MaxLength;
            // Written back as 1 or 0, so a flag read as 5 and saved unchanged is stored as 1.
            userEntry.RedialImmediately = (short)(configuration.RedialImmediatly ? 1 : 0);
            userEntry.Update(true);
        }

        public CallerListConfiguration GetCallerListConfiguration(int userId)
        {
            var view = libManager.GetPhoneClientFacade().GetPhoneClientConfigurationView(userId);
            // Only the maximum length of the caller list is exposed; the setter below writes it
            // back the same way.
            return new CallerListConfiguration { MaxLength = view.MaxPhoneCallListLen };
        }

        public void SetCallerListConfiguration(int userId, CallerListConfiguration configuration)
        {
            var userEntry = libManager.GetUserEnum().GetUserEntry(userId, true);
            userEntry.MaxPhoneCallListLen = configuration.MaxLength;
            userEntry.Update(true);
        }

        public Number GetVoiceNumber(int userId)
        {
            // Both getters share GetOwnNumber, differing only in the number type they pick.
            return GetOwnNumber(userId, IpPbx.Web.Model.NumberType.User);
        }

        public Number GetFaxNumber(int userId)
        {
            return GetOwnNumber(userId, IpPbx.Web.Model.NumberType.Fax);
        }

        /// <summary>
        /// A user without a number of that type gets an empty Number, as in the user info.
        /// </summary>
        private Number GetOwnNumber(int userId, IpPbx.Web.Model.NumberType type)
        {
            // Takes the first number of that type in the facade's order, so with two voice numbers
            // only the first is returned.
            var number = libManager.GetPhoneClientFacade().GetNumbers(userId).FirstOrDefault(n => n.Type == type);
            return number == null ? new Number() : number.ToDomainNumber(userId);
        }

        /// <summary>
        /// Instant messaging is allowed when one of the user's signal relations carries it.
        /// </summary>
        public IMPolicy GetIMPolicy(int userId)
        {
            var relations = AdminFacade.GetSignalRelationsView(userId, null, null, out _, null, null);
            // Type holds signal kinds as bit flags: a relation whose Type has the instant
            // messaging bit set among others still counts, and a user without relations is not
            // allowed.
            return new IMPolicy
            {
                InstantMessagingAllowed = relations.Any(r => (r.Type & (int)TorveRia.Proxies.Admin.SignalType.InstantMessaging) != 0)
            };
        }

        public PresenceConfiguration GetUserPresenceConfiguration(int userId)
        {
            var phoneClientFacade = libManager.GetPhoneClientFacade();
            // Three separate facade reads build the answer: presence with its away and
            // do-not-disturb flags, the appointment text, and the view for the login device type.
            var awayText = phoneClientFacade.GetUserPresenceDataEx(userId, out bool isAway, out bool doNotDisturb, out var expiration);
            var appointmentText = phoneClientFacade.GetUserAppointmentText(userId, out var appointmentExpiration);
            var view = phoneClientFacade.GetPhoneClientConfigurationView(userId);
            // Absent expirations stay null through the ?. conversion to DateTime, and the view's
            // numeric login device type is cast straight to the enum.
            return new PresenceConfiguration
            {
                IsAway = isAway,
                DoNotDisturb = doNotDisturb,
                AwayText = awayText,
                Expiration = expiration?.DateTime,
                AppointmentText = appointmentText,
                AppointmentExpiration = appointmentExpiration?.DateTime,
                LoginDeviceType = (LoginDeviceType)view.LoginDeviceType
            };
        }
}
}
