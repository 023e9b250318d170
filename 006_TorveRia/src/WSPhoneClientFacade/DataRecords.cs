// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSPhoneClientFacade
{
    [DataContract(Name = "NameKeyList", Namespace = Transport.Namespace)]
    public partial class NameKeyList
    {
        [DataMember]
        public System.DateTime Created { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public System.DateTime? Imported { get; set; }

        [DataMember]
        public int MaxNameKeyCount { get; set; }

        [DataMember]
        public string Name { get; set; }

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
        [DataMember(Name = "Apply")]
        public string ApplyText { get; set; }

        [DataMember]
        public int? Command { get; set; }

        [DataMember]
        public bool DeleteForDial { get; set; }

        [DataMember]
        public bool DialImmediately { get; set; }

        [DataMember]
        public string DialNumber { get; set; }

        [DataMember]
        public bool DirectCall { get; set; }

        [DataMember]
        public bool? HotkeyAlt { get; set; }

        [DataMember]
        public bool? HotkeyCtrl { get; set; }

        [DataMember]
        public bool? HotkeyShift { get; set; }

        [DataMember]
        public int? IpPbxEntityID { get; set; }

        [DataMember]
        public TorroTia.Enums.QualilifiedEntityType IpPbxEntityType { get; set; }

        [DataMember]
        public int? IpPbxSelectedNumberID { get; set; }

        [DataMember]
        public TorroTia.Enums.QualilifiedEntityNumberType IpPbxSelectedNumberType { get; set; }

        [DataMember]
        public int? IpPbxSiteID { get; set; }

        [DataMember]
        public int? KeyCode { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public int NameKeyNumber { get; set; }

        [DataMember]
        public string PluginContactID { get; set; }

        [DataMember]
        public string PluginID { get; set; }

        [DataMember]
        public string PluginSelectedNumberID { get; set; }

        [DataMember]
        public int NameKeyListEntryID { get; set; }

        [DataMember]
        public int NameKeyListID { get; set; }

        [DataMember]
        public int? ScanCode { get; set; }

        [DataMember]
        public TorroTia.Enums.NamekeyContactDataSource SelectedLabelSource { get; set; }

        [DataMember]
        public TorroTia.Enums.NamekeyContactDataSource SelectedNumberSource { get; set; }

        [DataMember]
        public string UserBitmap { get; set; }

    }

    [DataContract(Name = "NumberHistoryList", Namespace = Transport.Namespace)]
    public partial class NumberHistoryList
    {
        [DataMember]
        public System.DateTime Created { get; set; }

        [DataMember]
        public string Name { get; set; }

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

        [DataMember]
        public string ObleRoPin { get; set; }

        [DataMember]
        public int UserID { get; set; }
    }

    [DataContract(Name = "UserProfileDataAdapter.HotKeyListName", Namespace = "http://schemas.datacontract.org/2004/07/IpPbx.Configuration.Controller.Adapter")]
    public enum UserProfileDataAdapterHotKeyListName : int
    {
        [EnumMember]
        @default = 0,
    }

    [DataContract(Name = "UserProfileDataAdapter.TabListName", Namespace = "http://schemas.datacontract.org/2004/07/IpPbx.Configuration.Controller.Adapter")]
    public enum UserProfileDataAdapterTabListName : int
    {
        [EnumMember]
        @default = 0,
    }

    [DataContract(Name = "UserProfileDataAdapter.UrlKeyListName", Namespace = "http://schemas.datacontract.org/2004/07/IpPbx.Configuration.Controller.Adapter")]
    public enum UserProfileDataAdapterUrlKeyListName : int
    {
        [EnumMember]
        @default = 0,
    }

    [DataContract(Name = "NumberHistoryListEntry", Namespace = Transport.Namespace)]
    public partial class NumberHistoryListEntry
    {
        [DataMember]
        public string DialNumber { get; set; }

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
