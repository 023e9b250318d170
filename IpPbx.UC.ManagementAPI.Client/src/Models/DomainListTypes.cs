/*
 * Declares empty subclasses that pin DomainList to concrete entry types, so each request can name
 * a closed list type for its answer; all paging behaviour comes from DomainList itself. Two naming
 * styles exist side by side, and several entry types have one list class in each style.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models
{
    // The typed page lists that the requests name, each one page of its entry type.
    public class DomainListIpPbxConfigurationModelEntitiesUserWebInfo : DomainList<IpPbx.Configuration.Model.Entities.UserWebInfo> { }
    /// <summary>
    /// Holds TrunkRecording entries despite the Info in its name, and the log list below holds
    /// TrunkRecordingLogEntry.
    /// </summary>
    public class DomainListIpPbxRestDomainTenantDomainTrunkRecordingInfo : DomainList<TenantDomain.TrunkRecording> { }
    public class DomainListIpPbxRestDomainTenantDomainTrunkRecordingLog : DomainList<TenantDomain.TrunkRecordingLogEntry> { }
    /// <summary>
    /// Pages AdminNote entries; here the namespace part of the name is TenantAdminNotes, not
    /// TenantDomain.
    /// </summary>
    public class DomainListTenantAdminNotes : DomainList<TenantDomain.AdminNote> { }
    public class DomainListTenantDomainAdminProfileInfo : DomainList<TenantDomain.AdminProfileInfo> { }
    public class DomainListTenantDomainCallingRightsProfile : DomainList<TenantDomain.CallingRightsProfile> { }
    public class DomainListTenantDomainChangeLogInfo : DomainList<TenantDomain.ChangeLogInfo> { }
    public class DomainListTenantDomainFile : DomainList<TenantDomain.File> { }
    public class DomainListTenantDomainGlobalPhoneBookItemInfo : DomainList<TenantDomain.GlobalPhoneBookItemInfo> { }
    public class DomainListTenantDomainGroupInfo : DomainList<TenantDomain.GroupInfo> { }
    public class DomainListTenantDomainLocationInfo : DomainList<TenantDomain.LocationInfo> { }
    public class DomainListTenantDomainNumberRange : DomainList<TenantDomain.NumberRange> { }
    /// <summary>
    /// The entry type is ProviderProfiles, plural, while the class name says ProviderProfile.
    /// </summary>
    public class DomainListTenantDomainProviderProfile : DomainList<TenantDomain.ProviderProfiles> { }
    public class DomainListTenantDomainShortTrunkInfo : DomainList<TenantDomain.ShortTrunkInfo> { }
    public class DomainListTenantDomainSignalRelationInfo : DomainList<TenantDomain.SignalRelationInfo> { }
    public class DomainListTenantDomainSignalRelationPeer : DomainList<TenantDomain.SignalRelationPeer> { }
    public class DomainListTenantDomainTrunkGroupInfo : DomainList<TenantDomain.TrunkGroupInfo> { }
    /// <summary>
    /// Entries are the client's DcfDeviceInfo model, whose missing members read as defaults after
    /// deserialization.
    /// </summary>
    public class DomainListUserDomainDcfDeviceInfo : DomainList<UserDomain.DcfDeviceInfo> { }
    public class DomainListUserDomainEnhancedUserInfo : DomainList<UserDomain.EnhancedUserInfo> { }
    public class DomainListUserDomainLineKeyConfiguration : DomainList<UserDomain.LineKeyConfiguration> { }
    public class DomainListUserDomainSpeedDial : DomainList<UserDomain.SpeedDial> { }
    public class DomainListUserDomainUserShortcutConfiguration : DomainList<UserDomain.UserShortcutConfiguration> { }
    /// <summary>
    /// This underscore-named class and DomainListIpPbxConfigurationModelEntitiesUserWebInfo are
    /// distinct types over the same entry type: an instance of one cannot be assigned to the other,
    /// so code that must accept both should take DomainList of UserWebInfo.
    /// </summary>
    public class DomainList_IpPbx_Configuration_Model_Entities_UserWebInfo : DomainList<IpPbx.Configuration.Model.Entities.UserWebInfo> { }
    public class DomainList_TenantDomain_AdminProfileInfo : DomainList<TenantDomain.AdminProfileInfo> { }
    public class DomainList_TenantDomain_CallingRightsProfile : DomainList<TenantDomain.CallingRightsProfile> { }
    public class DomainList_TenantDomain_ChangeLogInfo : DomainList<TenantDomain.ChangeLogInfo> { }
    public class DomainList_TenantDomain_File : DomainList<TenantDomain.File> { }
    public class DomainList_TenantDomain_GroupInfo : DomainList<TenantDomain.GroupInfo> { }
    public class DomainList_TenantDomain_LocationInfo : DomainList<TenantDomain.LocationInfo> { }
    public class DomainList_TenantDomain_ShortTrunkInfo : DomainList<TenantDomain.ShortTrunkInfo> { }
    public class DomainList_TenantDomain_SignalRelationInfo : DomainList<TenantDomain.SignalRelationInfo> { }
    public class DomainList_TenantDomain_TrunkGroupInfo : DomainList<TenantDomain.TrunkGroupInfo> { }
    /// <summary>
    /// The underscore and plain variants of the same list differ only as types; deserializing the
    /// same JSON into either gives the same entries.
    /// </summary>
    public class DomainList_UserDomain_DcfDeviceInfo : DomainList<UserDomain.DcfDeviceInfo> { }
    public class DomainList_UserDomain_EnhancedUserInfo : DomainList<UserDomain.EnhancedUserInfo> { }
}
