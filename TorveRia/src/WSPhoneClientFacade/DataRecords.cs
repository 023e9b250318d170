// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSPhoneClientFacade
{
    [DataContract(Name = "NameKeyList", Namespace = Transport.Namespace)]
    public partial class NameKeyList
    {
        /// <summary>
        /// No member of this contract sets an Order, so the DataContractSerializer writes the
        /// members sorted by name, not in declaration order. Adding or renaming a member changes
        /// where it falls in the element sequence.
        /// </summary>
        [DataMember]
        public System.DateTime Created { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// Unlike Created and Updated, this stamp is nullable. An absent or nil element leaves it
        /// null, while a missing non-nullable stamp reads as default(DateTime).
        /// </summary>
        [DataMember]
        public System.DateTime? Imported { get; set; }

        [DataMember]
        public int MaxNameKeyCount { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// An empty array and a missing element differ on the wire. A missing element deserializes
        /// to null, so readers must handle both a null array and an empty one.
        /// </summary>
        [DataMember]
        public NameKeyListEntry[] NameKeyListEntries { get; set; }

        [DataMember]
        public System.DateTime Updated { get; set; }

        [DataMember]
        public int UserID { get; set; }
    }

    [DataContract(Name = "NameKeyListEntry", Namespace = Transport.Namespace)]
    public partial class NameKeyListEntry
    {
        /// <summary>
        /// The wire element is named "Apply" while the property is ApplyText. The property can be
        /// renamed freely, but the Name argument must keep matching the service contract.
        /// </summary>
        [DataMember(Name = "Apply")]
        public string ApplyText { get { return applyTextField; } set { applyTextField = value; Changed(); } }
        /// <summary>
        /// The backing fields carry no DataMember, so the serializer goes through the properties.
        /// Every member read during deserialization therefore runs its setter and calls Changed().
        /// </summary>
        private string applyTextField;

        /// <summary>
        /// Each setter stores the value first and then calls Changed(). It never compares against
        /// the old value, so assigning the same value again still calls Changed().
        /// </summary>
        [DataMember]
        public int? Command { get { return commandField; } set { commandField = value; Changed(); } }
        private int? commandField;

        /// <summary>
        /// This is a plain bool, while the hotkey flags are bool?. A missing element reads false
        /// here but null for those, so only the nullable flags can represent "not set".
        /// </summary>
        [DataMember]
        public bool DeleteForDial { get { return deleteForDialField; } set { deleteForDialField = value; Changed(); } }
        private bool deleteForDialField;

        [DataMember]
        public bool DialImmediately { get { return dialImmediatelyField; } set { dialImmediatelyField = value; Changed(); } }
        private bool dialImmediatelyField;

        [DataMember]
        public string DialNumber { get { return dialNumberField; } set { dialNumberField = value; Changed(); } }
        private string dialNumberField;

        [DataMember]
        public bool DirectCall { get { return directCallField; } set { directCallField = value; Changed(); } }
        private bool directCallField;

        [DataMember]
        public bool? HotkeyAlt { get { return hotkeyAltField; } set { hotkeyAltField = value; Changed(); } }
        private bool? hotkeyAltField;

        [DataMember]
        public bool? HotkeyCtrl { get { return hotkeyCtrlField; } set { hotkeyCtrlField = value; Changed(); } }
        private bool? hotkeyCtrlField;

        [DataMember]
        public bool? HotkeyShift { get { return hotkeyShiftField; } set { hotkeyShiftField = value; Changed(); } }
        private bool? hotkeyShiftField;

        [DataMember]
        public int? IpPbxEntityID { get { return ipPbxEntityIDField; } set { ipPbxEntityIDField = value; Changed(); } }
        private int? ipPbxEntityIDField;

        /// <summary>
        /// If the element is missing, this member keeps the zero value of the enum type, because no
        /// constructor or initializer runs during deserialization.
        /// </summary>
        [DataMember]
        public TorroTia.Enums.QualilifiedEntityType IpPbxEntityType { get { return ipPbxEntityTypeField; } set { ipPbxEntityTypeField = value; Changed(); } }
        private TorroTia.Enums.QualilifiedEntityType ipPbxEntityTypeField;

        [DataMember]
        public int? IpPbxSelectedNumberID { get { return ipPbxSelectedNumberIDField; } set { ipPbxSelectedNumberIDField = value; Changed(); } }
        private int? ipPbxSelectedNumberIDField;

        [DataMember]
        public TorroTia.Enums.QualilifiedEntityNumberType IpPbxSelectedNumberType { get { return ipPbxSelectedNumberTypeField; } set { ipPbxSelectedNumberTypeField = value; Changed(); } }
        private TorroTia.Enums.QualilifiedEntityNumberType ipPbxSelectedNumberTypeField;

        [DataMember]
        public int? IpPbxSiteID { get { return ipPbxSiteIDField; } set { ipPbxSiteIDField = value; Changed(); } }
        private int? ipPbxSiteIDField;

        /// <summary>
        /// KeyCode and ScanCode are independent nullable ints, and nothing in this class ties one
        /// to the other.
        /// </summary>
        [DataMember]
        public int? KeyCode { get { return keyCodeField; } set { keyCodeField = value; Changed(); } }
        private int? keyCodeField;

        [DataMember]
        public string Label { get { return labelField; } set { labelField = value; Changed(); } }
        private string labelField;

        /// <summary>
        /// This is non-nullable, so an entry deserialized without this element gets number 0.
        /// </summary>
        [DataMember]
        public int NameKeyNumber { get { return nameKeyNumberField; } set { nameKeyNumberField = value; Changed(); } }
        private int nameKeyNumberField;

        [DataMember]
        public string PluginContactID { get { return pluginContactIDField; } set { pluginContactIDField = value; Changed(); } }
        private string pluginContactIDField;

        [DataMember]
        public string PluginID { get { return pluginIDField; } set { pluginIDField = value; Changed(); } }
        private string pluginIDField;

        [DataMember]
        public string PluginSelectedNumberID { get { return pluginSelectedNumberIDField; } set { pluginSelectedNumberIDField = value; Changed(); } }
        private string pluginSelectedNumberIDField;

        /// <summary>
        /// This identifier and NameKeyListID are plain ints. An entry built locally and never
        /// assigned them sends 0 for each.
        /// </summary>
        [DataMember]
        public int NameKeyListEntryID { get { return nameKeyListEntryIDField; } set { nameKeyListEntryIDField = value; Changed(); } }
        private int nameKeyListEntryIDField;

        [DataMember]
        public int NameKeyListID { get { return nameKeyListIDField; } set { nameKeyListIDField = value; Changed(); } }
        private int nameKeyListIDField;

        [DataMember]
        public int? ScanCode { get { return scanCodeField; } set { scanCodeField = value; Changed(); } }
        private int? scanCodeField;

        /// <summary>
        /// SelectedLabelSource and SelectedNumberSource share one enum type but use separate
        /// fields, so each must be set on its own.
        /// </summary>
        [DataMember]
        public TorroTia.Enums.NamekeyContactDataSource SelectedLabelSource { get { return selectedLabelSourceField; } set { selectedLabelSourceField = value; Changed(); } }
        private TorroTia.Enums.NamekeyContactDataSource selectedLabelSourceField;

        [DataMember]
        public TorroTia.Enums.NamekeyContactDataSource SelectedNumberSource { get { return selectedNumberSourceField; } set { selectedNumberSourceField = value; Changed(); } }
        private TorroTia.Enums.NamekeyContactDataSource selectedNumberSourceField;

        [DataMember]
        public string UserBitmap { get { return userBitmapField; } set { userBitmapField = value; Changed(); } }
        private string userBitmapField;

    }

    [DataContract(Name = "NumberHistoryList", Namespace = Transport.Namespace)]
    public partial class NumberHistoryList
    {
        /// <summary>
        /// These are auto-properties, so unlike NameKeyListEntry nothing runs on assignment or
        /// during deserialization.
        /// </summary>
        [DataMember]
        public System.DateTime Created { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// As with the name key list, a missing element yields null rather than an empty array.
        /// </summary>
        [DataMember]
        public NumberHistoryListEntry[] NumberHistoryListEntries { get; set; }

        [DataMember]
        public System.DateTime Updated { get; set; }

        [DataMember]
        public int UserID { get; set; }
    }

    [DataContract(Name = "UserPinAuthEntry", Namespace = Transport.Namespace)]
    public partial class UserPinAuthEntry
    {
        /// <summary>
        /// AutoLogin and AutoLoginPhone are independent members. Nothing in this class clears the
        /// phone when the flag is false.
        /// </summary>
        [DataMember]
        public bool AutoLogin { get; set; }

        [DataMember]
        public string AutoLoginPhone { get; set; }

        [DataMember]
        public int FeatureProfileID { get; set; }

        [DataMember]
        public int LocationID { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// This member is serialized under exactly its property name, so renaming the property
        /// changes the wire element.
        /// </summary>
        [DataMember]
        public string ObleRoPin { get; set; }

        [DataMember]
        public int UserID { get; set; }
    }

    /// <summary>
    /// The contract name contains a dot and uses a literal namespace instead of
    /// Transport.Namespace. Both must match the service schema exactly for values to deserialize
    /// into this enum.
    /// </summary>
    [DataContract(Name = "UserProfileDataAdapter.HotKeyListName", Namespace = "http://schemas.datacontract.org/2004/07/IpPbx.Configuration.Controller.Adapter")]
    public enum UserProfileDataAdapterHotKeyListName : int
    {
        /// <summary>
        /// The @ only escapes the C# keyword, so the member name and its wire value are "default",
        /// mapped to 0. Because only EnumMember-marked members are accepted, a wire value naming
        /// anything else fails to deserialize.
        /// </summary>
        [EnumMember]
        @default = 0,
    }

    /// <summary>
    /// This enum has the same single-member layout as the hot key list name, so the only value it
    /// can carry is default (0).
    /// </summary>
    [DataContract(Name = "UserProfileDataAdapter.TabListName", Namespace = "http://schemas.datacontract.org/2004/07/IpPbx.Configuration.Controller.Adapter")]
    public enum UserProfileDataAdapterTabListName : int
    {
        [EnumMember]
        @default = 0,
    }

    /// <summary>
    /// The same holds for URL key list names: "default" (0) is the only value that serializes or
    /// deserializes.
    /// </summary>
    [DataContract(Name = "UserProfileDataAdapter.UrlKeyListName", Namespace = "http://schemas.datacontract.org/2004/07/IpPbx.Configuration.Controller.Adapter")]
    public enum UserProfileDataAdapterUrlKeyListName : int
    {
        [EnumMember]
        @default = 0,
    }

    [DataContract(Name = "NumberHistoryListEntry", Namespace = Transport.Namespace)]
    public partial class NumberHistoryListEntry
    {
        /// <summary>
        /// DialNumber is a reference type, so a missing element leaves it null rather than an empty
        /// string.
        /// </summary>
        [DataMember]
        public string DialNumber { get; set; }

        /// <summary>
        /// This is non-nullable, so an entry read without this element gets history number 0.
        /// </summary>
        [DataMember]
        public int HistoryNumber { get; set; }
    }

    [DataContract(Name = "HotKeyConfiguration", Namespace = Transport.Namespace)]
    public partial class HotKeyConfiguration
    {
    }

    [DataContract(Name = "UrlKeyConfiguration", Namespace = Transport.Namespace)]
    public partial class UrlKeyConfiguration
    {
    }

    [DataContract(Name = "PhoneSettingProgKeyConfiguration", Namespace = Transport.Namespace)]
    public partial class PhoneSettingProgKeyConfiguration
    {
    }
}
