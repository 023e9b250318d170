namespace IpPbx.UC.Portal.Resources {
    public partial class Resources {
        public static string TerminalsTab_UseVelvodexPhone {
            get {
                return ResourceManager.GetString("TerminalsTab_UseVelvodexPhone", resourceCulture);
            }
        }
        public static string TerminalsTab_UseVelvodexPhoneDisabled {
            get {
                return ResourceManager.GetString("TerminalsTab_UseVelvodexPhoneDisabled", resourceCulture);
            }
        }
        public static string TranscriptionServiceState_Available {
            get {
                return ResourceManager.GetString("TranscriptionServiceState_Available", resourceCulture);
            }
        }
        public static string TranscriptionServiceState_None {
            get {
                return ResourceManager.GetString("TranscriptionServiceState_None", resourceCulture);
            }
        }
        public static string TranscriptionServiceState_NotConnected {
            get {
                return ResourceManager.GetString("TranscriptionServiceState_NotConnected", resourceCulture);
            }
        }
        public static string TranscriptionServiceState_QuotaExceeded {
            get {
                return ResourceManager.GetString("TranscriptionServiceState_QuotaExceeded", resourceCulture);
            }
        }
        public static string Trunk_AuthenticationModeType_Always {
            get {
                return ResourceManager.GetString("Trunk_AuthenticationModeType_Always", resourceCulture);
            }
        }
        public static string Trunk_AuthenticationModeType_Default {
            get {
                return ResourceManager.GetString("Trunk_AuthenticationModeType_Default", resourceCulture);
            }
        }
        public static string Trunk_AuthenticationModeType_Never {
            get {
                return ResourceManager.GetString("Trunk_AuthenticationModeType_Never", resourceCulture);
            }
        }
        public static string Trunk_CheckLink {
            get {
                return ResourceManager.GetString("Trunk_CheckLink", resourceCulture);
            }
        }
        public static string Trunk_Codec_NotValid {
            get {
                return ResourceManager.GetString("Trunk_Codec_NotValid", resourceCulture);
            }
        }
        public static string Trunk_CodecMode_PreferCompression {
            get {
                return ResourceManager.GetString("Trunk_CodecMode_PreferCompression", resourceCulture);
            }
        }
        public static string Trunk_CodecMode_PreferQuality {
            get {
                return ResourceManager.GetString("Trunk_CodecMode_PreferQuality", resourceCulture);
            }
        }
        public static string Trunk_ConfirmDelete_Message {
            get {
                return ResourceManager.GetString("Trunk_ConfirmDelete_Message", resourceCulture);
            }
        }
        public static string Trunk_DeleteNumberRangeValidation {
            get {
                return ResourceManager.GetString("Trunk_DeleteNumberRangeValidation", resourceCulture);
            }
        }
        public static string Trunk_DeleteNumbersValidation {
            get {
                return ResourceManager.GetString("Trunk_DeleteNumbersValidation", resourceCulture);
            }
        }
        public static string Trunk_Description {
            get {
                return ResourceManager.GetString("Trunk_Description", resourceCulture);
            }
        }
        public static string Trunk_EditNumberRangeValidation {
            get {
                return ResourceManager.GetString("Trunk_EditNumberRangeValidation", resourceCulture);
            }
        }
        public static string Trunk_Enabled {
            get {
                return ResourceManager.GetString("Trunk_Enabled", resourceCulture);
            }
        }
        public static string Trunk_EncryptionMode {
            get {
                return ResourceManager.GetString("Trunk_EncryptionMode", resourceCulture);
            }
        }
        public static string Trunk_EncryptionMode_PresharedKey {
            get {
                return ResourceManager.GetString("Trunk_EncryptionMode_PresharedKey", resourceCulture);
            }
        }
        public static string Trunk_EncryptionMode_PresharedKeyRepeat {
            get {
                return ResourceManager.GetString("Trunk_EncryptionMode_PresharedKeyRepeat", resourceCulture);
            }
        }
        public static string Trunk_EncryptionModeTypes_Mandatory {
            get {
                return ResourceManager.GetString("Trunk_EncryptionModeTypes_Mandatory", resourceCulture);
            }
        }
        public static string Trunk_EncryptionModeTypes_No {
            get {
                return ResourceManager.GetString("Trunk_EncryptionModeTypes_No", resourceCulture);
            }
        }
        public static string Trunk_IntersiteConnection {
            get {
                return ResourceManager.GetString("Trunk_IntersiteConnection", resourceCulture);
            }
        }
        public static string Trunk_LoggedOn {
            get {
                return ResourceManager.GetString("Trunk_LoggedOn", resourceCulture);
            }
        }
        public static string Trunk_MaxCalls {
            get {
                return ResourceManager.GetString("Trunk_MaxCalls", resourceCulture);
            }
        }
        public static string Trunk_MediaEncryptionModeType_Mandatory {
            get {
                return ResourceManager.GetString("Trunk_MediaEncryptionModeType_Mandatory", resourceCulture);
            }
        }
        public static string Trunk_MediaEncryptionModeType_No {
            get {
                return ResourceManager.GetString("Trunk_MediaEncryptionModeType_No", resourceCulture);
            }
        }
        public static string Trunk_MediaEncryptionModeType_Preferred {
            get {
                return ResourceManager.GetString("Trunk_MediaEncryptionModeType_Preferred", resourceCulture);
            }
        }
        public static string Trunk_Name {
            get {
                return ResourceManager.GetString("Trunk_Name", resourceCulture);
            }
        }
        public static string Trunk_NoFurtherVoiceLicense {
            get {
                return ResourceManager.GetString("Trunk_NoFurtherVoiceLicense", resourceCulture);
            }
        }
        public static string Trunk_NumberSignallingTypes_ForwardingNumber {
            get {
                return ResourceManager.GetString("Trunk_NumberSignallingTypes_ForwardingNumber", resourceCulture);
            }
        }
        public static string Trunk_NumberSignallingTypes_NotUse {
            get {
                return ResourceManager.GetString("Trunk_NumberSignallingTypes_NotUse", resourceCulture);
            }
        }
        public static string Trunk_NumberSignallingTypes_OrignatorsNumber {
            get {
                return ResourceManager.GetString("Trunk_NumberSignallingTypes_OrignatorsNumber", resourceCulture);
            }
        }
        public static string Trunk_NumberSignallingTypes_SuppressNumber {
            get {
                return ResourceManager.GetString("Trunk_NumberSignallingTypes_SuppressNumber", resourceCulture);
            }
        }
        public static string Trunk_NumberSignallingTypes_UseFollowing {
            get {
                return ResourceManager.GetString("Trunk_NumberSignallingTypes_UseFollowing", resourceCulture);
            }
        }
        public static string Trunk_Removal_Message {
            get {
                return ResourceManager.GetString("Trunk_Removal_Message", resourceCulture);
            }
        }
        public static string Trunk_RemovalError_Message {
            get {
                return ResourceManager.GetString("Trunk_RemovalError_Message", resourceCulture);
            }
        }
        public static string Trunk_SipRealm {
            get {
                return ResourceManager.GetString("Trunk_SipRealm", resourceCulture);
            }
        }
        public static string Trunk_SipTransportTypes_Automatic {
            get {
                return ResourceManager.GetString("Trunk_SipTransportTypes_Automatic", resourceCulture);
            }
        }
        public static string Trunk_SipTransportTypes_TCP {
            get {
                return ResourceManager.GetString("Trunk_SipTransportTypes_TCP", resourceCulture);
            }
        }
        public static string Trunk_SipTransportTypes_TLS {
            get {
                return ResourceManager.GetString("Trunk_SipTransportTypes_TLS", resourceCulture);
            }
        }
        public static string Trunk_SipTransportTypes_UDP {
            get {
                return ResourceManager.GetString("Trunk_SipTransportTypes_UDP", resourceCulture);
            }
        }
        public static string Trunk_SipUri_NotValid {
            get {
                return ResourceManager.GetString("Trunk_SipUri_NotValid", resourceCulture);
            }
        }
        public static string Trunk_SipUser {
            get {
                return ResourceManager.GetString("Trunk_SipUser", resourceCulture);
            }
        }
        public static string Trunk_VelvodexLinkTypes_LinkTypeLocallyManaged {
            get {
                return ResourceManager.GetString("Trunk_VelvodexLinkTypes_LinkTypeLocallyManaged", resourceCulture);
            }
        }
        public static string Trunk_VelvodexLinkTypes_LinkTypeRemotelyManaged {
            get {
                return ResourceManager.GetString("Trunk_VelvodexLinkTypes_LinkTypeRemotelyManaged", resourceCulture);
            }
        }
        public static string Trunk_Title {
            get {
                return ResourceManager.GetString("Trunk_Title", resourceCulture);
            }
        }
        public static string Trunk_TrunkGroupName {
            get {
                return ResourceManager.GetString("Trunk_TrunkGroupName", resourceCulture);
            }
        }
        public static string Trunk_Type {
            get {
                return ResourceManager.GetString("Trunk_Type", resourceCulture);
            }
        }
        public static string TrunkGroup_CallingRight {
            get {
                return ResourceManager.GetString("TrunkGroup_CallingRight", resourceCulture);
            }
        }
        public static string TrunkGroup_Delete_AssignedTrunks_Message {
            get {
                return ResourceManager.GetString("TrunkGroup_Delete_AssignedTrunks_Message", resourceCulture);
            }
        }
        public static string TrunkGroup_DeleteNumbersValidation {
            get {
                return ResourceManager.GetString("TrunkGroup_DeleteNumbersValidation", resourceCulture);
            }
        }
        public static string TrunkGroup_DeleteRoutedNumbers {
            get {
                return ResourceManager.GetString("TrunkGroup_DeleteRoutedNumbers", resourceCulture);
            }
        }
        public static string TrunkGroup_Description {
            get {
                return ResourceManager.GetString("TrunkGroup_Description", resourceCulture);
            }
        }
        public static string TrunkGroup_EnableCallRecording {
            get {
                return ResourceManager.GetString("TrunkGroup_EnableCallRecording", resourceCulture);
            }
        }
        public static string TrunkGroup_Location {
            get {
                return ResourceManager.GetString("TrunkGroup_Location", resourceCulture);
            }
        }
        public static string TrunkGroup_Name {
            get {
                return ResourceManager.GetString("TrunkGroup_Name", resourceCulture);
            }
        }
        public static string TrunkGroup_Profile {
            get {
                return ResourceManager.GetString("TrunkGroup_Profile", resourceCulture);
            }
        }
        public static string TrunkGroup_Removal_Message {
            get {
                return ResourceManager.GetString("TrunkGroup_Removal_Message", resourceCulture);
            }
        }
        public static string TrunkGroup_RemovalError_Message {
            get {
                return ResourceManager.GetString("TrunkGroup_RemovalError_Message", resourceCulture);
            }
        }
        public static string TrunkGroup_Type {
            get {
                return ResourceManager.GetString("TrunkGroup_Type", resourceCulture);
            }
        }
        public static string TrunkGroup_UnsuccessfullEdit_SelectionPrefix {
            get {
                return ResourceManager.GetString("TrunkGroup_UnsuccessfullEdit_SelectionPrefix", resourceCulture);
            }
        }
        public static string TrunkGroup_Validation_MasterPBXPrefix {
            get {
                return ResourceManager.GetString("TrunkGroup_Validation_MasterPBXPrefix", resourceCulture);
            }
        }
        public static string TrunkGroup_Validation_SelectionPrefix {
            get {
                return ResourceManager.GetString("TrunkGroup_Validation_SelectionPrefix", resourceCulture);
            }
        }
        public static string TrunkGroups_Group {
            get {
                return ResourceManager.GetString("TrunkGroups_Group", resourceCulture);
            }
        }
        public static string TrunkRecording_AcitvatedHint {
            get {
                return ResourceManager.GetString("TrunkRecording_AcitvatedHint", resourceCulture);
            }
        }
        public static string TrunkRecording_AutomaticRecordings {
            get {
                return ResourceManager.GetString("TrunkRecording_AutomaticRecordings", resourceCulture);
            }
        }
        public static string TrunkRecording_CallDirection {
            get {
                return ResourceManager.GetString("TrunkRecording_CallDirection", resourceCulture);
            }
        }
        public static string TrunkRecording_CallDirection_In {
            get {
                return ResourceManager.GetString("TrunkRecording_CallDirection_In", resourceCulture);
            }
        }
        public static string TrunkRecording_CallDirection_None {
            get {
                return ResourceManager.GetString("TrunkRecording_CallDirection_None", resourceCulture);
            }
        }
        public static string TrunkRecording_CallDirection_Out {
            get {
                return ResourceManager.GetString("TrunkRecording_CallDirection_Out", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_Codec {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_Codec", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_Destination {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_Destination", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_Direction {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_Direction", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_EnableAllowUserRec {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_EnableAllowUserRec", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_EnableRecAll {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_EnableRecAll", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_MaxRecordingsStorageSize {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_MaxRecordingsStorageSize", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_MaxRetentionDays {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_MaxRetentionDays", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_Quota {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_Quota", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_QuotaEnabled {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_QuotaEnabled", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_QuotaWithRange {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_QuotaWithRange", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_RecAll {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_RecAll", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_RecAllNumbers {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_RecAllNumbers", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_RecDtmfOff {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_RecDtmfOff", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_RecDtmfOn {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_RecDtmfOn", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_RecFileHandling {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_RecFileHandling", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_RecFolder {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_RecFolder", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_RetentionDays {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_RetentionDays", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_RetentionDaysWithRange {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_RetentionDaysWithRange", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_RetentionEnabled {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_RetentionEnabled", resourceCulture);
            }
        }
        public static string TrunkRecording_Configuration_StoragePath {
            get {
                return ResourceManager.GetString("TrunkRecording_Configuration_StoragePath", resourceCulture);
            }
        }
        public static string TrunkRecording_DateTime {
            get {
                return ResourceManager.GetString("TrunkRecording_DateTime", resourceCulture);
            }
        }
        public static string TrunkRecording_Downloaded {
            get {
                return ResourceManager.GetString("TrunkRecording_Downloaded", resourceCulture);
            }
        }
        public static string TrunkRecording_EnableTrunkRecording_Description {
            get {
                return ResourceManager.GetString("TrunkRecording_EnableTrunkRecording_Description", resourceCulture);
            }
        }
        public static string TrunkRecording_FileName {
            get {
                return ResourceManager.GetString("TrunkRecording_FileName", resourceCulture);
            }
        }
        public static string TrunkRecording_General {
            get {
                return ResourceManager.GetString("TrunkRecording_General", resourceCulture);
            }
        }
        public static string TrunkRecording_Hint {
            get {
                return ResourceManager.GetString("TrunkRecording_Hint", resourceCulture);
            }
        }
        public static string TrunkRecording_InternalAddressCanonical {
            get {
                return ResourceManager.GetString("TrunkRecording_InternalAddressCanonical", resourceCulture);
            }
        }
        public static string TrunkRecording_License_Necessary {
            get {
                return ResourceManager.GetString("TrunkRecording_License_Necessary", resourceCulture);
            }
        }
        public static string TrunkRecording_Log_Description {
            get {
                return ResourceManager.GetString("TrunkRecording_Log_Description", resourceCulture);
            }
        }
        public static string TrunkRecording_LoggedAction {
            get {
                return ResourceManager.GetString("TrunkRecording_LoggedAction", resourceCulture);
            }
        }
        public static string TrunkRecording_NotVisibleForPlatformAdmins {
            get {
                return ResourceManager.GetString("TrunkRecording_NotVisibleForPlatformAdmins", resourceCulture);
            }
        }
        public static string TrunkRecording_RecDirection_Both {
            get {
                return ResourceManager.GetString("TrunkRecording_RecDirection_Both", resourceCulture);
            }
        }
        public static string TrunkRecording_RecDirection_Local {
            get {
                return ResourceManager.GetString("TrunkRecording_RecDirection_Local", resourceCulture);
            }
        }
        public static string TrunkRecording_RecDirection_Remote {
            get {
                return ResourceManager.GetString("TrunkRecording_RecDirection_Remote", resourceCulture);
            }
        }
        public static string TrunkRecording_RecFileHandling_Integrated {
            get {
                return ResourceManager.GetString("TrunkRecording_RecFileHandling_Integrated", resourceCulture);
            }
        }
        public static string TrunkRecording_RecFileHandlingList_IntegratedAndKeep {
            get {
                return ResourceManager.GetString("TrunkRecording_RecFileHandlingList_IntegratedAndKeep", resourceCulture);
            }
        }
        public static string TrunkRecording_RecFileHandlingList_Keep {
            get {
                return ResourceManager.GetString("TrunkRecording_RecFileHandlingList_Keep", resourceCulture);
            }
        }
        public static string TrunkRecording_RemoteAddressCanonical {
            get {
                return ResourceManager.GetString("TrunkRecording_RemoteAddressCanonical", resourceCulture);
            }
        }
        public static string TrunkRecording_Retention {
            get {
                return ResourceManager.GetString("TrunkRecording_Retention", resourceCulture);
            }
        }
        public static string TrunkRecording_SuccessfullEdit {
            get {
                return ResourceManager.GetString("TrunkRecording_SuccessfullEdit", resourceCulture);
            }
        }
        public static string TrunkRecording_TrunkName {
            get {
                return ResourceManager.GetString("TrunkRecording_TrunkName", resourceCulture);
            }
        }
        public static string TrunkRecording_TrunksAndGroups {
            get {
                return ResourceManager.GetString("TrunkRecording_TrunksAndGroups", resourceCulture);
            }
        }
        public static string TrunkRecording_UnsuccessfullEdit {
            get {
                return ResourceManager.GetString("TrunkRecording_UnsuccessfullEdit", resourceCulture);
            }
        }
        public static string TrunkRecording_Username {
            get {
                return ResourceManager.GetString("TrunkRecording_Username", resourceCulture);
            }
        }
        public static string TrunkRecording_UserRecordings {
            get {
                return ResourceManager.GetString("TrunkRecording_UserRecordings", resourceCulture);
            }
        }
        public static string TrunkRecording_Validation_RecAutoNumbers {
            get {
                return ResourceManager.GetString("TrunkRecording_Validation_RecAutoNumbers", resourceCulture);
            }
        }
        public static string TrunkRecording_Validation_RecDtmf {
            get {
                return ResourceManager.GetString("TrunkRecording_Validation_RecDtmf", resourceCulture);
            }
        }
        public static string TrunkRecording_Validation_RecFolder {
            get {
                return ResourceManager.GetString("TrunkRecording_Validation_RecFolder", resourceCulture);
            }
        }
        public static string Trunks_Groups_Header {
            get {
                return ResourceManager.GetString("Trunks_Groups_Header", resourceCulture);
            }
        }
        public static string Trunks_List_Header {
            get {
                return ResourceManager.GetString("Trunks_List_Header", resourceCulture);
            }
        }
        public static string Trunks_NumberFormattingTypes_CanonicalWithoutPlus {
            get {
                return ResourceManager.GetString("Trunks_NumberFormattingTypes_CanonicalWithoutPlus", resourceCulture);
            }
        }
        public static string Trunks_NumberFormattingTypes_CanonicalWithPlus {
            get {
                return ResourceManager.GetString("Trunks_NumberFormattingTypes_CanonicalWithPlus", resourceCulture);
            }
        }
        public static string Trunks_NumberFormattingTypes_CLIP {
            get {
                return ResourceManager.GetString("Trunks_NumberFormattingTypes_CLIP", resourceCulture);
            }
        }
        public static string Trunks_NumberFormattingTypes_DialCanonicalUser {
            get {
                return ResourceManager.GetString("Trunks_NumberFormattingTypes_DialCanonicalUser", resourceCulture);
            }
        }
        public static string Trunks_NumberFormattingTypes_DialPBXUser {
            get {
                return ResourceManager.GetString("Trunks_NumberFormattingTypes_DialPBXUser", resourceCulture);
            }
        }
        public static string Trunks_NumberFormattingTypes_Extension {
            get {
                return ResourceManager.GetString("Trunks_NumberFormattingTypes_Extension", resourceCulture);
            }
        }
        public static string Trunks_NumberFormattingTypes_Fixed {
            get {
                return ResourceManager.GetString("Trunks_NumberFormattingTypes_Fixed", resourceCulture);
            }
        }
        public static string Trunks_NumberFormattingTypes_ISDNItaly {
            get {
                return ResourceManager.GetString("Trunks_NumberFormattingTypes_ISDNItaly", resourceCulture);
            }
        }
        public static string Trunks_NumberFormattingTypes_ISDNNetherlands {
            get {
                return ResourceManager.GetString("Trunks_NumberFormattingTypes_ISDNNetherlands", resourceCulture);
            }
        }
        public static string Trunks_NumberFormattingTypes_National {
            get {
                return ResourceManager.GetString("Trunks_NumberFormattingTypes_National", resourceCulture);
            }
        }
        public static string Trunks_NumberFormattingTypes_Subscriber {
            get {
                return ResourceManager.GetString("Trunks_NumberFormattingTypes_Subscriber", resourceCulture);
            }
        }
        public static string Trunks_NumberFormattingTypes_Transparent {
            get {
                return ResourceManager.GetString("Trunks_NumberFormattingTypes_Transparent", resourceCulture);
            }
        }
        public static string Trunks_NumberFormattingTypes_TypeAndPlan {
            get {
                return ResourceManager.GetString("Trunks_NumberFormattingTypes_TypeAndPlan", resourceCulture);
            }
        }
        public static string Trunks_RoutingRecords_Header {
            get {
                return ResourceManager.GetString("Trunks_RoutingRecords_Header", resourceCulture);
            }
        }
        public static string Trunks_Title {
            get {
                return ResourceManager.GetString("Trunks_Title", resourceCulture);
            }
        }
        public static string TrunkType_Analog {
            get {
                return ResourceManager.GetString("TrunkType_Analog", resourceCulture);
            }
        }
        public static string TrunkType_ENUM {
            get {
                return ResourceManager.GetString("TrunkType_ENUM", resourceCulture);
            }
        }
        public static string TrunkType_ISDN {
            get {
                return ResourceManager.GetString("TrunkType_ISDN", resourceCulture);
            }
        }
        public static string TrunkType_SIP {
            get {
                return ResourceManager.GetString("TrunkType_SIP", resourceCulture);
            }
        }
        public static string TrunkType_SIP_GW {
            get {
                return ResourceManager.GetString("TrunkType_SIP_GW", resourceCulture);
            }
        }
        public static string TrunkType_DorteTix {
            get {
                return ResourceManager.GetString("TrunkType_DorteTix", resourceCulture);
            }
        }
        public static string UpdateRPS_ConfirmationMessage {
            get {
                return ResourceManager.GetString("UpdateRPS_ConfirmationMessage", resourceCulture);
            }
        }
        public static string UpdateRPS_SuccessfullUpdate {
            get {
                return ResourceManager.GetString("UpdateRPS_SuccessfullUpdate", resourceCulture);
            }
        }
        public static string UpdateRPS_UnsuccessfullUpdate {
            get {
                return ResourceManager.GetString("UpdateRPS_UnsuccessfullUpdate", resourceCulture);
            }
        }
        public static string Upload_SelectFile {
            get {
                return ResourceManager.GetString("Upload_SelectFile", resourceCulture);
            }
        }
        public static string User_Authentication_FederatedLogin {
            get {
                return ResourceManager.GetString("User_Authentication_FederatedLogin", resourceCulture);
            }
        }
        public static string User_CallSettings_CodecFilterTab_Description {
            get {
                return ResourceManager.GetString("User_CallSettings_CodecFilterTab_Description", resourceCulture);
            }
        }
        public static string User_CallSettings_CodecFilterTab_FaxOptions {
            get {
                return ResourceManager.GetString("User_CallSettings_CodecFilterTab_FaxOptions", resourceCulture);
            }
        }
        public static string User_CallSettings_CodecFilterTab_Header {
            get {
                return ResourceManager.GetString("User_CallSettings_CodecFilterTab_Header", resourceCulture);
            }
        }
        public static string User_CallSignaling_Header {
            get {
                return ResourceManager.GetString("User_CallSignaling_Header", resourceCulture);
            }
        }
        public static string User_CallSignalingTab_Description {
            get {
                return ResourceManager.GetString("User_CallSignalingTab_Description", resourceCulture);
            }
        }
        public static string User_Email_SelectFederatedIdentitiesPopupTitle {
            get {
                return ResourceManager.GetString("User_Email_SelectFederatedIdentitiesPopupTitle", resourceCulture);
            }
        }
        public static string User_Login_Validation_LoginAlreadyExists {
            get {
                return ResourceManager.GetString("User_Login_Validation_LoginAlreadyExists", resourceCulture);
            }
        }
        public static string User_Sip_AllowSipLogin {
            get {
                return ResourceManager.GetString("User_Sip_AllowSipLogin", resourceCulture);
            }
        }
        public static string User_Sip_AuthenticationMode {
            get {
                return ResourceManager.GetString("User_Sip_AuthenticationMode", resourceCulture);
            }
        }
        public static string User_Sip_Password {
            get {
                return ResourceManager.GetString("User_Sip_Password", resourceCulture);
            }
        }
        public static string User_Sip_RepeatPassword {
            get {
                return ResourceManager.GetString("User_Sip_RepeatPassword", resourceCulture);
            }
        }
        public static string User_Sip_SystemPhone {
            get {
                return ResourceManager.GetString("User_Sip_SystemPhone", resourceCulture);
            }
        }
        public static string User_Sip_UserId {
            get {
                return ResourceManager.GetString("User_Sip_UserId", resourceCulture);
            }
        }
        public static string User_Sip_UserName {
            get {
                return ResourceManager.GetString("User_Sip_UserName", resourceCulture);
            }
        }
        public static string User_Sip_Validation_UserIdAlreadyExists {
            get {
                return ResourceManager.GetString("User_Sip_Validation_UserIdAlreadyExists", resourceCulture);
            }
        }
        public static string UserButtons_Title {
            get {
                return ResourceManager.GetString("UserButtons_Title", resourceCulture);
            }
        }
        public static string UserCallSettings_HeaderText {
            get {
                return ResourceManager.GetString("UserCallSettings_HeaderText", resourceCulture);
            }
        }
        public static string UserDeskPhones_CertifiedPhones_Title {
            get {
                return ResourceManager.GetString("UserDeskPhones_CertifiedPhones_Title", resourceCulture);
            }
        }
        public static string UserDeskPhones_VelvodexPhones_Title {
            get {
                return ResourceManager.GetString("UserDeskPhones_VelvodexPhones_Title", resourceCulture);
            }
        }
        public static string UserGraphic_Automatic {
            get {
                return ResourceManager.GetString("UserGraphic_Automatic", resourceCulture);
            }
        }
        public static string UserGraphic_NoImage {
            get {
                return ResourceManager.GetString("UserGraphic_NoImage", resourceCulture);
            }
        }
        public static string UserNumbers_FaxNumbers_Title {
            get {
                return ResourceManager.GetString("UserNumbers_FaxNumbers_Title", resourceCulture);
            }
        }
        public static string UserNumbers_Title {
            get {
                return ResourceManager.GetString("UserNumbers_Title", resourceCulture);
            }
        }
        public static string Users_BulkRemoval_Error {
            get {
                return ResourceManager.GetString("Users_BulkRemoval_Error", resourceCulture);
            }
        }
        public static string Users_BulkRemoval_Message {
            get {
                return ResourceManager.GetString("Users_BulkRemoval_Message", resourceCulture);
            }
        }
        public static string Users_BulkRemoval_NoUsersWereDeleted {
            get {
                return ResourceManager.GetString("Users_BulkRemoval_NoUsersWereDeleted", resourceCulture);
            }
        }
        public static string Users_DefaultVoiceTranscription_Disabled {
            get {
                return ResourceManager.GetString("Users_DefaultVoiceTranscription_Disabled", resourceCulture);
            }
        }
        public static string Users_DefaultVoiceTranscription_Enabled {
            get {
                return ResourceManager.GetString("Users_DefaultVoiceTranscription_Enabled", resourceCulture);
            }
        }
        public static string Users_DefaultVoiceTranscription_NotAllowed {
            get {
                return ResourceManager.GetString("Users_DefaultVoiceTranscription_NotAllowed", resourceCulture);
            }
        }
        public static string Users_Devices {
            get {
                return ResourceManager.GetString("Users_Devices", resourceCulture);
            }
        }
        public static string Users_EntraIdSet {
            get {
                return ResourceManager.GetString("Users_EntraIdSet", resourceCulture);
            }
        }
        public static string Users_FeatureProfile {
            get {
                return ResourceManager.GetString("Users_FeatureProfile", resourceCulture);
            }
        }
        public static string Users_InternalNumber {
            get {
                return ResourceManager.GetString("Users_InternalNumber", resourceCulture);
            }
        }
        public static string Users_LoggedOn {
            get {
                return ResourceManager.GetString("Users_LoggedOn", resourceCulture);
            }
        }
        public static string Users_NoLicenseFeatureProfile {
            get {
                return ResourceManager.GetString("Users_NoLicenseFeatureProfile", resourceCulture);
            }
        }
        public static string Users_PublicNumber {
            get {
                return ResourceManager.GetString("Users_PublicNumber", resourceCulture);
            }
        }
        public static string Users_QuotaHandling_DeleteOldRecordings {
            get {
                return ResourceManager.GetString("Users_QuotaHandling_DeleteOldRecordings", resourceCulture);
            }
        }
    }
}
