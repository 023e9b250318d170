/*
 * Lists product features by fixed numeric value, from BasicFunctionality at 0 to
 * VelvodexDirect4MSTeams at 26. Values are explicit and run without gaps; a new member should take
 * the next unused number, since renumbering changes what any stored or sent integer means.
 */
namespace IpPbx.Web.Model
{
    /// <summary>
    /// Features
    /// </summary>
    public enum Feature
    {
        /// <summary>
        /// Zero is the default of an unset Feature, so an uninitialized field reads as
        /// BasicFunctionality.
        /// </summary>
        BasicFunctionality = 0,
        VelvodexCTI = 1,
        VelvodexFax = 2,
        OptionPackVelvodexVoicemail = 3,
        OptionPackVelvodexRecord = 4,
        CallRouting = 5,
        OptionPackVelvodexECR = 6, // external call routing agent
        Conferencing = 7,
        ThirdPartyVelvodexPhone = 8,
        OptionPackVelvodexMonitor = 9,
        VelvodexMobile = 10,
        OptionPackLotusNotesAccess = 11,
        VelvodexPlusVisualContacts = 12,
        VelvodexPlusDATEV = 13,
        VelvodexPlusVisualApps = 14,
        VelvodexPlusVisualGroupsStandard = 15,
        VelvodexPlusVisualGroupsEnhanced = 16,
        VelvodexCTIPlus = 17,
        VelvodexSkypeConnector = 18,
        VelvodexPhoneDCF = 19,
        VelvodexPlusVisualGroupsUserStandard = 20,
        VelvodexPlusVisualGroupsUserEnhanced = 21,
        MsTeamsConnector = 22,
        EstosMetaDirectory = 23,
        UserVoiceMessageTranscription = 24,
        FederatedAuthentication = 25,
        VelvodexDirect4MSTeams = 26
    }
}
