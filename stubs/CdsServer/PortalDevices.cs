// Stand-in for the configuration server: a stored phone's settings changed and the phone moved
// to another user, its programmable keys and key modules, and the device types of the installed
// vendor packages with their key functions (DcfService), as the portal's desk phone and DECT
// screens and the REST API's hardphone and phone key routes ask for them, on the store's phones.
// The store holds no device types until one is stored (CDS/Dcf/VendorDevices); a key function's
// label is its name.
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Entities;
using TorveRia.WSDcfFacade;
using TorveRia.WSUser;
using InternalNumber = TorveRia.WSInternalNumber;

namespace CdsServer
{
    public partial class DcfService
    {
        /// <summary>
        /// The phone's firmware update flag and number of key modules are set, its key module, name,
        /// DECT system, phone type and supported key modules where they are given.
        /// </summary>
        public DcfDeviceInfo UpdateDcfDevice(string hardwareId, UpdateDcfDeviceParameters parameters)
        {
            DcfDeviceInfo device = Device(hardwareId);
            if (parameters.DectSystemId.HasValue)
                m_Store.DectSystems.Get(parameters.DectSystemId.Value);
            device.FirmwareUpdateEnabled = parameters.FirmwareUpdateEnabled;
            device.ConfiguredKeyModules = parameters.ConfiguredKeyModules;
            device.KeyModule = parameters.KeyModule ?? device.KeyModule;
            device.DeviceName = parameters.DeviceName ?? device.DeviceName;
            device.DectSystemId = parameters.DectSystemId; // none given: the phone leaves its DECT system (revoking a base station)
            device.PhoneID = parameters.PhoneId ?? device.PhoneID;
            device.MaxNumberOfKeyModules = parameters.MaxNumberOfKeyModules ?? device.MaxNumberOfKeyModules;
            device.SupportedKeyModules = parameters.SupportedKeyModules ?? device.SupportedKeyModules;
            return WithSystemNames(m_Store.Devices.Save(device))[0];
        }

        /// <summary>A phone of one user (0: the pool) given to another, with that user's name and first internal number.</summary>
        public void MoveDcfDeviceToUser(int fromUserId, string hardwareId, int toUserId)
        {
            DcfDeviceInfo device = Device(hardwareId, fromUserId);
            TUserEnum.TUserEntry user = toUserId == 0 ? new TUserEnum.TUserEntry() : m_Store.Users.Get(toUserId);
            InternalNumber.TInternalNumberEnum.TInternalNumberEntry number = m_Store.InternalNumbers.Where(n => n.m_UserID == toUserId && toUserId != 0).FirstOrDefault();
            device.UserId = toUserId;
            device.Name = user.m_Name;
            device.Number = number != null ? number.m_Number : null;
            m_Store.Devices.Save(device);
        }
    
        /// <summary>The device types of the installed vendor packages.</summary>
        public VendorDeviceInfo[] GetAllGenericVendorDeviceInfos()
        {
            return m_Store.Item("CDS/Dcf/VendorDevices", new List<VendorDeviceInfo>()).ToArray();
        }

        /// <summary>Each key function with its label.</summary>
        public Dictionary<DeviceKeyFunction, string> GetLocalizedKeyFunctions(DeviceKeyFunction[] deviceKeyFunctions)
        {
            return (deviceKeyFunctions ?? new DeviceKeyFunction[0]).Distinct().ToDictionary(f => f, f => f.ToString());
        }

        /// <summary>The key functions of a phone type (of any culture), each with its name as its label.</summary>
        public DcfPhoneKeyFunctionInfo[] GetPhoneKeyFunctions(string culture, string phoneId)
        {
            VendorDeviceInfo type = GetAllGenericVendorDeviceInfos().FirstOrDefault(t => t.DeviceTypeId == phoneId);
            if (type == null)
                throw CdsFault.NotFound("Device type", phoneId);
            return type.SupportedKeyFunctions.Select(f => new DcfPhoneKeyFunctionInfo
            {
                Culture = culture, Function = (PhoneKeyFunction)Enum.Parse(typeof(PhoneKeyFunction), f.ToString()), DefaultLabel = f.ToString(), Description = f.ToString()
            }).ToArray();
        }

        /// <summary>The phone's keys (of the phone, module 0, and of its key modules), a speed dial's with the number of the owner's speed dial.</summary>
        public DcfDevicePhoneKeyConfiguration[] GetDcfDevicePhoneKeyConfigurationByMacAddress(string hardwareId)
        {
            DcfDeviceInfo device = Device(hardwareId);
            TorveRia.WSPhoneClientFacade.NameKeyListEntry[] speedDials = m_Store.UserItem(device.UserId, "NameKeys", new TorveRia.WSPhoneClientFacade.NameKeyListEntry[0]);
            return Keys(device).Select(k => new DcfDevicePhoneKeyConfiguration
            {
                DeviceID = device.DeviceId, KeyModule = k.KeyModule, KeyIndex = k.KeyIndex, Function = k.Function, Label = k.Label, SpeedDialIndex = k.SpeedDialIndex, InternalNumber = k.InternalNumber,
                DialNumber = speedDials.Where(d => d.NameKeyNumber == k.SpeedDialIndex).Select(d => d.DialNumber).FirstOrDefault()
            }).ToArray();
        }

        /// <summary>The given keys are stored in place of the phone's keys of the same module and index.</summary>
        public bool PutPhoneKeyConfiguration(int userId, string hardwareId, UserDcfPhoneKey[] keyConfig)
        {
            DcfDeviceInfo device = Device(hardwareId, userId);
            List<UserDcfPhoneKey> keys = Keys(device).Where(k => !keyConfig.Any(c => c.KeyModule == k.KeyModule && c.KeyIndex == k.KeyIndex)).ToList();
            foreach (UserDcfPhoneKey key in keyConfig)
                key.DeviceId = device.DeviceId;
            keys.AddRange(keyConfig);
            m_Store.SetItem(KeysItem(device), keys.OrderBy(k => k.KeyModule).ThenBy(k => k.KeyIndex).ToList());
            return true;
        }

        /// <summary>One more key module of the phone's type; a phone takes modules of one type only, up to its most.</summary>
        public void AddKeyModule(int userId, string hardwareId, DcfKeyModule module)
        {
            DcfDeviceInfo device = Device(hardwareId, userId);
            int configured = device.ConfiguredKeyModules.GetValueOrDefault();
            if (module == DcfKeyModule.None || (configured > 0 && device.KeyModule != module) || configured >= device.MaxNumberOfKeyModules.GetValueOrDefault()
                || !device.SupportedKeyModuleList.Contains(module.ToString(), StringComparer.OrdinalIgnoreCase))
                throw new CdsFault("SArgumentException", string.Format("Key module {0} cannot be added to device {1}.", module, hardwareId));
            device.KeyModule = module;
            device.ConfiguredKeyModules = configured + 1;
            m_Store.Devices.Save(device);
        }

        /// <summary>A key module (1-based) removed with its keys; the keys of the modules after it move up one module.</summary>
        public void RemoveKeyModule(int userId, string hardwareId, int keyModuleToRemove)
        {
            DcfDeviceInfo device = Device(hardwareId, userId);
            if (keyModuleToRemove < 1 || keyModuleToRemove > device.ConfiguredKeyModules.GetValueOrDefault())
                throw CdsFault.NotFound("Key module", keyModuleToRemove);
            List<UserDcfPhoneKey> keys = Keys(device).Where(k => k.KeyModule != keyModuleToRemove).ToList();
            foreach (UserDcfPhoneKey key in keys.Where(k => k.KeyModule > keyModuleToRemove))
                key.KeyModule--;
            m_Store.SetItem(KeysItem(device), keys);
            device.ConfiguredKeyModules--;
            if (device.ConfiguredKeyModules == 0)
                device.KeyModule = DcfKeyModule.None;
            m_Store.Devices.Save(device);
        }

        /// <summary>The stored phone (of this user, when one is named).</summary>
        private DcfDeviceInfo Device(string hardwareId, int? userId = null)
        {
            DcfDeviceInfo device = Find(hardwareId);
            if (device == null || (userId.HasValue && device.UserId != userId))
                throw CdsFault.NotFound("Device", hardwareId);
            return device;
        }

        private static string KeysItem(DcfDeviceInfo device) { return "CDS/Dcf/Keys/" + device.DeviceId; }

        private List<UserDcfPhoneKey> Keys(DcfDeviceInfo device) { return m_Store.Item(KeysItem(device), new List<UserDcfPhoneKey>()); }
    }
}
