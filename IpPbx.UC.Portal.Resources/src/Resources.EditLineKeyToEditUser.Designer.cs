namespace IpPbx.UC.Portal.Resources {
    public partial class Resources {
        
        public static string EditLineKey_Numbers_Description {
            get {
                return ResourceManager.GetString("EditLineKey_Numbers_Description", resourceCulture);
            }
        }
        
        public static string EditLineKey_Validation_WrapUp {
            get {
                return ResourceManager.GetString("EditLineKey_Validation_WrapUp", resourceCulture);
            }
        }
        
        public static string EditLineKey_WebPageTitle {
            get {
                return ResourceManager.GetString("EditLineKey_WebPageTitle", resourceCulture);
            }
        }
        
        public static string EditLineKey_WrapUp_Description {
            get {
                return ResourceManager.GetString("EditLineKey_WrapUp_Description", resourceCulture);
            }
        }
        
        public static string EditLineKey_WrapUp_TimeOut {
            get {
                return ResourceManager.GetString("EditLineKey_WrapUp_TimeOut", resourceCulture);
            }
        }
        
        public static string EditLocation_HeaderText {
            get {
                return ResourceManager.GetString("EditLocation_HeaderText", resourceCulture);
            }
        }
        
        public static string EditLocation_InterLocationCallsMaxNumber {
            get {
                return ResourceManager.GetString("EditLocation_InterLocationCallsMaxNumber", resourceCulture);
            }
        }
        
        public static string EditLocation_InterLocationCallsMaxNumber_Validation {
            get {
                return ResourceManager.GetString("EditLocation_InterLocationCallsMaxNumber_Validation", resourceCulture);
            }
        }
        
        public static string EditLocation_LimitInterLocationCalls {
            get {
                return ResourceManager.GetString("EditLocation_LimitInterLocationCalls", resourceCulture);
            }
        }
        
        public static string EditLocation_Validation_PublicAccessPrefix {
            get {
                return ResourceManager.GetString("EditLocation_Validation_PublicAccessPrefix", resourceCulture);
            }
        }
        
        public static string EditLocation_WebPageTitle {
            get {
                return ResourceManager.GetString("EditLocation_WebPageTitle", resourceCulture);
            }
        }
        
        public static string EditNumbers_AddNumber_ButtonText {
            get {
                return ResourceManager.GetString("EditNumbers_AddNumber_ButtonText", resourceCulture);
            }
        }
        
        public static string EditPhonebookEntry_CreatePhonebookEntry {
            get {
                return ResourceManager.GetString("EditPhonebookEntry_CreatePhonebookEntry", resourceCulture);
            }
        }
        
        public static string EditPhonebookEntry_EditPhonebookEntry {
            get {
                return ResourceManager.GetString("EditPhonebookEntry_EditPhonebookEntry", resourceCulture);
            }
        }
        
        public static string EditPhoneKey_UnsupportedKey {
            get {
                return ResourceManager.GetString("EditPhoneKey_UnsupportedKey", resourceCulture);
            }
        }
        
        public static string EditRoutingRecord_Header {
            get {
                return ResourceManager.GetString("EditRoutingRecord_Header", resourceCulture);
            }
        }
        
        public static string EditShortcut_HeaderText {
            get {
                return ResourceManager.GetString("EditShortcut_HeaderText", resourceCulture);
            }
        }
        
        public static string EditShortcut_Settings_Title {
            get {
                return ResourceManager.GetString("EditShortcut_Settings_Title", resourceCulture);
            }
        }
        
        public static string EditShortcut_SuccessfullEdit {
            get {
                return ResourceManager.GetString("EditShortcut_SuccessfullEdit", resourceCulture);
            }
        }
        
        public static string EditShortcut_UnsuccessfullEdit {
            get {
                return ResourceManager.GetString("EditShortcut_UnsuccessfullEdit", resourceCulture);
            }
        }
        
        public static string EditShortcut_WebPageTitle {
            get {
                return ResourceManager.GetString("EditShortcut_WebPageTitle", resourceCulture);
            }
        }
        
        public static string EditSmtpSettings_SendTestEmailError {
            get {
                return ResourceManager.GetString("EditSmtpSettings_SendTestEmailError", resourceCulture);
            }
        }
        
        public static string EditSmtpSettings_SendTestEmailSuccess {
            get {
                return ResourceManager.GetString("EditSmtpSettings_SendTestEmailSuccess", resourceCulture);
            }
        }
        
        public static string EditSmtpSettings_SuccessfullEdit {
            get {
                return ResourceManager.GetString("EditSmtpSettings_SuccessfullEdit", resourceCulture);
            }
        }
        
        public static string EditSmtpSettings_UnsuccessfullEdit {
            get {
                return ResourceManager.GetString("EditSmtpSettings_UnsuccessfullEdit", resourceCulture);
            }
        }
        
        public static string EditSpeedDial_DialOptions_Description {
            get {
                return ResourceManager.GetString("EditSpeedDial_DialOptions_Description", resourceCulture);
            }
        }
        
        public static string EditSpeedDial_GeneralProperties_Title {
            get {
                return ResourceManager.GetString("EditSpeedDial_GeneralProperties_Title", resourceCulture);
            }
        }
        
        public static string EditSpeedDial_HeaderText {
            get {
                return ResourceManager.GetString("EditSpeedDial_HeaderText", resourceCulture);
            }
        }
        
        public static string EditSpeedDial_WebPageTitle {
            get {
                return ResourceManager.GetString("EditSpeedDial_WebPageTitle", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_Authentication_Header {
            get {
                return ResourceManager.GetString("EditSystemSettings_Authentication_Header", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_ConnectedSites_Header {
            get {
                return ResourceManager.GetString("EditSystemSettings_ConnectedSites_Header", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_DefaultCodecFilter_Description {
            get {
                return ResourceManager.GetString("EditSystemSettings_DefaultCodecFilter_Description", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_DefaultCodecFilter_Header {
            get {
                return ResourceManager.GetString("EditSystemSettings_DefaultCodecFilter_Header", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_FileSystemConfiguration_Header {
            get {
                return ResourceManager.GetString("EditSystemSettings_FileSystemConfiguration_Header", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_GeneralSettings_Header {
            get {
                return ResourceManager.GetString("EditSystemSettings_GeneralSettings_Header", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_GlobalVoicemail_DefaultRecordingCodec {
            get {
                return ResourceManager.GetString("EditSystemSettings_GlobalVoicemail_DefaultRecordingCodec", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_GlobalVoicemail_DefaultVoicemail {
            get {
                return ResourceManager.GetString("EditSystemSettings_GlobalVoicemail_DefaultVoicemail", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_GlobalVoicemail_Destination {
            get {
                return ResourceManager.GetString("EditSystemSettings_GlobalVoicemail_Destination", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_GlobalVoicemail_Header {
            get {
                return ResourceManager.GetString("EditSystemSettings_GlobalVoicemail_Header", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_HeaderText {
            get {
                return ResourceManager.GetString("EditSystemSettings_HeaderText", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_LoginDevice_Header {
            get {
                return ResourceManager.GetString("EditSystemSettings_LoginDevice_Header", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_LoginSettings_Header {
            get {
                return ResourceManager.GetString("EditSystemSettings_LoginSettings_Header", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_MusicOnHold_Header {
            get {
                return ResourceManager.GetString("EditSystemSettings_MusicOnHold_Header", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_RemoteConnector_Header {
            get {
                return ResourceManager.GetString("EditSystemSettings_RemoteConnector_Header", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_S3Configuration_Header {
            get {
                return ResourceManager.GetString("EditSystemSettings_S3Configuration_Header", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_SmtpSettings_Header {
            get {
                return ResourceManager.GetString("EditSystemSettings_SmtpSettings_Header", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_SuccessfullEdit {
            get {
                return ResourceManager.GetString("EditSystemSettings_SuccessfullEdit", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_SuccessfullEdit_RemoteConnectorEnabled {
            get {
                return ResourceManager.GetString("EditSystemSettings_SuccessfullEdit_RemoteConnectorEnabled", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_TargetStorage_Header {
            get {
                return ResourceManager.GetString("EditSystemSettings_TargetStorage_Header", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_TrunkRecording_Header {
            get {
                return ResourceManager.GetString("EditSystemSettings_TrunkRecording_Header", resourceCulture);
            }
        }
        
        public static string EditSystemSettings_UnsuccessfullEdit {
            get {
                return ResourceManager.GetString("EditSystemSettings_UnsuccessfullEdit", resourceCulture);
            }
        }
        
        public static string EditTrunk_Channels_Header {
            get {
                return ResourceManager.GetString("EditTrunk_Channels_Header", resourceCulture);
            }
        }
        
        public static string EditTrunk_Codec_Header {
            get {
                return ResourceManager.GetString("EditTrunk_Codec_Header", resourceCulture);
            }
        }
        
        public static string EditTrunk_ComputerName {
            get {
                return ResourceManager.GetString("EditTrunk_ComputerName", resourceCulture);
            }
        }
        
        public static string EditTrunk_Description {
            get {
                return ResourceManager.GetString("EditTrunk_Description", resourceCulture);
            }
        }
        
        public static string EditTrunk_Encryption_Body {
            get {
                return ResourceManager.GetString("EditTrunk_Encryption_Body", resourceCulture);
            }
        }
        
        public static string EditTrunk_Encryption_Description {
            get {
                return ResourceManager.GetString("EditTrunk_Encryption_Description", resourceCulture);
            }
        }
        
        public static string EditTrunk_Encryption_Header {
            get {
                return ResourceManager.GetString("EditTrunk_Encryption_Header", resourceCulture);
            }
        }
        
        public static string EditTrunk_FaxcallBehaviour {
            get {
                return ResourceManager.GetString("EditTrunk_FaxcallBehaviour", resourceCulture);
            }
        }
        
        public static string EditTrunk_GeneralTab_Header {
            get {
                return ResourceManager.GetString("EditTrunk_GeneralTab_Header", resourceCulture);
            }
        }
        
        public static string EditTrunk_GeneralTab_HeaderText {
            get {
                return ResourceManager.GetString("EditTrunk_GeneralTab_HeaderText", resourceCulture);
            }
        }
        
        public static string EditTrunk_HeaderText {
            get {
                return ResourceManager.GetString("EditTrunk_HeaderText", resourceCulture);
            }
        }
        
        public static string EditTrunk_IntersiteConnectionOption_Loose {
            get {
                return ResourceManager.GetString("EditTrunk_IntersiteConnectionOption_Loose", resourceCulture);
            }
        }
        
        public static string EditTrunk_IntersiteConnectionOption_None {
            get {
                return ResourceManager.GetString("EditTrunk_IntersiteConnectionOption_None", resourceCulture);
            }
        }
        
        public static string EditTrunk_IntersiteConnectionOption_Tight {
            get {
                return ResourceManager.GetString("EditTrunk_IntersiteConnectionOption_Tight", resourceCulture);
            }
        }
        
        public static string EditTrunk_IntersiteSettings_VisibleGroups {
            get {
                return ResourceManager.GetString("EditTrunk_IntersiteSettings_VisibleGroups", resourceCulture);
            }
        }
        
        public static string EditTrunk_InvalidSpecificCallingPartyNumber {
            get {
                return ResourceManager.GetString("EditTrunk_InvalidSpecificCallingPartyNumber", resourceCulture);
            }
        }
        
        public static string EditTrunk_LinkSettings_Header {
            get {
                return ResourceManager.GetString("EditTrunk_LinkSettings_Header", resourceCulture);
            }
        }
        
        public static string EditTrunk_LinkSettings_HeaderText {
            get {
                return ResourceManager.GetString("EditTrunk_LinkSettings_HeaderText", resourceCulture);
            }
        }
        
        public static string EditTrunk_LinkType {
            get {
                return ResourceManager.GetString("EditTrunk_LinkType", resourceCulture);
            }
        }
        
        public static string EditTrunk_MaxCalls {
            get {
                return ResourceManager.GetString("EditTrunk_MaxCalls", resourceCulture);
            }
        }
        
        public static string EditTrunk_MaxIncomingCalls {
            get {
                return ResourceManager.GetString("EditTrunk_MaxIncomingCalls", resourceCulture);
            }
        }
        
        public static string EditTrunk_MaxOutgoingCalls {
            get {
                return ResourceManager.GetString("EditTrunk_MaxOutgoingCalls", resourceCulture);
            }
        }
        
        public static string EditTrunk_Numbers_Header {
            get {
                return ResourceManager.GetString("EditTrunk_Numbers_Header", resourceCulture);
            }
        }
        
        public static string EditTrunk_NumberSignalling_HeaderText {
            get {
                return ResourceManager.GetString("EditTrunk_NumberSignalling_HeaderText", resourceCulture);
            }
        }
        
        public static string EditTrunk_NumberSignalling_Otherwise {
            get {
                return ResourceManager.GetString("EditTrunk_NumberSignalling_Otherwise", resourceCulture);
            }
        }
        
        public static string EditTrunk_NumberSignallingOption_AlwaysSignalOriginatorNumber {
            get {
                return ResourceManager.GetString("EditTrunk_NumberSignallingOption_AlwaysSignalOriginatorNumber", resourceCulture);
            }
        }
        
        public static string EditTrunk_NumberSignallingOption_AlwaysSignalSpecificNumber {
            get {
                return ResourceManager.GetString("EditTrunk_NumberSignallingOption_AlwaysSignalSpecificNumber", resourceCulture);
            }
        }
        
        public static string EditTrunk_NumberSignallingOption_AlwaysSuppressNumber {
            get {
                return ResourceManager.GetString("EditTrunk_NumberSignallingOption_AlwaysSuppressNumber", resourceCulture);
            }
        }
        
        public static string EditTrunk_NumberSignallingOption_Use {
            get {
                return ResourceManager.GetString("EditTrunk_NumberSignallingOption_Use", resourceCulture);
            }
        }
        
        public static string EditTrunk_RemoteVelvodexServer {
            get {
                return ResourceManager.GetString("EditTrunk_RemoteVelvodexServer", resourceCulture);
            }
        }
        
        public static string EditTrunk_Signalling_Header {
            get {
                return ResourceManager.GetString("EditTrunk_Signalling_Header", resourceCulture);
            }
        }
        
        public static string EditTrunk_SipProvider {
            get {
                return ResourceManager.GetString("EditTrunk_SipProvider", resourceCulture);
            }
        }
        
        public static string EditTrunk_SIPRegistration_Header {
            get {
                return ResourceManager.GetString("EditTrunk_SIPRegistration_Header", resourceCulture);
            }
        }
        
        public static string EditTrunk_SIPUri_Header {
            get {
                return ResourceManager.GetString("EditTrunk_SIPUri_Header", resourceCulture);
            }
        }
        
        public static string EditTrunk_SIPUriTab_HeaderText {
            get {
                return ResourceManager.GetString("EditTrunk_SIPUriTab_HeaderText", resourceCulture);
            }
        }
        
        public static string EditTrunk_SipUserId {
            get {
                return ResourceManager.GetString("EditTrunk_SipUserId", resourceCulture);
            }
        }
        
        public static string EditTrunk_SipUserName {
            get {
                return ResourceManager.GetString("EditTrunk_SipUserName", resourceCulture);
            }
        }
        
        public static string EditTrunk_SipUserPassword {
            get {
                return ResourceManager.GetString("EditTrunk_SipUserPassword", resourceCulture);
            }
        }
        
        public static string EditTrunk_SipUserPasswordRepeat {
            get {
                return ResourceManager.GetString("EditTrunk_SipUserPasswordRepeat", resourceCulture);
            }
        }
        
        public static string EditTrunk_VelvodexLinkType {
            get {
                return ResourceManager.GetString("EditTrunk_VelvodexLinkType", resourceCulture);
            }
        }
        
        public static string EditTrunk_TrunkEnabled {
            get {
                return ResourceManager.GetString("EditTrunk_TrunkEnabled", resourceCulture);
            }
        }
        
        public static string EditTrunk_TrunkGroup {
            get {
                return ResourceManager.GetString("EditTrunk_TrunkGroup", resourceCulture);
            }
        }
        
        public static string EditTrunk_TrunkGroupType {
            get {
                return ResourceManager.GetString("EditTrunk_TrunkGroupType", resourceCulture);
            }
        }
        
        public static string EditTrunk_TrunkName {
            get {
                return ResourceManager.GetString("EditTrunk_TrunkName", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup__EncryptionMode {
            get {
                return ResourceManager.GetString("EditTrunkGroup__EncryptionMode", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup__EncryptionTab_Content {
            get {
                return ResourceManager.GetString("EditTrunkGroup__EncryptionTab_Content", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup__EncryptionTab_Header {
            get {
                return ResourceManager.GetString("EditTrunkGroup__EncryptionTab_Header", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup__InboundCalls_Header {
            get {
                return ResourceManager.GetString("EditTrunkGroup__InboundCalls_Header", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup__NumberFormattingTab_Header {
            get {
                return ResourceManager.GetString("EditTrunkGroup__NumberFormattingTab_Header", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup__OutboundCalls_Header {
            get {
                return ResourceManager.GetString("EditTrunkGroup__OutboundCalls_Header", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup__SIPTab_Description {
            get {
                return ResourceManager.GetString("EditTrunkGroup__SIPTab_Description", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup__SIPTab_Header {
            get {
                return ResourceManager.GetString("EditTrunkGroup__SIPTab_Header", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup__TransportProtocol {
            get {
                return ResourceManager.GetString("EditTrunkGroup__TransportProtocol", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_CalledPartyNumber {
            get {
                return ResourceManager.GetString("EditTrunkGroup_CalledPartyNumber", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_CallingPartyNumber {
            get {
                return ResourceManager.GetString("EditTrunkGroup_CallingPartyNumber", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_DTMFMode {
            get {
                return ResourceManager.GetString("EditTrunkGroup_DTMFMode", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_GeneralTab_HeaderText {
            get {
                return ResourceManager.GetString("EditTrunkGroup_GeneralTab_HeaderText", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_HeaderText {
            get {
                return ResourceManager.GetString("EditTrunkGroup_HeaderText", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_MasterPBXPrefix {
            get {
                return ResourceManager.GetString("EditTrunkGroup_MasterPBXPrefix", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_OutboundProxyName {
            get {
                return ResourceManager.GetString("EditTrunkGroup_OutboundProxyName", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_OutboundProxyPort {
            get {
                return ResourceManager.GetString("EditTrunkGroup_OutboundProxyPort", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_ProxyName {
            get {
                return ResourceManager.GetString("EditTrunkGroup_ProxyName", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_ProxyPort {
            get {
                return ResourceManager.GetString("EditTrunkGroup_ProxyPort", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_Realm {
            get {
                return ResourceManager.GetString("EditTrunkGroup_Realm", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_SelectionPrefix {
            get {
                return ResourceManager.GetString("EditTrunkGroup_SelectionPrefix", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_SIPSTUN_ServerName {
            get {
                return ResourceManager.GetString("EditTrunkGroup_SIPSTUN_ServerName", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_SIPSTUN_ServerPort {
            get {
                return ResourceManager.GetString("EditTrunkGroup_SIPSTUN_ServerPort", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_SIPSTUNEnable_Header {
            get {
                return ResourceManager.GetString("EditTrunkGroup_SIPSTUNEnable_Header", resourceCulture);
            }
        }
        
        public static string EditTrunkGroup_SIPWarning {
            get {
                return ResourceManager.GetString("EditTrunkGroup_SIPWarning", resourceCulture);
            }
        }
        
        public static string EditUser_Authentication_DeskPhoneAuthentication {
            get {
                return ResourceManager.GetString("EditUser_Authentication_DeskPhoneAuthentication", resourceCulture);
            }
        }
        
        public static string EditUser_Authentication_FederatedLogin {
            get {
                return ResourceManager.GetString("EditUser_Authentication_FederatedLogin", resourceCulture);
            }
        }
        
        public static string EditUser_Authentication_Header {
            get {
                return ResourceManager.GetString("EditUser_Authentication_Header", resourceCulture);
            }
        }
        
        public static string EditUser_Authentication_VelvodexWareLoginData {
            get {
                return ResourceManager.GetString("EditUser_Authentication_VelvodexWareLoginData", resourceCulture);
            }
        }
        
        public static string EditUser_Authentication_WindowsAccount {
            get {
                return ResourceManager.GetString("EditUser_Authentication_WindowsAccount", resourceCulture);
            }
        }
        
        public static string EditUser_AuthenticationTab_Description {
            get {
                return ResourceManager.GetString("EditUser_AuthenticationTab_Description", resourceCulture);
            }
        }
        
        public static string EditUser_AuthenticationTab_Description_VelvodexOn {
            get {
                return ResourceManager.GetString("EditUser_AuthenticationTab_Description_VelvodexOn", resourceCulture);
            }
        }
        
        public static string EditUser_CallIntrusion {
            get {
                return ResourceManager.GetString("EditUser_CallIntrusion", resourceCulture);
            }
        }
        
        public static string EditUser_CallIntrusion_InternalNumbersPopupTitle {
            get {
                return ResourceManager.GetString("EditUser_CallIntrusion_InternalNumbersPopupTitle", resourceCulture);
            }
        }
        
        public static string EditUser_Delete_WindowsAccount {
            get {
                return ResourceManager.GetString("EditUser_Delete_WindowsAccount", resourceCulture);
            }
        }
        
        public static string EditUser_DuplicateWindowsAccountError {
            get {
                return ResourceManager.GetString("EditUser_DuplicateWindowsAccountError", resourceCulture);
            }
        }
        
        public static string EditUser_EmailServerUnset {
            get {
                return ResourceManager.GetString("EditUser_EmailServerUnset", resourceCulture);
            }
        }
        
        public static string EditUser_EncryptionTab_Description {
            get {
                return ResourceManager.GetString("EditUser_EncryptionTab_Description", resourceCulture);
            }
        }
        
        public static string EditUser_EncryptionTab_KeyDescription {
            get {
                return ResourceManager.GetString("EditUser_EncryptionTab_KeyDescription", resourceCulture);
            }
        }
        
        public static string EditUser_EnforceStrongPassword {
            get {
                return ResourceManager.GetString("EditUser_EnforceStrongPassword", resourceCulture);
            }
        }
        
        public static string EditUser_EntraId {
            get {
                return ResourceManager.GetString("EditUser_EntraId", resourceCulture);
            }
        }
        
        public static string EditUser_EntraId_Assign_Successful {
            get {
                return ResourceManager.GetString("EditUser_EntraId_Assign_Successful", resourceCulture);
            }
        }
        
        public static string EditUser_EntraId_Assign_Unsuccessful {
            get {
                return ResourceManager.GetString("EditUser_EntraId_Assign_Unsuccessful", resourceCulture);
            }
        }
        
        public static string EditUser_EntraId_AssignBtn {
            get {
                return ResourceManager.GetString("EditUser_EntraId_AssignBtn", resourceCulture);
            }
        }
        
        public static string EditUser_EntraId_Delete_Description {
            get {
                return ResourceManager.GetString("EditUser_EntraId_Delete_Description", resourceCulture);
            }
        }
        
        public static string EditUser_EntraId_Delete_Successful {
            get {
                return ResourceManager.GetString("EditUser_EntraId_Delete_Successful", resourceCulture);
            }
        }
        
        public static string EditUser_EntraId_Delete_Title {
            get {
                return ResourceManager.GetString("EditUser_EntraId_Delete_Title", resourceCulture);
            }
        }
        
        public static string EditUser_EntraId_Delete_Unsuccessful {
            get {
                return ResourceManager.GetString("EditUser_EntraId_Delete_Unsuccessful", resourceCulture);
            }
        }
        
        public static string EditUser_EntraId_DeleteBtn {
            get {
                return ResourceManager.GetString("EditUser_EntraId_DeleteBtn", resourceCulture);
            }
        }
        
        public static string EditUser_EntraId_EntraIdPrincipalName {
            get {
                return ResourceManager.GetString("EditUser_EntraId_EntraIdPrincipalName", resourceCulture);
            }
        }
        
        public static string EditUser_EntraIdTab_AuthenticationWarning {
            get {
                return ResourceManager.GetString("EditUser_EntraIdTab_AuthenticationWarning", resourceCulture);
            }
        }
        
        public static string EditUser_EntraIdTab_Description {
            get {
                return ResourceManager.GetString("EditUser_EntraIdTab_Description", resourceCulture);
            }
        }
        
        public static string EditUser_FunctionalPermissions {
            get {
                return ResourceManager.GetString("EditUser_FunctionalPermissions", resourceCulture);
            }
        }
        
        public static string EditUser_GeneralProperties_Header {
            get {
                return ResourceManager.GetString("EditUser_GeneralProperties_Header", resourceCulture);
            }
        }
        
        public static string EditUser_GeneralTab_Description {
            get {
                return ResourceManager.GetString("EditUser_GeneralTab_Description", resourceCulture);
            }
        }
        
        public static string EditUser_HeaderText {
            get {
                return ResourceManager.GetString("EditUser_HeaderText", resourceCulture);
            }
        }
        
        public static string EditUser_PinRequiredForRemoteInquiry {
            get {
                return ResourceManager.GetString("EditUser_PinRequiredForRemoteInquiry", resourceCulture);
            }
        }
        
        public static string EditUser_PreSharedKey {
            get {
                return ResourceManager.GetString("EditUser_PreSharedKey", resourceCulture);
            }
        }
        
        public static string EditUser_PreSharedKeyRepeat {
            get {
                return ResourceManager.GetString("EditUser_PreSharedKeyRepeat", resourceCulture);
            }
        }
        
        public static string EditUser_ReceiveCalls {
            get {
                return ResourceManager.GetString("EditUser_ReceiveCalls", resourceCulture);
            }
        }
        
        public static string EditUser_ReceiveCallSignalingHeader {
            get {
                return ResourceManager.GetString("EditUser_ReceiveCallSignalingHeader", resourceCulture);
            }
        }
        
        public static string EditUser_ReceiveStatusMessages {
            get {
                return ResourceManager.GetString("EditUser_ReceiveStatusMessages", resourceCulture);
            }
        }
        
        public static string EditUser_ReceiveStatusMessagesHeader {
            get {
                return ResourceManager.GetString("EditUser_ReceiveStatusMessagesHeader", resourceCulture);
            }
        }
        
        public static string EditUser_Relationships {
            get {
                return ResourceManager.GetString("EditUser_Relationships", resourceCulture);
            }
        }
        
        public static string EditUser_RelationshipsTab_Description {
            get {
                return ResourceManager.GetString("EditUser_RelationshipsTab_Description", resourceCulture);
            }
        }
        
        public static string EditUser_RelationshipsTab_NoRelationship {
            get {
                return ResourceManager.GetString("EditUser_RelationshipsTab_NoRelationship", resourceCulture);
            }
        }
        
        public static string EditUser_RemoteConnector {
            get {
                return ResourceManager.GetString("EditUser_RemoteConnector", resourceCulture);
            }
        }
        
        public static string EditUser_RemoteConnectorTab_Description {
            get {
                return ResourceManager.GetString("EditUser_RemoteConnectorTab_Description", resourceCulture);
            }
        }
        
        public static string EditUser_ResetTwoFactorAuthorization {
            get {
                return ResourceManager.GetString("EditUser_ResetTwoFactorAuthorization", resourceCulture);
            }
        }
        
        public static string EditUser_ResetTwoFactorAuthorization_Error {
            get {
                return ResourceManager.GetString("EditUser_ResetTwoFactorAuthorization_Error", resourceCulture);
            }
        }
        
        public static string EditUser_ResetTwoFactorAuthorization_Success {
            get {
                return ResourceManager.GetString("EditUser_ResetTwoFactorAuthorization_Success", resourceCulture);
            }
        }
        
        public static string EditUser_Rights {
            get {
                return ResourceManager.GetString("EditUser_Rights", resourceCulture);
            }
        }
        
        public static string EditUser_RightsTab_Description {
            get {
                return ResourceManager.GetString("EditUser_RightsTab_Description", resourceCulture);
            }
        }
        
        public static string EditUser_Secretariate {
            get {
                return ResourceManager.GetString("EditUser_Secretariate", resourceCulture);
            }
        }
        
        public static string EditUser_Secretariate_ConfirmDeleteAction {
            get {
                return ResourceManager.GetString("EditUser_Secretariate_ConfirmDeleteAction", resourceCulture);
            }
        }
        
        public static string EditUser_Secretariate_ManagerOf {
            get {
                return ResourceManager.GetString("EditUser_Secretariate_ManagerOf", resourceCulture);
            }
        }
        
        public static string EditUser_Secretariate_MutualSignaling {
            get {
                return ResourceManager.GetString("EditUser_Secretariate_MutualSignaling", resourceCulture);
            }
        }
        
        public static string EditUser_Secretariate_NoReplyCallForwarding {
            get {
                return ResourceManager.GetString("EditUser_Secretariate_NoReplyCallForwarding", resourceCulture);
            }
        }
        
        public static string EditUser_Secretariate_RemoveRelation {
            get {
                return ResourceManager.GetString("EditUser_Secretariate_RemoveRelation", resourceCulture);
            }
        }
        
        public static string EditUser_Secretariate_RemoveRelationError {
            get {
                return ResourceManager.GetString("EditUser_Secretariate_RemoveRelationError", resourceCulture);
            }
        }
        
        public static string EditUser_Secretariate_SameVelvodexItSkin {
            get {
                return ResourceManager.GetString("EditUser_Secretariate_SameVelvodexItSkin", resourceCulture);
            }
        }
        
        public static string EditUser_Secretariate_SecretariateOf {
            get {
                return ResourceManager.GetString("EditUser_Secretariate_SecretariateOf", resourceCulture);
            }
        }
        
        public static string EditUser_Secretariate_UnconditionalAndNoReply {
            get {
                return ResourceManager.GetString("EditUser_Secretariate_UnconditionalAndNoReply", resourceCulture);
            }
        }
        
        public static string EditUser_Secretariate_UserName {
            get {
                return ResourceManager.GetString("EditUser_Secretariate_UserName", resourceCulture);
            }
        }
    }
}
