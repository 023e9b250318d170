/*
 * Defines the types for a REST access layer. Three enums list employee number kinds, licensed
 * features and user permissions. ICdsRestApiAccess declares token retrieval, employee and group
 * lookups, chat user id reads and writes, permission and feature queries, the user's email address
 * and a widget configuration string. Its chat-id members come in pairs: one direct, and one named
 * as cached that takes an optional forceReload flag. LocalSiteId is its only settable property.
 */
using IpPbx.Web.Model;
using System;

namespace CalbeVel.TokenRetrieval
{
    /// <summary>
    /// No explicit values, so PublicNumber is 0, InternalNumber 1 and EMailAddress 2; inserting or
    /// reordering members shifts these numbers.
    /// </summary>
    public enum CdsRestApiEmployeeNumberType
    {
        PublicNumber,
        InternalNumber,
        EMailAddress
    }

    /// <summary>
    /// Explicit values run from 0 to 25 without gaps, so reordering the members keeps their
    /// numbers.
    /// </summary>
    public enum CdsRestApiFeature
    {
        BasicFunctionality = 0,
        VelvodexCTI = 1,
        VelvodexFax = 2,
        OptionPackVelvodexVoicemail = 3,
        OptionPackVelvodexRecord = 4,
        CallRouting = 5,
        OptionPackVelvodexECR = 6,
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
        FederatedAuthentication = 25
    }

    /// <summary>
    /// Numbering starts at 1, so default(CdsRestApiPermission), which is 0, matches no named
    /// member.
    /// </summary>
    public enum CdsRestApiPermission
    {
        Use3pccAllowed = 1,
        AppSharingAllowed = 2,
        EditSkinModeAllowed = 3,
        SkinChangeAllowed = 4,
        UserDefinedEncryptionAllowed = 5,
        UserVideoAllowed = 6,
        UseIMClientAllowed = 7,
        UploadOwnUserPictureAllowed = 8,
        ChangeOwnUserPictureAllowed = 9,
        ChangeLineNumbersAllowed = 10,
        EnableForwardings = 11,
        EnableCallRoutingManager = 12,
        RecordingEnabled = 13,
        EnableLocalSettings = 14,
        EnableUserProfile = 15,
        EnableGraphicalScriptEditor = 16,
        EnableMobileExtensionUse = 17
    }

    public interface ICdsRestApiAccess
    {
        int LocalSiteId { get; set; }

        AuthenticationResult RetrieveToken();

        CdsRestApiEmployee[] GetEmployees();
        string GetChatUserId(int velvodexSiteId, int velvodexUserId);
        void PutChatUserId(int velvodexUserId, string chatUserId);
        CdsRestApiEmployeeNumber[] GetChatUserPhoneNumbers(string chatUserId);
        string GetCachedChatUserIdFor(int velvodexSiteId, int velvodexUserId, bool forceReload = false);
        void PutAndCacheChatUserIdFor(int velvodexSiteId, int velvodexUserId, string chatUserId);
        CdsRestApiGroup[] GetGroups();
        /// <summary>
        /// Returns a pair of ints for a chat user id, the reverse of GetCachedChatUserIdFor, which
        /// takes a site id and a user id; omitting forceReload passes false.
        /// </summary>
        Tuple<int, int> GetCachedVelvodexUserIdFor(string chatUserId, bool forceReload = false);
        void CloseAll();
        CdsRestApiPermission[] GetLocalUserPermissions();
        PermissionsAndFeatures GetPermissionsAndFeaturesForUser();
        string GetUserEmailAddress();
        string GetWidgetConfiguration();
        void SetWidgetConfiguration(string widgetConfig);
    }
}
