/*
 * Gathers the per-user data providers and user-scoped operations behind one interface. Most
 * methods take the userId of the user they act on, and GetCurrentUserId supplies the current
 * user's id for those calls. Several settings come in Get/Set or Get/Put pairs that exchange one
 * whole configuration object, such as redial, caller list and self configuration.
 */
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using IpPbx.Rest.Domain.DataProviders.UserDataProviders;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia;
using System.Collections.Generic;
using System.IO;

namespace IpPbx.Rest.Domain.DataProviders
{
    public interface IUserDataProvider
    {
        // DataProviders
        ISecurityDP Security { get; }
        IVoicemailDP Voicemail { get; }
        ICtiDP Cti { get; }
        ICallConfigurationDP CallConfiguration { get; }
        IForwardingConfigurationDP ForwardingConfigurations { get; }
        IFeaturesDP Features { get; }
        /// <summary>
        /// Groups, Relations and FunctionalPermissions are qualified with UserDataProviders because
        /// TenantDataProviders, also imported here, declares interfaces with the same names.
        /// </summary>
        UserDataProviders.IGroupsDP Groups { get; }
        IUserInfoDP UserInfo { get; }
        UserDataProviders.IRelationsDP Relations { get; }
        UserDataProviders.IFunctionalPermissionsDP FunctionalPermissions { get; }
        IRolesDP Roles { get; }
        ISecretariateDP Secretariate { get; }
        IFaxForwardingDP FaxForwarding { get; }
        ILineKeyDP LineKey { get; }
        IClientPreferencesDP ClientPreferences { get; }
        ISpeedDialsDP SpeedDials { get; }
        IButtonsDP Buttons { get; }
        IPhoneKeysDP PhoneKeys { get; }
        IPhoneConfigurationDP PhoneConfigurations { get; }
        IUserPhonebookDP UserPhonebook { get; }
        IVelvodexPhoneDP VelvodexPhone { get; }
        IUserShorcutDP UserShortcut { get; }
        IImageAssetDP ImageAsset { get; }
        IMobileConfigurationDP MobileConfiguration { get; }
        IPersonalPhonebookDP PersonalPhonebook { get; }
        ICallIntrusionDP CallIntrusion { get; }
        /// <summary>
        /// UserFiles has the same IFilesDP type as the tenant provider's Files property.
        /// </summary>
        IFilesDP UserFiles { get; }
        IWebExtensionDP WebExtensions { get; }
        ILocationDP Locations { get; }

        Tenant GetTenantInfo(int userId);
        int GetCurrentUserId();
        /// <summary>
        /// Unlike the methods around it, HasRole takes no user id and checks a single BuildInRoles
        /// value.
        /// </summary>
        bool HasRole(TorveRia.WSPhoneClientFacade.BuildInRoles role);
        UserHomeScreenInfo GetHomeScreenInfo(int userId);
        /// <summary>
        /// The returned stream carries the avatar image and the out parameter carries its file
        /// name; PutAvatarBitmap takes a file name and stream in the same way and returns a Guid.
        /// </summary>
        Stream GetAvatarBitmap(int userId, out string filename);
        System.Guid PutAvatarBitmap(int userId, string fileName, Stream stream);
        ICollection<DcfDeviceInfo> GetDevices(int userId);
        void SetDeviceModules(int userId, DcfModuleUpdateParameters paramaters);
        List<Number> GetOwnNumbers(int userId);
        UserSelfConfiguration GetUserSelfConfiguration(int userId);
        void PutUserSelfConfiguration(int userId, UserSelfConfiguration configuration);
        RedialConfiguration GetRedialConfiguration(int userId);
        void SetRedialConfiguration(int userId, RedialConfiguration configuration);
        CallerListConfiguration GetCallerListConfiguration(int userId);
        void SetCallerListConfiguration(int userId, CallerListConfiguration configuration);
        Number GetVoiceNumber(int userId);
        Number GetFaxNumber(int userId);
        IMPolicy GetIMPolicy(int userId);
        PresenceConfiguration GetUserPresenceConfiguration(int userId);
    }
}
