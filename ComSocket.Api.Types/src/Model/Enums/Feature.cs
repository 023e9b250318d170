using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Features of VelvodexIt!</summary>
    [ComVisible(true)]
    public enum Feature
    {
        /// <summary>Basic VelvodexWare functionality</summary>
        BasicFunctionality = 0,

        /// <summary>Basic CTI (Native CTI library required)</summary>
        VelvodexCTI = 1,

        /// <summary>VelvodexFax</summary>
        VelvodexFax = 2,

        /// <summary>VelvodexIt! voicemail</summary>
        OptionPackVelvodexVoicemail = 3,

        /// <summary>VelvodexIt! call recording</summary>
        OptionPackVelvodexRecord = 4,

        /// <summary>VelvodexIt! autoswitch</summary>
        CallRouting = 5,

        /// <summary>VelvodexIt! ECR</summary>
        OptionPackVelvodexECR = 6,

        /// <summary>Wi-Conf</summary>
        Conferencing = 7,

        /// <summary>Third-party VelvodexIt! phone</summary>
        ThirdPartyVelvodexPhone = 8,

        /// <summary>VelvodexIt! monitoring (Native CTI library required)</summary>
        OptionPackVelvodexMonitor = 9,

        /// <summary>VelvodexIt! mobile</summary>
        VelvodexMobile = 10,

        /// <summary>Lotus Notes access</summary>
        OptionPackLotusNotesAccess = 11,

        /// <summary>VelvodexWare visual contacts</summary>
        VelvodexPlusVisualContacts = 12,

        /// <summary>VelvodexWare visual contacts for DATEV (VisualContacts required)</summary>
        VelvodexPlusDATEV = 13,

        /// <summary>VelvodexWare visual apps</summary>
        VelvodexPlusVisualApps = 14,

        /// <summary>VelvodexWare visual groups standard (Native CTI library required)</summary>
        VelvodexPlusVisualGroupsStandard = 15,

        /// <summary>VelvodexWare visual groups enhanced (Native CTI library required)</summary>
        VelvodexPlusVisualGroupsEnhanced = 16,

        /// <summary>VelvodexWare CTI+ library (Native CTI library required)</summary>
        VelvodexCTIPlus = 17,

        /// <summary>VelvodexIt! Skype connector</summary>
        VelvodexSkypeConnector = 18,

        /// <summary>VelvodexIt! Phone DCF</summary>
        VelvodexPhoneDCF = 19,

        /// <summary>VelvodexWare visual groups standard (Native CTI library required)</summary>
        VelvodexPlusVisualGroupsUserStandard = 20,

        /// <summary>VelvodexWare visual groups enhanced (Native CTI library required)</summary>
        VelvodexPlusVisualGroupsUserEnhanced = 21,

        /// <summary>MS Teams connector</summary>
        MsTeamsConnector = 22,

        /// <summary>Estos Metadirectory connector for syncing phonebook</summary>
        EstosMetaDirectory = 23,

        /// <summary>E-mail transcription for user voice mail</summary>
        UserVoiceMessageTranscription = 24,

        /// <summary>Federated Authentication for login via Azure AD</summary>
        FederatedAuthentication = 25
    }
}
