/*
 * Declares client-side shapes of the server's device, phone type, call and client settings models,
 * filled from or sent as JSON by the request classes. The enums are numbered by position from
 * zero, so their first member is each one's default. Nullable members can tell an absent value
 * apart; plain ones keep their default, 0, false or null, when the JSON lacks them.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    // Client copies of the server's user models that the requests name and no other file defines.

    public enum DcfKeyModule
    {
        /// <summary>
        /// None is 0 and the default; the others follow as 1, 2 and 3 in this order.
        /// </summary>
        None,
        Exp40,
        Exp50,
        Exp55,
    }

    public enum VendorType
    {
        /// <summary>
        /// Unknown is 0, so a device whose vendor is not set reads as Unknown.
        /// </summary>
        Unknown,
        SecondVendorPhone,
        Ascom,
    }

    public enum DefaultMediaEncryptionType
    {
        /// <summary>
        /// None is 0, so both encryption settings of CallConfiguration read None when not set.
        /// </summary>
        None,
        Preferred,
        Mandatory
    }

    /// <summary>
    /// A desk phone, DECT base station or handset as the server reports it.
    /// </summary>
    public class DcfDeviceInfo
    {
        public DcfDeviceType DcfDeviceType { get; set; }
        public string BaseProvisioningUrl { get; set; }
        public string DeviceTypeId { get; set; }
        public string FirmwareVersion { get; set; }
        public bool FirmwareUpdateEnabled { get; set; }
        /// <summary>
        /// Nullable, unlike in DcfModuleUpdateParameters, so a device without key module
        /// information stays null here.
        /// </summary>
        public DcfKeyModule? KeyModule { get; set; }
        public int ConfiguredKeyModules { get; set; }
        public int MaxNumberOfKeyModules { get; set; }
        public List<string> SupportedKeyModules { get; set; }
        public string LocalProxyAddressEncoded { get; set; }
        public string MacAddress { get; set; }
        public string Ipei { get; set; }
        public string HardwareId { get; set; }
        public string Name { get; set; }
        public string DeviceName { get; set; }
        public string Number { get; set; }
        public string PhoneID { get; set; }
        public string Pin { get; set; }
        public string UserPin { get; set; }
        public ProvisioningEventType? ProvisioningEvent { get; set; }
        public ProvisioningProtocol ProvisioningProtocol { get; set; }
        public string SipUserId { get; set; }
        /// <summary>
        /// Plain int, so a missing user id reads as 0; Unassigned is a separate flag.
        /// </summary>
        public int UserId { get; set; }
        public bool Unassigned { get; set; }
        public string DectSystemMasterMacAddress { get; set; }
        /// <summary>
        /// DECT members are nullable and stay null for devices the answer gives no DECT data for.
        /// </summary>
        public int? DectSystemId { get; set; }
        public string DectSystemName { get; set; }
        public bool? MasterBase { get; set; }
        public int DeviceId { get; set; }
        public VendorType VendorType { get; set; }
        public OpenVpnConfigState OpenVpnConfigState { get; set; }
        public bool SupportsOpenVpn { get; set; }
        public string Sari { get; set; }
        public bool? IsSariRequired { get; set; }
        public int? MaxBaseStations { get; set; }
        public int? MaxHandsets { get; set; }
        public string CanBeMixedWith { get; set; }
    }

    /// <summary>
    /// Sent to change a device's key modules: the server finds the device by MacAddress and updates
    /// only KeyModule and ConfiguredKeyModules, failing for a device of another user.
    /// </summary>
    public class DcfModuleUpdateParameters
    {
        public string MacAddress { get; set; }
        public int ConfiguredKeyModules { get; set; }
        /// <summary>
        /// Not nullable, so KeyModule is None unless set.
        /// </summary>
        public DcfKeyModule KeyModule { get; set; }
    }

    /// <summary>
    /// A phone type; the key functions are their names, and LocalizedKeyFunctions is the JSON
    /// object of name and label that the portal reads as text.
    /// </summary>
    public class DcfDeviceTypeInfo
    {
        public string DeviceTypeId { get; set; }
        public string Fullname { get; set; }
        public string PictureName { get; set; }
        /// <summary>
        /// Guid.Empty when the answer lacks a picture file id.
        /// </summary>
        public Guid PictureFileId { get; set; }
        public int ProgrammableKeysCount { get; set; }
        public string[] SupportedKeyFunctions { get; set; }
        public object LocalizedKeyFunctions { get; set; }
    }

    public class CtiConfiguration
    {
        /// <summary>
        /// The nullable flags here are null when not given, which is not the same as false.
        /// </summary>
        public bool? IsDeliveryTo3pccEnabled { get; set; }
        public string ControlledNumber { get; set; }
        public bool? UseAsSystemPhone { get; set; }
    }

    public class CallConfiguration
    {
        /// <summary>
        /// Profile ids are plain ints, so a missing one reads as 0.
        /// </summary>
        public int CallingRightsProfileId { get; set; }
        public string CallingRightsProfileName { get; set; }
        public bool? IsOwnNumberSuppressed { get; set; }
        public bool? IsSecondCallEnabled { get; set; }
        public bool? IsRedialImmediatelyEnabled { get; set; }
        /// <summary>
        /// Two separate encryption settings, one default and one server, each None when missing.
        /// </summary>
        public DefaultMediaEncryptionType DefaultMediaEncryptionType { get; set; }
        public DefaultMediaEncryptionType ServerMediaEncryptionType { get; set; }
        public string PreSharedKey { get; set; }
        public bool HasPreSharedKey { get; set; }
        public string[] UserIntrusionNumbers { get; set; }
        public int AdminProfileId { get; set; }
        public string AdminProfileName { get; set; }
        public string UserEmail { get; set; }
        public string UserComment { get; set; }
    }

    public class ClientPreferences
    {
        public VelvodexItConfiguration VelvodexIt { get; set; }
        public UserListsConfiguration UserLists { get; set; }
        public UserLoginDeviceSettings LoginDevice { get; set; }
        public UserRecordingSettings ConversationRecording { get; set; }
        public SkinSettings Skins { get; set; }
        public UserRingingSettings Ringing { get; set; }
        /// <summary>
        /// Ringing sounds come as an array, null when absent.
        /// </summary>
        public UserRingingSoundInfo[] RingingSounds { get; set; }
    }

    public class CallSignaling
    {
        public bool IsOwnNumberSuppressed { get; set; }
        public bool IsSecondCallEnabled { get; set; }
        public bool TransferOnHookOn { get; set; }
    }

    public class CallIntrusionInfo
    {
        public int NumberId { get; set; }
        public string Number { get; set; }
        public string UserName { get; set; }
    }

    public class ButtonsConfiguration
    {
        public int MaxLineKeysCount { get; set; }
        public int MaxSpeedDialsCount { get; set; }
    }

    public class ButtonsImportParameters
    {
        public string FileName { get; set; }
        public bool includeSpeedDials { get; set; }
        public bool includeShortcuts { get; set; }
    }
}
