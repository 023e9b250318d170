/*
 * Lists the kinds of configuration change as an int enum with explicit numbers 1 to 114, grouped
 * loosely by subject: feature profiles, users, trunks, fax, groups, public numbers, ports and port
 * bundles, locations, call profiles, routing scripts, certificates, admin notes and more. Every
 * member has an explicit value, so each member keeps the same integer wherever it is cast to or
 * from int.
 */
namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// No member is 0, so an unset field of this type holds 0, which matches none of the listed
    /// kinds.
    /// </summary>
    public enum KindOfChange
    {
        ProfileChanged_FeatureAdded = 1,
        ProfileChanged_FeatureRemoved = 2,
        ProfileChanged_MaxUsersModified = 3,
        ProfileChanged_NameModified = 4,
        UserChanged_UserAdded = 5,
        UserChanged_UserRemoved = 6,
        UserChanged_FeatureProfileChanged = 7,
        UserChanged_NameModified = 8,
        TrunkChanged_VoiceChannelsModifed = 9,
        TrunkChanged_FaxChannelsModifed = 10,
        ConferenceRoom_Modified = 11,
        FaxChanged_ChannledAdded = 12,
        FaxChanged_ChannelRemoved = 13,
        /// <summary>
        /// FirstNotBillingRelevant at 14 sits between the changes numbered 1 to 13 and those
        /// numbered 15 and up. A test such as kind &lt; FirstNotBillingRelevant picks out the first
        /// block. Every number below 14 is taken, so that block cannot grow without renumbering.
        /// </summary>
        FirstNotBillingRelevant = 14,
        UserChanged_PropertyValue = 15,
        UserChanged_InternalNumberChanged = 16,
        UserChanged_InternalNumberAdded = 17,
        UserChanged_InternalNumberRemoved = 18,
        UserChanged_InternalFaxNumberAdded = 19,
        UserChanged_InternalFaxNumberRemoved = 20,

        UserChanged_SubstituteNumber_Added = 21,
        UserChanged_SubstituteNumber_Removed = 22,

        UserChanged_ParallelCallNumber_Added = 23,
        UserChanged_ParallelCallNumber_Removed = 24,

        UserChanged_NTAccount_Added = 25,
        UserChanged_NTAccount_Removed = 26,
        UserChanged_MIN_Added = 27,
        UserChanged_MIN_Removed = 28,

        GroupChanged_PropertyValue = 29,
        GroupChanged_InternalNumberChanged = 30,
        GroupChanged_InternalNumberAdded = 31,
        GroupChanged_InternalNumberRemoved = 32,
        GroupChanged_InternalFaxNumberAdded = 33,
        GroupChanged_InternalFaxNumberRemoved = 34,

        GroupChanged_Membership_Changed = 35,
        GroupChanged_Membership_Added = 36,
        GroupChanged_Membership_Removed = 37,

        GroupChanged_SubstituteNumber_Added = 38,
        GroupChanged_SubstituteNumber_Removed = 39,

        PublicChanged_PropertyValue = 40,
        PublicChanged_Added = 41,
        PublicChanged_Removed = 42,

        FeatureProfileChanged_PropertyValue = 43,
        FeatureProfileChanged_Added = 44,
        FeatureProfileChanged_Removed = 45,

        PortChanged_PropertyValue = 46,
        PortChanged_Added = 47,
        PortChanged_Removed = 48,

        PortChanged_NumberRange_Changed = 49,
        PortChanged_NumberRange_Added = 50,
        PortChanged_NumberRange_Removed = 51,

        PortBundle_Property_Changed = 52,
        PortBundle_Added = 53,
        PortBundle_Removed = 54,

        PortBundle_Routing_Changed = 55,
        PortBundle_Routing_Added = 56,
        PortBundle_Routing_Removed = 57,

        PortBundle_NumRepl_Added = 58,
        PortBundle_NumRepl_Removed = 59,
        PortBundle_NumRepl_Changed = 60,

        Signalling_Added = 61,
        Signalling_Removed = 62,

        Location_Added = 63,
        Location_Removed = 64,
        Location_PopertyChanged = 65,

        Location_PublicAccessPrefix_Added = 66,
        Location_PublicAccessPrefix_Removed = 67,

        CallProfile_Added = 68,
        CallProfile_Removed = 69,
        CallProfile_PopertyChanged = 70,

        CallProfile_Entry_Added = 71,
        CallProfile_Entry_Removed = 72,
        CallProfile_Entry_Changed = 73,

        FaxClient_PropertyValue_Changed = 74,
        FaxServer_PropertyValue_Changed = 75,

        FaxChannelChanged_PropertyValue = 76,

        GlobalConfig_PropertyValue_Changed = 77,

        Global_CallRoutingScript_Changed = 78,
        Global_CallRoutingScript_Added = 79,
        Global_CallRoutingScript_Removed = 80,

        User_CallRoutingScript_Changed = 81,
        User_CallRoutingScript_Added = 82,
        User_CallRoutingScript_Removed = 83,

        /// <summary>
        /// GroupChanged_Added and GroupChanged_Removed sit at 84 and 85, far from the other
        /// GroupChanged members at 29 to 39, so finding all group kinds means searching by name
        /// prefix, not by range.
        /// </summary>
        GroupChanged_Added = 84,
        GroupChanged_Removed = 85,

        /// <summary>
        /// Other is an ordinary member in the middle of the list, not an end marker; members
        /// continue at 87.
        /// </summary>
        Other = 86,

        UserChanged_UserEmailAddressNumber_Added = 87,
        UserChanged_UserEmailAddressNumber_Removed = 88,
        UserChanged_UserEmailAddressNumber_Changed = 89,


        SDC_Server_Added = 90,
        SDC_Server_Deactivated = 91,

        CertificateThumbprint_Added = 92,
        CertificateThumbprint_Removed = 93,
        CertificateThumbprint_Changed = 94,

        CDR_Download = 95,

        /// <summary>
        /// Firmware_Added at 96 sits between CDR_Download at 95 and CDR_Deletion at 97, so numbers
        /// do not follow subject here either.
        /// </summary>
        Firmware_Added = 96,
        CDR_Deletion = 97,
        UserAssignAddOnFeature = 98,
        UserRetainAddOnFeature = 99,
        ConferenceRoom_Deleted = 100,

        DectSystem_Added = 101,
        DecSystem_Removed = 102,
        DecSystem_Changed = 103,

        SCSTConfig = 104,
        SCSTCertificate = 105,
        SCSTDnsRegistration = 106,

        AdminNote_Added = 107,
        AdminNote_Modified = 108,
        AdminNote_Deleted = 109,

        TeamsDirect_Added = 110,
        TeamsDirect_Modified = 111,
        TeamsDirect_Deleted = 112,
        TeamsDirect_ProvisionTask_Created = 113,

        /// <summary>
        /// Last is 114, one above the highest real kind (113), so 1 &lt;= kind &lt; Last covers
        /// every member. A new kind takes 114 only if Last moves up to 115; otherwise such a range
        /// check no longer covers it.
        /// </summary>
        Last = 114,
    }
}
