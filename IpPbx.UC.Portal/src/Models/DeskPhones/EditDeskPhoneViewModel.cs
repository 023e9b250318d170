/*
 * Models the desk phone edit page as one base phone plus its attached key modules, each a
 * UserDcfKeysModuleViewModel. Each Set and Populate method pushes a value into the phone and every
 * module through UpdateModuleViewModels. They must therefore run after Phone and KeysModules are
 * assigned, and a module added later misses earlier updates. PhoneKeyFunctions maps function codes
 * to localized labels, and UserDeskPhonesViewModel bundles the per-user device page models.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Users;

namespace IpPbx.UC.Portal.Models.DeskPhones
{
    public class EditDeskPhoneViewModel
    {
        #region Properties

        public UserDcfKeysModuleViewModel Phone { get; set; }

        public IEnumerable<UserDcfKeysModuleViewModel> KeysModules { get; set; }

        public int MaxNumberOfKeyModules { get; set; }

        [Display(Name = "EditDeskPhone_SupportedKeyModules", ResourceType = typeof(Resources.Resources))]
        public IEnumerable<string> SupportedKeyModules { get; set; }

        /// <summary>
        /// True only when the user may add modules, the device supports at least one module type,
        /// and fewer modules exist than allowed. For example, 2 of 3 gives true and 3 of 3 gives
        /// false. If HasAccess is false, the other two checks are not evaluated.
        /// </summary>
        public bool AddKeyModuleTabAvailable => AddModuleAction.HasAccess &&
                                                SupportedKeyModules.Any() &&
                                                KeysModules.Count() < MaxNumberOfKeyModules;

        public bool PhoneConfigurationTabSelected { get; set; }

        public string ParentPageUrl { get; set; }

        public string NotificationMessage { get; set; }

        #endregion

        #region Public methods

        public void SetUSerId(int userId)
        {
            UpdateModuleViewModels(keysModule =>
            {
                keysModule.UserId = userId;
            });
        }

        public void SetMacAddress(string macAddress)
        {
            UpdateModuleViewModels(keysModule =>
            {
                keysModule.MacAddress = macAddress;
            });
        }

        public void PopulateLocalizedFunctionKeyNames()
        {
            // Builds a separate label list for each module from that module's own DeviceTypeInfo,
            // which must be set.
            UpdateModuleViewModels(keysModule => { keysModule.LocalizedFunctionKeyNames = GetLocalizedFunctionKeyNames(keysModule); });
        }

        /// <summary>
        /// Turns each supported function code into a value and label pair. ToList builds the labels
        /// once instead of on every enumeration.
        /// </summary>
        private IEnumerable<LocalizedEnum<string>> GetLocalizedFunctionKeyNames(UserDcfKeysModuleViewModel keysModule)
        {
            var phoneKeyFunctions = new PhoneKeyFunctions();
            return keysModule.DeviceTypeInfo.SupportedKeyFunctions.Select(key => new LocalizedEnum<string>
            {
                Value = key,
                Label = phoneKeyFunctions.GetLocalizedFunction(key)
            }).ToList();
        }

        public void SetUserSpeedDials(IEnumerable<SpeedDialItemViewModel> userSpeedDials)
        {
            UpdateModuleViewModels(keysModule =>
            {
                keysModule.UserSpeedDials = userSpeedDials;
            });
        }

        /// <summary>
        /// Adds a default key for each index from 1 to ProgrammableKeysCount that has no key yet,
        /// leaving existing keys untouched. For example, with 4 keys and keys 1 and 3 configured,
        /// keys 2 and 4 are added with function None. New keys are appended, so Keys is not ordered
        /// by index afterwards.
        /// </summary>
        public void PopulateEmptyPhoneKeys()
        {
            UpdateModuleViewModels(keysModule =>
            {
                for (var index = 1; index <= keysModule.DeviceTypeInfo.ProgrammableKeysCount; index++)
                {
                    if (!keysModule.Keys.Any(phoneKey => phoneKey.KeyIndex == index))
                    {
                        keysModule.Keys.Add(new UserDcfPhoneKeyViewModel(keysModule.KeysModule, index));
                    }
                }
            });
        }

        public ActionInfo UpdateConfigurationAction { get; private set; }

        public ActionInfo LoadConfigurationAction { get; private set; }

        public ActionInfo AddModuleAction { get; set; }

        /// <summary>
        /// Only the HasAccess flag reaches the modules, whereas SetLoadConfigurationAction hands
        /// them the whole action.
        /// </summary>
        public void SetUpdateConfigurationAction(ActionInfo updateConfigurationAction)
        {
            UpdateConfigurationAction = updateConfigurationAction;
            UpdateModuleViewModels(keysModule =>
            {
                keysModule.CanUpdateConfiguration = updateConfigurationAction.HasAccess;
            });
        }

        public void SetLoadConfigurationAction(ActionInfo loadConfigurationAction)
        {
            LoadConfigurationAction = loadConfigurationAction;
            UpdateModuleViewModels(keysModule =>
            {
                keysModule.LoadConfigurationAction = loadConfigurationAction;
            });
        }

        public void SetInitializeCopyAction(ActionInfo initializeCopyAction)
        {
            UpdateModuleViewModels(keysModule =>
            {
                keysModule.InitializeCopyAction = initializeCopyAction;
            });
        }

        public void SetDeleteModuleAction(ActionInfo deleteModuleAction)
        {
            UpdateModuleViewModels(keysModule =>
            {
                keysModule.DeleteModuleAction = deleteModuleAction;
            });
        }

        public void SetSpeedDialEditAction(ActionInfo speedDialEditAction)
        {
            UpdateModuleViewModels(keysModule =>
            {
                keysModule.EditSpeedDialAction = speedDialEditAction;
            });
        }

        #endregion


        #region private methods

        /// <summary>
        /// Applies one change to the base phone and then to each key module, skipping whichever is
        /// null. If both are null, it does nothing. A change sticks only if KeysModules yields the
        /// same objects on every enumeration, as a list does.
        /// </summary>
        private void UpdateModuleViewModels(System.Action<UserDcfKeysModuleViewModel> updateAction)
        {
            if (Phone != null)
            {
                updateAction(Phone);
            }
            if (KeysModules != null)
            {
                foreach (var keysModule in KeysModules)
                {
                    updateAction(keysModule);
                }
            }
        }
        #endregion
    }

    #region support classes

    /// <summary>
    /// Names the key function codes. LabelDefault is the only constant missing from the label map;
    /// it serves as a new key's default label.
    /// </summary>
    public class PhoneKeyFunctions
    {
        public const string None = "None";
        public const string LabelDefault = "No function";
        public const string SpeedDial = "SpeedDial";
        public const string Redial = "Redial";
        public const string Mute = "Mute";
        public const string RingerOff = "RingerOff";
        public const string Hold = "Hold";
        public const string CallTransfer = "CallTransfer";
        public const string Conference = "Conference";
        public const string Headset = "Headset";
        public const string DoNotDisturb = "DoNotDisturb";
        public const string CallPickup = "CallPickup";

        /// <summary>
        /// Falls back to the code itself, so an unknown code such as "Park" is shown as "Park". A
        /// null code throws from the dictionary lookup.
        /// </summary>
        public string GetLocalizedFunction(string keyFunction)
        {
            return localizedPhoneKeyFunctions.ContainsKey(keyFunction) ?
                localizedPhoneKeyFunctions[keyFunction] :
                keyFunction;
        }

        private readonly Dictionary<string, string> localizedPhoneKeyFunctions = new Dictionary<string, string>
        {
            { None, Resources.Resources.PhoneKeyFunctions_None },
            { SpeedDial, Resources.Resources.PhoneKeyFunctions_SpeedDial },
            { Redial, Resources.Resources.PhoneKeyFunctions_Redial },
            { Mute, Resources.Resources.PhoneKeyFunctions_Mute },
            { RingerOff, Resources.Resources.PhoneKeyFunctions_RingerOff },
            { Hold, Resources.Resources.PhoneKeyFunctions_Hold },
            { CallTransfer, Resources.Resources.PhoneKeyFunctions_CallTransfer },
            { Conference, Resources.Resources.PhoneKeyFunctions_Conference },
            { Headset, Resources.Resources.PhoneKeyFunctions_Headset },
            { DoNotDisturb, Resources.Resources.PhoneKeyFunctions_DoNotDisturb },
            { CallPickup, Resources.Resources.PhoneKeyFunctions_CallPickup }
        };
    }

    /// <summary>
    /// KeysModule is the module number copied into every key that PopulateEmptyPhoneKeys creates
    /// for this set.
    /// </summary>
    public class UserDcfKeysModuleViewModel
    {
        #region Properties

        public ICollection<UserDcfPhoneKeyViewModel> Keys { get; set; }

        public DcfDeviceTypeInfo DeviceTypeInfo { get; set; }

        public int KeysModule { get; set; }

        public int UserId { get; set; }

        public string MacAddress { get; set; }

        public IEnumerable<LocalizedEnum<string>> LocalizedFunctionKeyNames { get; set; }

        public IDictionary<string, string> LocalizedFunctionKeyLabels { get; set; }

        public IEnumerable<SpeedDialItemViewModel> UserSpeedDials { get; set; }

        public bool CanUpdateConfiguration { get; set; }

        public ActionInfo LoadConfigurationAction { get; set; }

        public ActionInfo InitializeCopyAction { get; set; }

        public ActionInfo DeleteModuleAction { get; set; }

        public ActionInfo EditSpeedDialAction { get; set; }
        #endregion
    }

    /// <summary>
    /// Bundles one user's desk phone page model, phone credentials and DECT handsets.
    /// </summary>
    public class UserDeskPhonesViewModel
    {
        #region Properties

        public DeskPhonesPageViewModel CertifiedPhonesModel { get; set; }
        public VelvodexPhoneCredentialsViewModel VelvodexPhoneCredentials { get; set; }
        /// <summary>The user's DECT handsets, as the combined devices page shows them beside the desk phones.</summary>
        public Devices.Dect.DectHandsetsPageViewModel DectHandsets { get; set; }

        #endregion

    }
    #endregion


}
