/*
 * Builds a user's phone configuration from stored phone keys and device data. The phone's own keys
 * form module 0, and each configured key module gets an entry of its own. The copy path reads keys
 * from a source phone and refreshes speed-dial labels and numbers against the target user's speed
 * dials. It then drops phone keys beyond the target device's programmable key count. Module
 * updates first check that the module index exists, then stamp every key with that module and
 * write them through the phone keys provider. Device and type lookups throw NotFoundException when
 * nothing matches or the device belongs to another user.
 */
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.DataAnnotations;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.Proxies.Files;
using TorveRia.Proxies.PhoneClient;
using TorveRia.WSDcfFacade;
using System;
using System.Collections.Generic;
using System.Linq;
using PhoneKeyFunction = IpPbx.Configuration.Model.Entities.PhoneKeyFunction;
using DcfDeviceInfo = IpPbx.Configuration.Model.Info.DcfDeviceInfo;
using MacAddressAttribute = IpPbx.Configuration.Model.DataAnnotations.MacAddressAttribute;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public class PhoneConfigurationDP : DataProvider, IPhoneConfigurationDP
    {
        #region Private Constants

        /// <summary>
        /// Module number 0 stands for the keys on the phone itself. Attached key modules are
        /// numbered from FirstKeysModule up to the device's ConfiguredKeyModules.
        /// </summary>
        private const int PhoneKeysModule = 0;

        private const int FirstKeysModule = 1;

        #endregion

        #region Private Fields

        /// <summary>
        /// Reads and writes the keys of all modules of a device, keyed by user and hardware id.
        /// </summary>
        private readonly IPhoneKeysDP phoneKeysDataProvider;

        private readonly ISpeedDialsDP speedDialsProvider;

        #endregion

        #region Constructors and Destructors

        public PhoneConfigurationDP(DataProviderContext dpc, IPhoneKeysDP phoneKeysDataProvider, ISpeedDialsDP speedDialsProvider)
            : base(dpc)
        {
            this.phoneKeysDataProvider = phoneKeysDataProvider;
            this.speedDialsProvider = speedDialsProvider;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Loads every key of the phone across all modules in one call. The private overload then
        /// splits them by KeyModule.
        /// </summary>
        public UserDcfPhoneConfiguration GetPhoneConfiguration(UserDcfPhoneUniqueId phoneId)
        {
            IEnumerable<UserDcfPhoneKey> allPhoneKeys =
                phoneKeysDataProvider.GetPhoneKeys(phoneId.UserId, phoneId.HardwareId);

            return GetPhoneConfiguration(phoneId, allPhoneKeys);
        }

        /// <summary>
        /// Keys come from copyConfigFromPhoneId, while the device layout, type and ownership check
        /// come from phoneId. The result therefore describes the target phone filled with the
        /// source phone's keys.
        /// </summary>
        public UserDcfPhoneConfiguration GetPhoneConfigurationForCopy(
            UserDcfPhoneUniqueId phoneId, 
            UserDcfPhoneUniqueId copyConfigFromPhoneId)
        {
            IEnumerable<UserDcfPhoneKey> allPhoneKeys = GetCopiablePhoneKeys(phoneId, copyConfigFromPhoneId);

            return GetPhoneConfiguration(phoneId, allPhoneKeys);
        }

        private UserDcfPhoneConfiguration GetPhoneConfiguration(
            UserDcfPhoneUniqueId phoneId,
            IEnumerable<UserDcfPhoneKey> allPhoneKeys)
        {
            // Throws NotFoundException if the hardware id is unknown or registered to another
            // user, before any key is split.
            DcfDeviceInfo phone = GetDcfDevice(phoneId.UserId, phoneId.HardwareId);

            return new UserDcfPhoneConfiguration
                       {
                           Phone = GetDeviceInfo(phone.PhoneID, allPhoneKeys, PhoneKeysModule),
                           KeysModules = GetKeysModulesInfo(phone, allPhoneKeys),
                           MaxNumberOfKeyModules = phone.MaxNumberOfKeyModules.GetValueOrDefault(),
                           SupportedKeyModules = GetSupportedKeyModules(phone)
                       };
        }

        public void UpdateKeysModuleConfiguration(int userId, UserDcfModuleConfiguration moduleConfig)
        {
            // Runs before any key is touched, so an out-of-range module rejects the whole update.
            CheckModuleExists(userId, moduleConfig);

            // The lambda changes the incoming key objects themselves, and ToArray forces that to
            // happen once. A null InternalNumber is stored as an empty string.
            UserDcfPhoneKey[] keys = moduleConfig.Keys.Select(
                key =>
                    {
                        key.KeyModule = moduleConfig.KeysModule;
                        key.InternalNumber = key.InternalNumber ?? string.Empty;

                        return key;
                    }).ToArray();
            var keyConfiguration = new UserDcfPhoneKeysConfiguration { MacAddress = moduleConfig.MacAddress, Keys = keys };
            this.phoneKeysDataProvider.PutPhoneKeys(userId, keyConfiguration);
        }

        public void AddKeyModule(int userId, DcfModuleUpdateParameters dcfModuleParams)
        {
            this.DcfFacade.AddKeyModule(userId, dcfModuleParams.MacAddress, dcfModuleParams.KeyModule);
        }

        public void DeleteKeyModule(int userId, string macAddress, int keyModule)
        {
            this.DcfFacade.RemoveKeyModule(userId, macAddress, keyModule);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Once at least one module is attached, only the attached module's type is offered,
        /// uppercased, so a second module must match the first. With no modules attached, the
        /// device's full supported list is returned.
        /// </summary>
        private ICollection<string> GetSupportedKeyModules(DcfDeviceInfo phone)
        {
            if (phone.ConfiguredKeyModules > 0)
            {
                return new List<string> { phone.KeyModule.ToString().ToUpperInvariant() };
            }

            return phone.SupportedKeyModuleList;
        }

        private IEnumerable<UserDcfPhoneKey> GetCopiablePhoneKeys(
            UserDcfPhoneUniqueId phoneId,
            UserDcfPhoneUniqueId copyConfigFromPhoneId)
        {
            // Keys are sorted by KeyIndex before the speed-dial update and the filter run.
            var phoneKeys =
                this.phoneKeysDataProvider.GetPhoneKeys(copyConfigFromPhoneId.UserId, copyConfigFromPhoneId.HardwareId)
                    .OrderBy(key => key.KeyIndex)
                    .ToArray();

            // Only the elements of the array are changed here. Filtering happens afterwards,
            // against the target device.
            UpdateSpeedDialFields(phoneId.UserId, ref phoneKeys);
            return FilterKeysBySupportedDeviceConfig(phoneId.UserId, phoneId.HardwareId, phoneKeys);
        }

        private void UpdateSpeedDialFields(int userId, ref UserDcfPhoneKey[] phoneKeys)
        {
            // For userId 0, no speed dials are fetched and the limit is 100. Every speed-dial key
            // with an index up to 100 then gets the default label and an empty number.
            var speedDials = userId != 0 ? speedDialsProvider.GetSpeedDials(userId) : new DomainList<SpeedDial>();
            var phoneClientFacade = this.libManager.GetPhoneClientFacade();
            int maxSpeedDialsCount = userId != 0 ? phoneClientFacade.GetMaxNameKeyCount(userId) : 100;

            var localizedKeyFunctions = this.DcfFacade.GetLocalizedKeyFunctions(
                new List<DeviceKeyFunction> { DeviceKeyFunction.None, DeviceKeyFunction.SpeedDial });

            string emptyKeyLabel;
            // If no localization is returned for a function, TryGetValue leaves the label null.
            localizedKeyFunctions.TryGetValue(DeviceKeyFunction.None, out emptyKeyLabel);

            string speedDialKeyLabel;
            localizedKeyFunctions.TryGetValue(DeviceKeyFunction.SpeedDial, out speedDialKeyLabel);

            foreach (UserDcfPhoneKey phoneKey in phoneKeys.Where(x => x.Function == PhoneKeyFunction.SpeedDial))
            {
                // A key pointing past the target user's limit is turned into an empty key. For
                // example, with a limit of 50, a key with SpeedDialIndex 60 loses its function,
                // number and index.
                if (phoneKey.SpeedDialIndex > maxSpeedDialsCount)
                {
                    phoneKey.Function = PhoneKeyFunction.Empty;
                    phoneKey.Label = emptyKeyLabel;
                    phoneKey.SpeedDialNumber = string.Empty;
                    phoneKey.SpeedDialIndex = null;
                    continue;
                }

                // A null Results list, or no entry with the same index, falls through to the
                // default label and empty number.
                var speedDial = speedDials.Results?.FirstOrDefault(
                    speedDial => speedDial.Index == phoneKey.SpeedDialIndex);

                if (speedDial != null)
                {
                    // A speed dial without its own label shows the localized generic speed-dial
                    // label.
                    phoneKey.Label = speedDial.Label ?? speedDialKeyLabel;
                    phoneKey.SpeedDialNumber = speedDial.Number ?? string.Empty;
                }
                else
                {
                    // Speed dial not found in speed dials list, set defaults
                    phoneKey.Label = speedDialKeyLabel;
                    phoneKey.SpeedDialNumber = string.Empty;
                }
            }
        }

        /// <summary>
        /// Only module 0 keys are trimmed to the target's programmable key count. Key module keys
        /// are appended unchanged after them, but only if the device can take modules.
        /// </summary>
        private UserDcfPhoneKey[] FilterKeysBySupportedDeviceConfig(
            int userId, string hardwareId, UserDcfPhoneKey[] phoneKeys)
        {
            var phone = this.GetDcfDevice(userId, hardwareId);
            var phoneTypeInfo = GetDeviceTypeInfo(phone.PhoneID);

            var allModuleKeys = phoneKeys
                .Where(key => key.KeyModule == PhoneKeysModule)
                .OrderBy(key => key.KeyIndex)
                .ToList();

            var notSelectedModuleKeys = phoneKeys.Where(key => key.KeyModule != PhoneKeysModule);

            // With ProgrammableKeysCount 12, keys with KeyIndex up to and including 12 are kept.
            allModuleKeys = allModuleKeys.Where(key => key.KeyIndex <= phoneTypeInfo.ProgrammableKeysCount).ToList();

            // A null MaxNumberOfKeyModules does not equal 0, so in that case module keys are kept.
            if (phone.MaxNumberOfKeyModules == 0)
            {
                return allModuleKeys.ToArray();
            }

            // The result lists phone keys first, then module keys in their earlier KeyIndex order.
            allModuleKeys.AddRange(notSelectedModuleKeys);
            phoneKeys = allModuleKeys.ToArray();
            return phoneKeys;
        }

        /// <summary>
        /// Returns one entry per configured module, numbered from 1, all using the same module type
        /// id. For example, ConfiguredKeyModules 2 yields modules 1 and 2. With none configured,
        /// the list is empty.
        /// </summary>
        private ICollection<UserDcfDeviceInfo> GetKeysModulesInfo(DcfDeviceInfo phone, IEnumerable<UserDcfPhoneKey> allPhoneKeys)
        {
            var keysModules = new List<UserDcfDeviceInfo>();

            if (phone.ConfiguredKeyModules > 0)
            {
                // A null KeyModule gives an empty type id, which is passed to the type lookup as
                // is.
                string keyModule = phone.KeyModule.HasValue ? phone.KeyModule.Value.ToString().ToUpperInvariant() : string.Empty;

                for (int moduleIndex = FirstKeysModule; moduleIndex <= phone.ConfiguredKeyModules; moduleIndex++)
                {
                    keysModules.Add(GetDeviceInfo(keyModule, allPhoneKeys, moduleIndex));
                }
            }

            return keysModules;
        }

        private UserDcfDeviceInfo GetDeviceInfo(string deviceTypeId, IEnumerable<UserDcfPhoneKey> allPhoneKeys, int keysModule)
        {
            var phoneTypeInfo = GetDeviceTypeInfo(deviceTypeId);

            // ToList takes the matching keys once, so each entry holds its own list.
            IEnumerable<UserDcfPhoneKey> phoneKeys = allPhoneKeys.Where(key => key.KeyModule == keysModule).ToList();
            return new UserDcfDeviceInfo
                       {
                           DeviceTypeInfo = phoneTypeInfo,
                           Keys = phoneKeys,
                           KeysModule = keysModule
                       };
        }

        /// <summary>
        /// Module 0 is always accepted without any device lookup. Any other module must lie in
        /// 1..ConfiguredKeyModules of the device behind the MAC address, and GetDcfDevice also
        /// checks that the device belongs to userId.
        /// </summary>
        private void CheckModuleExists(int userId, UserDcfModuleConfiguration moduleConfig)
        {
            if (moduleConfig.KeysModule != PhoneKeysModule)
            {
                DcfDeviceInfo dcfDeviceInfo = this.GetDcfDevice(userId, MacAddressAttribute.FromMacAddressToHardwareId(moduleConfig.MacAddress));
                if (moduleConfig.KeysModule < FirstKeysModule || moduleConfig.KeysModule > dcfDeviceInfo.ConfiguredKeyModules)
                {
                    throw new NotFoundException(
                        string.Format(
                            "Could not find the keys module {0} for the device with MAC address {1} for user {2}",
                            moduleConfig.KeysModule,
                            moduleConfig.MacAddress,
                            userId));
                }
            }
        }

        private DcfDeviceInfo GetDcfDevice(int userId, string hardwareId)
        {
            var deviceInfo = this.DcfFacade.GetDcfDeviceInfo(hardwareId);
            // Both a missing device and one owned by a different user give the same
            // NotFoundException.
            if (deviceInfo == null || deviceInfo.UserId != userId)
            {
                throw new NotFoundException(string.Format("Could not find the device with hardwareId {0} for user {1}", hardwareId, userId));
            }

            return deviceInfo;
        }

        /// <summary>
        /// Scans the full list of generic vendor device types on every call, and the first type
        /// with a matching id wins. Each call also fetches localized names for that type's
        /// supported key functions.
        /// </summary>
        private DcfDeviceTypeInfo GetDeviceTypeInfo(string deviceId)
        {
            VendorDeviceInfo vendorDeviceInfo =
                this.DcfFacade.GetAllGenericVendorDeviceInfos().FirstOrDefault(type => type.DeviceTypeId == deviceId);

            if (vendorDeviceInfo == null)
            {
                throw new NotFoundException(string.Format("Could not find the device type: {0}", deviceId));
            }

            var localizedKeyFunctions = this.DcfFacade.GetLocalizedKeyFunctions(vendorDeviceInfo.SupportedKeyFunctions);

            var deviceTypeInfo = new DcfDeviceTypeInfo
            {
                DeviceTypeId = vendorDeviceInfo.DeviceTypeId,
                Fullname = vendorDeviceInfo.DeviceTypeName,
                PictureName = vendorDeviceInfo.PictureName,
                PictureFileId = GetDevicePictureFileId(vendorDeviceInfo.PictureName),
                ProgrammableKeysCount = vendorDeviceInfo.ProgrammableKeysCount,
                SupportedKeyFunctions = vendorDeviceInfo.SupportedKeyFunctions,
                LocalizedKeyFunctions = localizedKeyFunctions
            };

            return deviceTypeInfo;
        }

        /// <summary>
        /// Uses the first system-default file of type DcfVendorPhoneImage found for the picture
        /// name. If none is found, Guid.Empty is returned.
        /// </summary>
        private Guid GetDevicePictureFileId(string pictureName)
        {
            FilesFacade filesFacade = this.libManager.GetFilesFacade();
            var fileid = Guid.Empty;

            FileListPrimaryCollection fileListCollection = filesFacade.GetFileList(
                pictureName,
                FileScope.SystemDefault,
                new[] { "DcfVendorPhoneImage" },
                0,
                false);

            if (fileListCollection.Count > 0)
            {
                fileid = fileListCollection[0].FileID;
            }

            return fileid;
        }
        #endregion
    }
}
