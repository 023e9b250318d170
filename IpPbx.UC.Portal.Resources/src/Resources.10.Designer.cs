namespace IpPbx.UC.Portal.Resources {
    
    
    public partial class Resources {
        
        public static string RecordingCodec_CodecWAVPCM {
            get {
                return ResourceManager.GetString("RecordingCodec_CodecWAVPCM", resourceCulture);
            }
        }
        
        public static string RecordingCodec_ServerDefault {
            get {
                return ResourceManager.GetString("RecordingCodec_ServerDefault", resourceCulture);
            }
        }
        
        public static string Recordings_Validation_FilePath {
            get {
                return ResourceManager.GetString("Recordings_Validation_FilePath", resourceCulture);
            }
        }
        
        public static string RedirectSCC_AuthenticationToken {
            get {
                return ResourceManager.GetString("RedirectSCC_AuthenticationToken", resourceCulture);
            }
        }
        
        public static string RedirectSCC_ButtonText {
            get {
                return ResourceManager.GetString("RedirectSCC_ButtonText", resourceCulture);
            }
        }
        
        public static string RedirectSCC_OldVersionWarning {
            get {
                return ResourceManager.GetString("RedirectSCC_OldVersionWarning", resourceCulture);
            }
        }
        
        public static string RedirectSCC_Text {
            get {
                return ResourceManager.GetString("RedirectSCC_Text", resourceCulture);
            }
        }
        
        public static string RedirectSCC_Title {
            get {
                return ResourceManager.GetString("RedirectSCC_Title", resourceCulture);
            }
        }
        
        public static string RefreshLicenseInformation_SuccessfullResult {
            get {
                return ResourceManager.GetString("RefreshLicenseInformation_SuccessfullResult", resourceCulture);
            }
        }
        
        public static string RefreshLicenseInformation_UnsuccessfullResult {
            get {
                return ResourceManager.GetString("RefreshLicenseInformation_UnsuccessfullResult", resourceCulture);
            }
        }
        
        public static string RegisteredLicense_Count {
            get {
                return ResourceManager.GetString("RegisteredLicense_Count", resourceCulture);
            }
        }
        
        public static string RegisteredLicense_Evaluation {
            get {
                return ResourceManager.GetString("RegisteredLicense_Evaluation", resourceCulture);
            }
        }
        
        public static string RegisteredLicense_ExpirationDate {
            get {
                return ResourceManager.GetString("RegisteredLicense_ExpirationDate", resourceCulture);
            }
        }
        
        public static string RegisteredLicense_ExpiredCount {
            get {
                return ResourceManager.GetString("RegisteredLicense_ExpiredCount", resourceCulture);
            }
        }
        
        public static string RegisteredLicense_ExpiredLicense {
            get {
                return ResourceManager.GetString("RegisteredLicense_ExpiredLicense", resourceCulture);
            }
        }
        
        public static string RegisteredLicense_FriendlyName {
            get {
                return ResourceManager.GetString("RegisteredLicense_FriendlyName", resourceCulture);
            }
        }
        
        public static string RegisteredLicense_LimitedCount {
            get {
                return ResourceManager.GetString("RegisteredLicense_LimitedCount", resourceCulture);
            }
        }
        
        public static string RegisteredLicense_LimitedLicense {
            get {
                return ResourceManager.GetString("RegisteredLicense_LimitedLicense", resourceCulture);
            }
        }
        
        public static string RegisteredLicense_PermanentCount {
            get {
                return ResourceManager.GetString("RegisteredLicense_PermanentCount", resourceCulture);
            }
        }
        
        public static string RegisteredLicense_PermanentLicense {
            get {
                return ResourceManager.GetString("RegisteredLicense_PermanentLicense", resourceCulture);
            }
        }
        
        public static string RegisteredLicense_ProductType {
            get {
                return ResourceManager.GetString("RegisteredLicense_ProductType", resourceCulture);
            }
        }
        
        public static string RegisteredLicense_Type {
            get {
                return ResourceManager.GetString("RegisteredLicense_Type", resourceCulture);
            }
        }
        
        public static string RelationshipsEditor_AddRelation_Title {
            get {
                return ResourceManager.GetString("RelationshipsEditor_AddRelation_Title", resourceCulture);
            }
        }
        
        public static string RelationshipsEditor_ConfirmDelete_Message {
            get {
                return ResourceManager.GetString("RelationshipsEditor_ConfirmDelete_Message", resourceCulture);
            }
        }
        
        public static string RelationshipsEditor_EditRelation_Title {
            get {
                return ResourceManager.GetString("RelationshipsEditor_EditRelation_Title", resourceCulture);
            }
        }
        
        public static string RemoteConnector_CannotCreateCertificate {
            get {
                return ResourceManager.GetString("RemoteConnector_CannotCreateCertificate", resourceCulture);
            }
        }
        
        public static string RemoteConnector_CertificateThumbprint {
            get {
                return ResourceManager.GetString("RemoteConnector_CertificateThumbprint", resourceCulture);
            }
        }
        
        public static string RemoteConnector_ExportCertificate {
            get {
                return ResourceManager.GetString("RemoteConnector_ExportCertificate", resourceCulture);
            }
        }
        
        public static string RemoteConnector_NewCertificate {
            get {
                return ResourceManager.GetString("RemoteConnector_NewCertificate", resourceCulture);
            }
        }
        
        public static string RemoteConnector_Success {
            get {
                return ResourceManager.GetString("RemoteConnector_Success", resourceCulture);
            }
        }
        
        public static string RemoteConnector_Username {
            get {
                return ResourceManager.GetString("RemoteConnector_Username", resourceCulture);
            }
        }
        
        public static string RemoteConnectorSettings_AuthenticationPort {
            get {
                return ResourceManager.GetString("RemoteConnectorSettings_AuthenticationPort", resourceCulture);
            }
        }
        
        public static string RemoteConnectorSettings_AuthenticationPort_Validation {
            get {
                return ResourceManager.GetString("RemoteConnectorSettings_AuthenticationPort_Validation", resourceCulture);
            }
        }
        
        public static string RemoteConnectorSettings_AuthenticationServer {
            get {
                return ResourceManager.GetString("RemoteConnectorSettings_AuthenticationServer", resourceCulture);
            }
        }
        
        public static string RemoteConnectorSettings_EnableRemoteAccess {
            get {
                return ResourceManager.GetString("RemoteConnectorSettings_EnableRemoteAccess", resourceCulture);
            }
        }
        
        public static string RemoteConnectorSettings_QrCode_ConnectionMode {
            get {
                return ResourceManager.GetString("RemoteConnectorSettings_QrCode_ConnectionMode", resourceCulture);
            }
        }
        
        public static string RemoteConnectorSettings_QrCode_ConnectionType {
            get {
                return ResourceManager.GetString("RemoteConnectorSettings_QrCode_ConnectionType", resourceCulture);
            }
        }
        
        public static string RemoteConnectorSettings_QrCode_ExternalServer {
            get {
                return ResourceManager.GetString("RemoteConnectorSettings_QrCode_ExternalServer", resourceCulture);
            }
        }
        
        public static string RemoteConnectorSettings_QrCode_InternalServer {
            get {
                return ResourceManager.GetString("RemoteConnectorSettings_QrCode_InternalServer", resourceCulture);
            }
        }
        
        public static string RemoteConnectorSettings_QrCode_RemoteConnectorMode {
            get {
                return ResourceManager.GetString("RemoteConnectorSettings_QrCode_RemoteConnectorMode", resourceCulture);
            }
        }
        
        public static string RemoteConnectorSettings_QrCode_ServerType {
            get {
                return ResourceManager.GetString("RemoteConnectorSettings_QrCode_ServerType", resourceCulture);
            }
        }
        
        public static string RemoteConnectorSettings_QrCode_Username {
            get {
                return ResourceManager.GetString("RemoteConnectorSettings_QrCode_Username", resourceCulture);
            }
        }
        
        public static string RemoteConnectorSettings_RemoteConnectorPort {
            get {
                return ResourceManager.GetString("RemoteConnectorSettings_RemoteConnectorPort", resourceCulture);
            }
        }
        
        public static string RemoteConnectorSettings_RemoteConnectorPort_Validation {
            get {
                return ResourceManager.GetString("RemoteConnectorSettings_RemoteConnectorPort_Validation", resourceCulture);
            }
        }
        
        public static string RemoteConnectorSettings_RemoteConnectorServer {
            get {
                return ResourceManager.GetString("RemoteConnectorSettings_RemoteConnectorServer", resourceCulture);
            }
        }
        
        public static string RemoteConnectorSettings_ServerCertExpirationDate {
            get {
                return ResourceManager.GetString("RemoteConnectorSettings_ServerCertExpirationDate", resourceCulture);
            }
        }
        
        public static string RemoteServices_ConfirmationMessage_Connect {
            get {
                return ResourceManager.GetString("RemoteServices_ConfirmationMessage_Connect", resourceCulture);
            }
        }
        
        public static string RemoteServices_ConfirmationMessage_Disconnect {
            get {
                return ResourceManager.GetString("RemoteServices_ConfirmationMessage_Disconnect", resourceCulture);
            }
        }
        
        public static string RemoteServices_ConnectText_Connect {
            get {
                return ResourceManager.GetString("RemoteServices_ConnectText_Connect", resourceCulture);
            }
        }
        
        public static string RemoteServices_ConnectText_Disconnect {
            get {
                return ResourceManager.GetString("RemoteServices_ConnectText_Disconnect", resourceCulture);
            }
        }
        
        public static string RemoteServices_Message_Connect {
            get {
                return ResourceManager.GetString("RemoteServices_Message_Connect", resourceCulture);
            }
        }
        
        public static string RemoteServices_Message_Connect_Fail {
            get {
                return ResourceManager.GetString("RemoteServices_Message_Connect_Fail", resourceCulture);
            }
        }
        
        public static string RemoteServices_Message_Connect_NotConfirmed {
            get {
                return ResourceManager.GetString("RemoteServices_Message_Connect_NotConfirmed", resourceCulture);
            }
        }
        
        public static string RemoteServices_Message_Disconnect {
            get {
                return ResourceManager.GetString("RemoteServices_Message_Disconnect", resourceCulture);
            }
        }
        
        public static string RemoteServices_Message_Disconnect_Fail {
            get {
                return ResourceManager.GetString("RemoteServices_Message_Disconnect_Fail", resourceCulture);
            }
        }
        
        public static string RemoteVelvodexServer_ConnectionFailed {
            get {
                return ResourceManager.GetString("RemoteVelvodexServer_ConnectionFailed", resourceCulture);
            }
        }
        
        public static string RemoteVelvodexServer_InvalidFormat {
            get {
                return ResourceManager.GetString("RemoteVelvodexServer_InvalidFormat", resourceCulture);
            }
        }
        
        public static string RemoteVelvodexServer_IpPbxServerUnavailable {
            get {
                return ResourceManager.GetString("RemoteVelvodexServer_IpPbxServerUnavailable", resourceCulture);
            }
        }
        
        public static string RemoteVelvodexServer_Success {
            get {
                return ResourceManager.GetString("RemoteVelvodexServer_Success", resourceCulture);
            }
        }
        
        public static string Replacement_Number {
            get {
                return ResourceManager.GetString("Replacement_Number", resourceCulture);
            }
        }
        
        public static string Replacement_Replacement {
            get {
                return ResourceManager.GetString("Replacement_Replacement", resourceCulture);
            }
        }
        
        public static string ResetPassword_BackToLogin {
            get {
                return ResourceManager.GetString("ResetPassword_BackToLogin", resourceCulture);
            }
        }
        
        public static string ResetPassword_Button {
            get {
                return ResourceManager.GetString("ResetPassword_Button", resourceCulture);
            }
        }
        
        public static string ResetPassword_ButtonShowResetUrl {
            get {
                return ResourceManager.GetString("ResetPassword_ButtonShowResetUrl", resourceCulture);
            }
        }
        
        public static string ResetPassword_ConfirmDialog_Description {
            get {
                return ResourceManager.GetString("ResetPassword_ConfirmDialog_Description", resourceCulture);
            }
        }
        
        public static string ResetPassword_ConfirmDialog_Title {
            get {
                return ResourceManager.GetString("ResetPassword_ConfirmDialog_Title", resourceCulture);
            }
        }
        
        public static string ResetPassword_EmailNotFoundError {
            get {
                return ResourceManager.GetString("ResetPassword_EmailNotFoundError", resourceCulture);
            }
        }
        
        public static string ResetPassword_EmailSent {
            get {
                return ResourceManager.GetString("ResetPassword_EmailSent", resourceCulture);
            }
        }
        
        public static string ResetPassword_Error {
            get {
                return ResourceManager.GetString("ResetPassword_Error", resourceCulture);
            }
        }
        
        public static string ResetPassword_Error_Unhandled {
            get {
                return ResourceManager.GetString("ResetPassword_Error_Unhandled", resourceCulture);
            }
        }
        
        public static string ResetPassword_Headline_H1 {
            get {
                return ResourceManager.GetString("ResetPassword_Headline_H1", resourceCulture);
            }
        }
        
        public static string ResetPassword_HomeHint_OnPrem {
            get {
                return ResourceManager.GetString("ResetPassword_HomeHint_OnPrem", resourceCulture);
            }
        }
        
        public static string ResetPassword_HomeHint_VelvodexOn {
            get {
                return ResourceManager.GetString("ResetPassword_HomeHint_VelvodexOn", resourceCulture);
            }
        }
        
        public static string ResetPassword_PasswordHasBeenReset {
            get {
                return ResourceManager.GetString("ResetPassword_PasswordHasBeenReset", resourceCulture);
            }
        }
        
        public static string ResetPassword_RequestResult_MaxNumberOfResetRequestsExceeded {
            get {
                return ResourceManager.GetString("ResetPassword_RequestResult_MaxNumberOfResetRequestsExceeded", resourceCulture);
            }
        }
        
        public static string ResetPassword_RequestResult_MissingConfiguration {
            get {
                return ResourceManager.GetString("ResetPassword_RequestResult_MissingConfiguration", resourceCulture);
            }
        }
        
        public static string ResetPassword_RequestResult_NoMailSent {
            get {
                return ResourceManager.GetString("ResetPassword_RequestResult_NoMailSent", resourceCulture);
            }
        }
        
        public static string ResetPassword_RequestResult_None {
            get {
                return ResourceManager.GetString("ResetPassword_RequestResult_None", resourceCulture);
            }
        }
        
        public static string ResetPassword_RequestResult_NotAvailable {
            get {
                return ResourceManager.GetString("ResetPassword_RequestResult_NotAvailable", resourceCulture);
            }
        }
        
        public static string ResetPassword_RequestResult_NotSupported {
            get {
                return ResourceManager.GetString("ResetPassword_RequestResult_NotSupported", resourceCulture);
            }
        }
        
        public static string ResetPassword_RequestResult_Unknown {
            get {
                return ResourceManager.GetString("ResetPassword_RequestResult_Unknown", resourceCulture);
            }
        }
        
        public static string ResetPassword_RequestResult_UserNotFound {
            get {
                return ResourceManager.GetString("ResetPassword_RequestResult_UserNotFound", resourceCulture);
            }
        }
        
        public static string ResetPassword_ResetResult_None {
            get {
                return ResourceManager.GetString("ResetPassword_ResetResult_None", resourceCulture);
            }
        }
        
        public static string ResetPassword_ResetResult_NotFound {
            get {
                return ResourceManager.GetString("ResetPassword_ResetResult_NotFound", resourceCulture);
            }
        }
        
        public static string ResetPassword_ResetResult_Outdated {
            get {
                return ResourceManager.GetString("ResetPassword_ResetResult_Outdated", resourceCulture);
            }
        }
        
        public static string ResetPassword_ResetResult_PasswordComplexityViolation {
            get {
                return ResourceManager.GetString("ResetPassword_ResetResult_PasswordComplexityViolation", resourceCulture);
            }
        }
        
        public static string ResetPassword_ResetResult_PasswordHistoryViolation {
            get {
                return ResourceManager.GetString("ResetPassword_ResetResult_PasswordHistoryViolation", resourceCulture);
            }
        }
        
        public static string ResetPassword_ResetResult_PasswordLengthViolation {
            get {
                return ResourceManager.GetString("ResetPassword_ResetResult_PasswordLengthViolation", resourceCulture);
            }
        }
        
        public static string ResetPassword_ResetResult_TokenInvalid {
            get {
                return ResourceManager.GetString("ResetPassword_ResetResult_TokenInvalid", resourceCulture);
            }
        }
        
        public static string ResetPassword_ShowLink_BadConfigurationDescription {
            get {
                return ResourceManager.GetString("ResetPassword_ShowLink_BadConfigurationDescription", resourceCulture);
            }
        }
        
        public static string ResetPassword_ShowLink_Description {
            get {
                return ResourceManager.GetString("ResetPassword_ShowLink_Description", resourceCulture);
            }
        }
        
        public static string ResetPassword_ShowLink_Header {
            get {
                return ResourceManager.GetString("ResetPassword_ShowLink_Header", resourceCulture);
            }
        }
        
        public static string ResetPassword_VelvodexOnDomainNotFound {
            get {
                return ResourceManager.GetString("ResetPassword_VelvodexOnDomainNotFound", resourceCulture);
            }
        }
        
        public static string ResetPassword_VelvodexOnDomainNotFound_Description {
            get {
                return ResourceManager.GetString("ResetPassword_VelvodexOnDomainNotFound_Description", resourceCulture);
            }
        }
        
        public static string ResetPassword_TokenNotFound {
            get {
                return ResourceManager.GetString("ResetPassword_TokenNotFound", resourceCulture);
            }
        }
        
        public static string ResetPassword_TokenNotFound_Description {
            get {
                return ResourceManager.GetString("ResetPassword_TokenNotFound_Description", resourceCulture);
            }
        }
        
        public static string ResetPassword_TokenOutdated {
            get {
                return ResourceManager.GetString("ResetPassword_TokenOutdated", resourceCulture);
            }
        }
        
        public static string ResetPassword_TokenOutdated_Description {
            get {
                return ResourceManager.GetString("ResetPassword_TokenOutdated_Description", resourceCulture);
            }
        }
        
        public static string ResetPassword_User_Email_Address_or_Login {
            get {
                return ResourceManager.GetString("ResetPassword_User_Email_Address_or_Login", resourceCulture);
            }
        }
        
        public static string ResetPassword_User_UPN {
            get {
                return ResourceManager.GetString("ResetPassword_User_UPN", resourceCulture);
            }
        }
        
        public static string ResetPassword_Validation_UpnInvalid {
            get {
                return ResourceManager.GetString("ResetPassword_Validation_UpnInvalid", resourceCulture);
            }
        }
        
        public static string ResetPassword_Validation_User_Email_Address {
            get {
                return ResourceManager.GetString("ResetPassword_Validation_User_Email_Address", resourceCulture);
            }
        }
        
        public static string RestrictedInternalNumberUsage_MessageError {
            get {
                return ResourceManager.GetString("RestrictedInternalNumberUsage_MessageError", resourceCulture);
            }
        }
        
        public static string RestrictedInternalNumberUsage_MessageWarning {
            get {
                return ResourceManager.GetString("RestrictedInternalNumberUsage_MessageWarning", resourceCulture);
            }
        }
        
        public static string RoutedNumber_BotLink_Duplicated {
            get {
                return ResourceManager.GetString("RoutedNumber_BotLink_Duplicated", resourceCulture);
            }
        }
        
        public static string RoutedNumber_Duplicated {
            get {
                return ResourceManager.GetString("RoutedNumber_Duplicated", resourceCulture);
            }
        }
        
        public static string RoutedNumber_Validation_Failed {
            get {
                return ResourceManager.GetString("RoutedNumber_Validation_Failed", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_Days {
            get {
                return ResourceManager.GetString("RoutedNumbers_Days", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_Description {
            get {
                return ResourceManager.GetString("RoutedNumbers_Description", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_Enabled {
            get {
                return ResourceManager.GetString("RoutedNumbers_Enabled", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_GrantAccess {
            get {
                return ResourceManager.GetString("RoutedNumbers_GrantAccess", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_GroupRestrictionName {
            get {
                return ResourceManager.GetString("RoutedNumbers_GroupRestrictionName", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_Headline {
            get {
                return ResourceManager.GetString("RoutedNumbers_Headline", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_LocationRestrictionName {
            get {
                return ResourceManager.GetString("RoutedNumbers_LocationRestrictionName", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_NumberFilter {
            get {
                return ResourceManager.GetString("RoutedNumbers_NumberFilter", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_PortBundleName {
            get {
                return ResourceManager.GetString("RoutedNumbers_PortBundleName", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_Prefix {
            get {
                return ResourceManager.GetString("RoutedNumbers_Prefix", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_Priority {
            get {
                return ResourceManager.GetString("RoutedNumbers_Priority", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_RefreshRoutedNumbers {
            get {
                return ResourceManager.GetString("RoutedNumbers_RefreshRoutedNumbers", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_Retries {
            get {
                return ResourceManager.GetString("RoutedNumbers_Retries", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_SourceNumberRestrictionName {
            get {
                return ResourceManager.GetString("RoutedNumbers_SourceNumberRestrictionName", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_TimeFromTo {
            get {
                return ResourceManager.GetString("RoutedNumbers_TimeFromTo", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_Title {
            get {
                return ResourceManager.GetString("RoutedNumbers_Title", resourceCulture);
            }
        }
        
        public static string RoutedNumbers_UserRestrictionName {
            get {
                return ResourceManager.GetString("RoutedNumbers_UserRestrictionName", resourceCulture);
            }
        }
        
        public static string RoutingRecord_Added {
            get {
                return ResourceManager.GetString("RoutingRecord_Added", resourceCulture);
            }
        }
        
        public static string RoutingRecord_Added_Error {
            get {
                return ResourceManager.GetString("RoutingRecord_Added_Error", resourceCulture);
            }
        }
        
        public static string RoutingRecord_Allow {
            get {
                return ResourceManager.GetString("RoutingRecord_Allow", resourceCulture);
            }
        }
        
        public static string RoutingRecord_BulkRemoval_Message {
            get {
                return ResourceManager.GetString("RoutingRecord_BulkRemoval_Message", resourceCulture);
            }
        }
        
        public static string RoutingRecord_BulkRemovalError_Message {
            get {
                return ResourceManager.GetString("RoutingRecord_BulkRemovalError_Message", resourceCulture);
            }
        }
        
        public static string RoutingRecord_CalledPartyNumber {
            get {
                return ResourceManager.GetString("RoutingRecord_CalledPartyNumber", resourceCulture);
            }
        }
        
        public static string RoutingRecord_Day {
            get {
                return ResourceManager.GetString("RoutingRecord_Day", resourceCulture);
            }
        }
        
        public static string RoutingRecord_DeleteBulkButtonLabel {
            get {
                return ResourceManager.GetString("RoutingRecord_DeleteBulkButtonLabel", resourceCulture);
            }
        }
        
        public static string RoutingRecord_Deny {
            get {
                return ResourceManager.GetString("RoutingRecord_Deny", resourceCulture);
            }
        }
        
        public static string RoutingRecord_Edited {
            get {
                return ResourceManager.GetString("RoutingRecord_Edited", resourceCulture);
            }
        }
        
        public static string RoutingRecord_Edited_Error {
            get {
                return ResourceManager.GetString("RoutingRecord_Edited_Error", resourceCulture);
            }
        }
        
        public static string RoutingRecord_PoistivNegativFlag {
            get {
                return ResourceManager.GetString("RoutingRecord_PoistivNegativFlag", resourceCulture);
            }
        }
        
        public static string RoutingRecord_Prefix {
            get {
                return ResourceManager.GetString("RoutingRecord_Prefix", resourceCulture);
            }
        }
        
        public static string RoutingRecord_Priority {
            get {
                return ResourceManager.GetString("RoutingRecord_Priority", resourceCulture);
            }
        }
        
        public static string RoutingRecord_Priority_Validation {
            get {
                return ResourceManager.GetString("RoutingRecord_Priority_Validation", resourceCulture);
            }
        }
        
        public static string RoutingRecord_Removal_Message {
            get {
                return ResourceManager.GetString("RoutingRecord_Removal_Message", resourceCulture);
            }
        }
        
        public static string RoutingRecord_RemovalError_Message {
            get {
                return ResourceManager.GetString("RoutingRecord_RemovalError_Message", resourceCulture);
            }
        }
        
        public static string RoutingRecord_Retries {
            get {
                return ResourceManager.GetString("RoutingRecord_Retries", resourceCulture);
            }
        }
        
        public static string RoutingRecord_Retries_Validation {
            get {
                return ResourceManager.GetString("RoutingRecord_Retries_Validation", resourceCulture);
            }
        }
        
        public static string RoutingRecord_TimeFromTo {
            get {
                return ResourceManager.GetString("RoutingRecord_TimeFromTo", resourceCulture);
            }
        }
        
        public static string RoutingReplacement_DeleteBulkButtonLabel {
            get {
                return ResourceManager.GetString("RoutingReplacement_DeleteBulkButtonLabel", resourceCulture);
            }
        }
        
        public static string RoutingReplacement_HeaderText {
            get {
                return ResourceManager.GetString("RoutingReplacement_HeaderText", resourceCulture);
            }
        }
        
        public static string RoutingReplacement_InboundCalled_Header {
            get {
                return ResourceManager.GetString("RoutingReplacement_InboundCalled_Header", resourceCulture);
            }
        }
        
        public static string RoutingReplacement_InboundCalling_Header {
            get {
                return ResourceManager.GetString("RoutingReplacement_InboundCalling_Header", resourceCulture);
            }
        }
        
        public static string RoutingReplacement_OutboundCalled_Header {
            get {
                return ResourceManager.GetString("RoutingReplacement_OutboundCalled_Header", resourceCulture);
            }
        }
        
        public static string RoutingReplacement_OutboundCalling_Header {
            get {
                return ResourceManager.GetString("RoutingReplacement_OutboundCalling_Header", resourceCulture);
            }
        }
        
        public static string RoutingReplacement_RoutingRecords_Header {
            get {
                return ResourceManager.GetString("RoutingReplacement_RoutingRecords_Header", resourceCulture);
            }
        }
        
        public static string S3_Configuration_AccessKey {
            get {
                return ResourceManager.GetString("S3_Configuration_AccessKey", resourceCulture);
            }
        }
        
        public static string S3_Configuration_BucketName {
            get {
                return ResourceManager.GetString("S3_Configuration_BucketName", resourceCulture);
            }
        }
        
        public static string S3_Configuration_Delete_Error {
            get {
                return ResourceManager.GetString("S3_Configuration_Delete_Error", resourceCulture);
            }
        }
        
        public static string S3_Configuration_Delete_Success {
            get {
                return ResourceManager.GetString("S3_Configuration_Delete_Success", resourceCulture);
            }
        }
        
        public static string S3_Configuration_ResetMessage {
            get {
                return ResourceManager.GetString("S3_Configuration_ResetMessage", resourceCulture);
            }
        }
        
        public static string S3_Configuration_S3ConnectionStatus {
            get {
                return ResourceManager.GetString("S3_Configuration_S3ConnectionStatus", resourceCulture);
            }
        }
        
        public static string S3_Configuration_SecretKey {
            get {
                return ResourceManager.GetString("S3_Configuration_SecretKey", resourceCulture);
            }
        }
        
        public static string S3_Configuration_ServiceUrl {
            get {
                return ResourceManager.GetString("S3_Configuration_ServiceUrl", resourceCulture);
            }
        }
        
        public static string S3_ConnectionStatus_BucketMissing {
            get {
                return ResourceManager.GetString("S3_ConnectionStatus_BucketMissing", resourceCulture);
            }
        }
        
        public static string S3_ConnectionStatus_Connected {
            get {
                return ResourceManager.GetString("S3_ConnectionStatus_Connected", resourceCulture);
            }
        }
        
        public static string S3_ConnectionStatus_Failed {
            get {
                return ResourceManager.GetString("S3_ConnectionStatus_Failed", resourceCulture);
            }
        }
        
        public static string S3_ConnectionStatus_None {
            get {
                return ResourceManager.GetString("S3_ConnectionStatus_None", resourceCulture);
            }
        }
        
        public static string S3_Reset {
            get {
                return ResourceManager.GetString("S3_Reset", resourceCulture);
            }
        }
        
        public static string S3_SuccessfullEdit {
            get {
                return ResourceManager.GetString("S3_SuccessfullEdit", resourceCulture);
            }
        }
        
        public static string S3_UnsuccessfullEdit {
            get {
                return ResourceManager.GetString("S3_UnsuccessfullEdit", resourceCulture);
            }
        }
        
        public static string Sari_SpaceNotAllowed {
            get {
                return ResourceManager.GetString("Sari_SpaceNotAllowed", resourceCulture);
            }
        }
        
        public static string Scanning_ScanningAlreadyStarted {
            get {
                return ResourceManager.GetString("Scanning_ScanningAlreadyStarted", resourceCulture);
            }
        }
        
        public static string Scanning_ScanningAlreadyStopped {
            get {
                return ResourceManager.GetString("Scanning_ScanningAlreadyStopped", resourceCulture);
            }
        }
        
        public static string Scanning_StartedSuccessfully {
            get {
                return ResourceManager.GetString("Scanning_StartedSuccessfully", resourceCulture);
            }
        }
        
        public static string Scanning_StoppedSuccessfully {
            get {
                return ResourceManager.GetString("Scanning_StoppedSuccessfully", resourceCulture);
            }
        }
        
        public static string Scanning_UnsuccessfulStart {
            get {
                return ResourceManager.GetString("Scanning_UnsuccessfulStart", resourceCulture);
            }
        }
        
        public static string Scanning_UnsuccessfulStop {
            get {
                return ResourceManager.GetString("Scanning_UnsuccessfulStop", resourceCulture);
            }
        }
        
        public static string ScstConfiguration_CertificateMode {
            get {
                return ResourceManager.GetString("ScstConfiguration_CertificateMode", resourceCulture);
            }
        }
        
        public static string ScstConfiguration_CertificateMode_Automatic {
            get {
                return ResourceManager.GetString("ScstConfiguration_CertificateMode_Automatic", resourceCulture);
            }
        }
        
        public static string ScstConfiguration_CertificateMode_Manual {
            get {
                return ResourceManager.GetString("ScstConfiguration_CertificateMode_Manual", resourceCulture);
            }
        }
        
        public static string ScstConfiguration_ExpiredCertificate {
            get {
                return ResourceManager.GetString("ScstConfiguration_ExpiredCertificate", resourceCulture);
            }
        }
        
        public static string ScstConfiguration_SelfSigned {
            get {
                return ResourceManager.GetString("ScstConfiguration_SelfSigned", resourceCulture);
            }
        }
        
        public static string SearchVelvodexPhones_CreateIpAddressRange {
            get {
                return ResourceManager.GetString("SearchVelvodexPhones_CreateIpAddressRange", resourceCulture);
            }
        }
        
        public static string SearchVelvodexPhones_DeleteBulkIpAddressRanges_Btn {
            get {
                return ResourceManager.GetString("SearchVelvodexPhones_DeleteBulkIpAddressRanges_Btn", resourceCulture);
            }
        }
        
        public static string SearchVelvodexPhones_Description {
            get {
                return ResourceManager.GetString("SearchVelvodexPhones_Description", resourceCulture);
            }
        }
        
        public static string SearchVelvodexPhones_ScanningStartedStaticMessage {
            get {
                return ResourceManager.GetString("SearchVelvodexPhones_ScanningStartedStaticMessage", resourceCulture);
            }
        }
        
        public static string SearchVelvodexPhones_ScanningStoppedStaticMessage {
            get {
                return ResourceManager.GetString("SearchVelvodexPhones_ScanningStoppedStaticMessage", resourceCulture);
            }
        }
        
        public static string SearchVelvodexPhones_ScanPeriod {
            get {
                return ResourceManager.GetString("SearchVelvodexPhones_ScanPeriod", resourceCulture);
            }
        }
    }
}
