/*
 * Defines license product types with fixed explicit numbers, and the three license validity types:
 * permanent, limited and expired.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Every member has an explicit value from 1 to 31 with no gaps; there is no zero member, so
    /// default(LicenseProductType) names no product.
    /// </summary>
    public enum LicenseProductType
    {
        VelvodexServer = 1,
        VelvodexGate = 2,
        GSE = 3,
        UserUpgrade = 4,
        FaxUser = 5,
        FaxChannel = 6,
        Phone = 7,
        CTI = 8,
        UpToDateAdvanced = 9,
        ServerCompact = 10,
        TTSChannel = 11,
        //deprecated - use ServerCompactUpdate instead
        ServerUpdate = 12,
        Voicemail = 13,
        SConferencing = 14,
        CallRecording = 15,
        Monitor = 16,
        Professional = 17,
        StandBy = 18,
        MSTeamsConnector = 19,
        ServerCompactUpdate = 20,
        Albinoni = 21,
        VelvodexMobile = 22,
        VelvodexPlusVisualGroupsStandard = 23,
        VelvodexPlusVisualGroupsEnhanced = 24,
        VelvodexPlusVisualGroupsAddQueue = 25,
        NotesAccess = 26,
        SReserved3 = 27,
        VelvodexPlusDATEV = 28,
        VelvodexPlusVisualContacts = 29,
        VelvodexCTIPlus = 30,
        VisualGroupsEnhancedUser = 31,
    }

    /// <summary>
    /// Permanent is 0, so an unset LicenseType reads as permanent.
    /// </summary>
    public enum LicenseType
    {
        Permanent = 0,
        Limited = 1,
        Expired = 2
    }
}
