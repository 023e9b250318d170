namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// The numbers identify features and must not change; VelvodexPlusVisualApps keeps 14 although
    /// it is no longer used.
    /// </summary>
    public enum Feature
    {
        BasicFunctionality = 0,
        VelvodexCTI = 1,
        VelvodexFax = 2,
        /// <summary>
        /// Is currently called Velvodex Professional in UI and other parts of the software
        /// </summary>
        OptionPackVelvodexVoicemail = 3,
        OptionPackVelvodexRecord = 4,
        /// <summary>
        /// Call routing/scripting features
        /// </summary>
        CallRouting = 5,
        /// <summary>
        /// SKYPE client
        /// </summary>
        OptionPackVelvodexECR = 6,
        Conferencing = 7,
        /// <summary>
        /// IP Phones (not VelvodexIt or similar clients)
        /// </summary>
        ThirdPartyVelvodexPhone = 8,
        OptionPackVelvodexMonitor = 9,
        VelvodexMobile = 10,
        OptionPackLotusNotesAccess = 11,
        VelvodexPlusVisualContacts = 12,
        VelvodexPlusDATEV = 13,
        VelvodexPlusVisualApps = 14, // No longer in use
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
        UserFederatedAuthentication = 25,
        VelvodexDirect4MSTeams = 26
    }
}
