namespace IpPbx.UC.Portal.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IpPbx.UC.Portal.Resources.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string Activation_ConfirmationMessage {
            get {
                return ResourceManager.GetString("Activation_ConfirmationMessage", resourceCulture);
            }
        }

        public static string Activation_Evaluation_ConfirmationMessage {
            get {
                return ResourceManager.GetString("Activation_Evaluation_ConfirmationMessage", resourceCulture);
            }
        }

        public static string Activation_Evaluation_SuccessfullResult {
            get {
                return ResourceManager.GetString("Activation_Evaluation_SuccessfullResult", resourceCulture);
            }
        }

        public static string Activation_Evaluation_UnsuccessfullResult {
            get {
                return ResourceManager.GetString("Activation_Evaluation_UnsuccessfullResult", resourceCulture);
            }
        }

        public static string Activation_SuccessfullResult {
            get {
                return ResourceManager.GetString("Activation_SuccessfullResult", resourceCulture);
            }
        }

        public static string Activation_UnsuccessfullResult {
            get {
                return ResourceManager.GetString("Activation_UnsuccessfullResult", resourceCulture);
            }
        }

        public static string ActivationKey_InvalidMessage {
            get {
                return ResourceManager.GetString("ActivationKey_InvalidMessage", resourceCulture);
            }
        }

        public static string ActivationKey_SuccessfullGeneration {
            get {
                return ResourceManager.GetString("ActivationKey_SuccessfullGeneration", resourceCulture);
            }
        }

        public static string ActivationKey_UnsuccessfullGeneration {
            get {
                return ResourceManager.GetString("ActivationKey_UnsuccessfullGeneration", resourceCulture);
            }
        }

        public static string AddOnFeature_Description {
            get {
                return ResourceManager.GetString("AddOnFeature_Description", resourceCulture);
            }
        }

        public static string AddOnFeature_Name {
            get {
                return ResourceManager.GetString("AddOnFeature_Name", resourceCulture);
            }
        }

        public static string AddOnFeature_Title {
            get {
                return ResourceManager.GetString("AddOnFeature_Title", resourceCulture);
            }
        }

        public static string AddRelation_NoSelectedPrincipal {
            get {
                return ResourceManager.GetString("AddRelation_NoSelectedPrincipal", resourceCulture);
            }
        }

        public static string AddRelation_SelectionError {
            get {
                return ResourceManager.GetString("AddRelation_SelectionError", resourceCulture);
            }
        }

        public static string AddReplacement_Added_Error {
            get {
                return ResourceManager.GetString("AddReplacement_Added_Error", resourceCulture);
            }
        }

        public static string AddReplacement_Description {
            get {
                return ResourceManager.GetString("AddReplacement_Description", resourceCulture);
            }
        }

        public static string AddReplacement_Example {
            get {
                return ResourceManager.GetString("AddReplacement_Example", resourceCulture);
            }
        }

        public static string AddReplacement_Header {
            get {
                return ResourceManager.GetString("AddReplacement_Header", resourceCulture);
            }
        }

        public static string AddReplacement_HeaderText {
            get {
                return ResourceManager.GetString("AddReplacement_HeaderText", resourceCulture);
            }
        }

        public static string AddReplacement_Number {
            get {
                return ResourceManager.GetString("AddReplacement_Number", resourceCulture);
            }
        }

        public static string AddReplacement_Replacement {
            get {
                return ResourceManager.GetString("AddReplacement_Replacement", resourceCulture);
            }
        }

        public static string AddReplacement_ReplyInReverse {
            get {
                return ResourceManager.GetString("AddReplacement_ReplyInReverse", resourceCulture);
            }
        }

        public static string AddReplacement_SuccessfullyCreated {
            get {
                return ResourceManager.GetString("AddReplacement_SuccessfullyCreated", resourceCulture);
            }
        }

        public static string AddReplacement_SuccessfullyEdited {
            get {
                return ResourceManager.GetString("AddReplacement_SuccessfullyEdited", resourceCulture);
            }
        }

        public static string AddRoutingRecord_Destination {
            get {
                return ResourceManager.GetString("AddRoutingRecord_Destination", resourceCulture);
            }
        }

        public static string AddRoutingRecord_Enabled {
            get {
                return ResourceManager.GetString("AddRoutingRecord_Enabled", resourceCulture);
            }
        }

        public static string AddRoutingRecord_EnabledGroup {
            get {
                return ResourceManager.GetString("AddRoutingRecord_EnabledGroup", resourceCulture);
            }
        }

        public static string AddRoutingRecord_EnabledLocation {
            get {
                return ResourceManager.GetString("AddRoutingRecord_EnabledLocation", resourceCulture);
            }
        }

        public static string AddRoutingRecord_EnabledNumber {
            get {
                return ResourceManager.GetString("AddRoutingRecord_EnabledNumber", resourceCulture);
            }
        }

        public static string AddRoutingRecord_EnabledSpecifyDays {
            get {
                return ResourceManager.GetString("AddRoutingRecord_EnabledSpecifyDays", resourceCulture);
            }
        }

        public static string AddRoutingRecord_EnabledSpecifyTime {
            get {
                return ResourceManager.GetString("AddRoutingRecord_EnabledSpecifyTime", resourceCulture);
            }
        }

        public static string AddRoutingRecord_EnabledUser {
            get {
                return ResourceManager.GetString("AddRoutingRecord_EnabledUser", resourceCulture);
            }
        }

        public static string AddRoutingRecord_Friday_Header {
            get {
                return ResourceManager.GetString("AddRoutingRecord_Friday_Header", resourceCulture);
            }
        }

        public static string AddRoutingRecord_GeneralTab_Description {
            get {
                return ResourceManager.GetString("AddRoutingRecord_GeneralTab_Description", resourceCulture);
            }
        }

        public static string AddRoutingRecord_GeneralTab_Header {
            get {
                return ResourceManager.GetString("AddRoutingRecord_GeneralTab_Header", resourceCulture);
            }
        }

        public static string AddRoutingRecord_Header {
            get {
                return ResourceManager.GetString("AddRoutingRecord_Header", resourceCulture);
            }
        }

        public static string AddRoutingRecord_Monday_Header {
            get {
                return ResourceManager.GetString("AddRoutingRecord_Monday_Header", resourceCulture);
            }
        }

        public static string AddRoutingRecord_NumberDescription {
            get {
                return ResourceManager.GetString("AddRoutingRecord_NumberDescription", resourceCulture);
            }
        }

        public static string AddRoutingRecord_Prefix {
            get {
                return ResourceManager.GetString("AddRoutingRecord_Prefix", resourceCulture);
            }
        }

        public static string AddRoutingRecord_Priority {
            get {
                return ResourceManager.GetString("AddRoutingRecord_Priority", resourceCulture);
            }
        }

        public static string AddRoutingRecord_Retries {
            get {
                return ResourceManager.GetString("AddRoutingRecord_Retries", resourceCulture);
            }
        }

        public static string AddRoutingRecord_RoutingTab_Header {
            get {
                return ResourceManager.GetString("AddRoutingRecord_RoutingTab_Header", resourceCulture);
            }
        }

        public static string AddRoutingRecord_RoutingTab_PriorityDescription {
            get {
                return ResourceManager.GetString("AddRoutingRecord_RoutingTab_PriorityDescription", resourceCulture);
            }
        }

        public static string AddRoutingRecord_Saturday_Header {
            get {
                return ResourceManager.GetString("AddRoutingRecord_Saturday_Header", resourceCulture);
            }
        }

        public static string AddRoutingRecord_SourceTab_Description {
            get {
                return ResourceManager.GetString("AddRoutingRecord_SourceTab_Description", resourceCulture);
            }
        }

        public static string AddRoutingRecord_SourceTab_Header {
            get {
                return ResourceManager.GetString("AddRoutingRecord_SourceTab_Header", resourceCulture);
            }
        }

        public static string AddRoutingRecord_Sunday_Header {
            get {
                return ResourceManager.GetString("AddRoutingRecord_Sunday_Header", resourceCulture);
            }
        }

        public static string AddRoutingRecord_Thursday_Header {
            get {
                return ResourceManager.GetString("AddRoutingRecord_Thursday_Header", resourceCulture);
            }
        }

        public static string AddRoutingRecord_TimeFrom {
            get {
                return ResourceManager.GetString("AddRoutingRecord_TimeFrom", resourceCulture);
            }
        }

        public static string AddRoutingRecord_TimelyConditionsTab_Description {
            get {
                return ResourceManager.GetString("AddRoutingRecord_TimelyConditionsTab_Description", resourceCulture);
            }
        }

        public static string AddRoutingRecord_TimelyConditionsTab_Header {
            get {
                return ResourceManager.GetString("AddRoutingRecord_TimelyConditionsTab_Header", resourceCulture);
            }
        }

        public static string AddRoutingRecord_TimeTo {
            get {
                return ResourceManager.GetString("AddRoutingRecord_TimeTo", resourceCulture);
            }
        }

        public static string AddRoutingRecord_Tuesday_Header {
            get {
                return ResourceManager.GetString("AddRoutingRecord_Tuesday_Header", resourceCulture);
            }
        }

        public static string AddRoutingRecord_UsageOption_DoNotUse {
            get {
                return ResourceManager.GetString("AddRoutingRecord_UsageOption_DoNotUse", resourceCulture);
            }
        }

        public static string AddRoutingRecord_UsageOption_Use {
            get {
                return ResourceManager.GetString("AddRoutingRecord_UsageOption_Use", resourceCulture);
            }
        }

        public static string AddRoutingRecord_Validation {
            get {
                return ResourceManager.GetString("AddRoutingRecord_Validation", resourceCulture);
            }
        }

        public static string AddRoutingRecord_Validation_TimeFormat {
            get {
                return ResourceManager.GetString("AddRoutingRecord_Validation_TimeFormat", resourceCulture);
            }
        }

        public static string AddRoutingRecord_Wednesday_Header {
            get {
                return ResourceManager.GetString("AddRoutingRecord_Wednesday_Header", resourceCulture);
            }
        }

        public static string AddRoutingRecords_HeaderText {
            get {
                return ResourceManager.GetString("AddRoutingRecords_HeaderText", resourceCulture);
            }
        }

        public static string AdminNote_CreateButtonLabel {
            get {
                return ResourceManager.GetString("AdminNote_CreateButtonLabel", resourceCulture);
            }
        }

        public static string AdminNote_DeleteBulkButtonLabel {
            get {
                return ResourceManager.GetString("AdminNote_DeleteBulkButtonLabel", resourceCulture);
            }
        }

        public static string AdminNote_SuccessfullyCreated {
            get {
                return ResourceManager.GetString("AdminNote_SuccessfullyCreated", resourceCulture);
            }
        }

        public static string AdminNote_SuccessfullyDeleted {
            get {
                return ResourceManager.GetString("AdminNote_SuccessfullyDeleted", resourceCulture);
            }
        }

        public static string AdminNote_SuccessfullyEdited {
            get {
                return ResourceManager.GetString("AdminNote_SuccessfullyEdited", resourceCulture);
            }
        }

        public static string AllDectHandsets_AssignedDectHandsets_Description {
            get {
                return ResourceManager.GetString("AllDectHandsets_AssignedDectHandsets_Description", resourceCulture);
            }
        }
        
        public static string AllDectHandsets_UnassignedDectHandsets_Description {
            get {
                return ResourceManager.GetString("AllDectHandsets_UnassignedDectHandsets_Description", resourceCulture);
            }
        }

        public static string AllDeskPhones_AssignedDeskPhones_Description {
            get {
                return ResourceManager.GetString("AllDeskPhones_AssignedDeskPhones_Description", resourceCulture);
            }
        }
        
        public static string AllDeskPhones_AssignedDeskPhones_Title {
            get {
                return ResourceManager.GetString("AllDeskPhones_AssignedDeskPhones_Title", resourceCulture);
            }
        }

        public static string AllDeskPhones_SearchVelvodexPhones_Title {
            get {
                return ResourceManager.GetString("AllDeskPhones_SearchVelvodexPhones_Title", resourceCulture);
            }
        }

        public static string AllDeskPhones_UnassignedDeskPhones_Description {
            get {
                return ResourceManager.GetString("AllDeskPhones_UnassignedDeskPhones_Description", resourceCulture);
            }
        }
        
        public static string AllDeskPhones_UnassignedDeskPhones_Title {
            get {
                return ResourceManager.GetString("AllDeskPhones_UnassignedDeskPhones_Title", resourceCulture);
            }
        }

        public static string AlternativeNumber_Select {
            get {
                return ResourceManager.GetString("AlternativeNumber_Select", resourceCulture);
            }
        }

        public static string AlternativeNumbers_Add_Message {
            get {
                return ResourceManager.GetString("AlternativeNumbers_Add_Message", resourceCulture);
            }
        }

        public static string AlternativeNumbers_AddError_Message {
            get {
                return ResourceManager.GetString("AlternativeNumbers_AddError_Message", resourceCulture);
            }
        }

        public static string AlternativeNumbers_AddNumber_ButtonText {
            get {
                return ResourceManager.GetString("AlternativeNumbers_AddNumber_ButtonText", resourceCulture);
            }
        }

        public static string AlternativeNumbers_ConfirmDelete_Message {
            get {
                return ResourceManager.GetString("AlternativeNumbers_ConfirmDelete_Message", resourceCulture);
            }
        }

        public static string AlternativeNumbers_Description {
            get {
                return ResourceManager.GetString("AlternativeNumbers_Description", resourceCulture);
            }
        }

        public static string AlternativeNumbers_Removal_Message {
            get {
                return ResourceManager.GetString("AlternativeNumbers_Removal_Message", resourceCulture);
            }
        }

        public static string AlternativeNumbers_RemovalError_Message {
            get {
                return ResourceManager.GetString("AlternativeNumbers_RemovalError_Message", resourceCulture);
            }
        }

        public static string AlternativeNumbers_Title {
            get {
                return ResourceManager.GetString("AlternativeNumbers_Title", resourceCulture);
            }
        }

        public static string AppMode_Classic {
            get {
                return ResourceManager.GetString("AppMode_Classic", resourceCulture);
            }
        }

        public static string AppMode_Modern {
            get {
                return ResourceManager.GetString("AppMode_Modern", resourceCulture);
            }
        }

        public static string AppMode_ServerDefault {
            get {
                return ResourceManager.GetString("AppMode_ServerDefault", resourceCulture);
            }
        }

        public static string AppMode_View {
            get {
                return ResourceManager.GetString("AppMode_View", resourceCulture);
            }
        }

        public static string AssignDeskPhone_HeaderText {
            get {
                return ResourceManager.GetString("AssignDeskPhone_HeaderText", resourceCulture);
            }
        }

        public static string AuthenticationTab_UpdateRPS {
            get {
                return ResourceManager.GetString("AuthenticationTab_UpdateRPS", resourceCulture);
            }
        }

        public static string Basestation_CreateButtonLabel {
            get {
                return ResourceManager.GetString("Basestation_CreateButtonLabel", resourceCulture);
            }
        }

        public static string BotLink_CredentialsAreTheSame {
            get {
                return ResourceManager.GetString("BotLink_CredentialsAreTheSame", resourceCulture);
            }
        }

        public static string BotLink_CredentialsUpdated_Successfully {
            get {
                return ResourceManager.GetString("BotLink_CredentialsUpdated_Successfully", resourceCulture);
            }
        }

        public static string BotLink_DuplicatedExtension {
            get {
                return ResourceManager.GetString("BotLink_DuplicatedExtension", resourceCulture);
            }
        }

        public static string BotLink_Enabled {
            get {
                return ResourceManager.GetString("BotLink_Enabled", resourceCulture);
            }
        }

        public static string BotLink_Extension {
            get {
                return ResourceManager.GetString("BotLink_Extension", resourceCulture);
            }
        }

        public static string BotLink_Name {
            get {
                return ResourceManager.GetString("BotLink_Name", resourceCulture);
            }
        }

        public static string BotLink_Removal_Message {
            get {
                return ResourceManager.GetString("BotLink_Removal_Message", resourceCulture);
            }
        }

        public static string BotLink_Restriction_Groups {
            get {
                return ResourceManager.GetString("BotLink_Restriction_Groups", resourceCulture);
            }
        }

        public static string BotLink_Restriction_Locations {
            get {
                return ResourceManager.GetString("BotLink_Restriction_Locations", resourceCulture);
            }
        }

        public static string BotLink_Restriction_User {
            get {
                return ResourceManager.GetString("BotLink_Restriction_User", resourceCulture);
            }
        }

        public static string BotLink_Title {
            get {
                return ResourceManager.GetString("BotLink_Title", resourceCulture);
            }
        }

        public static string BriefMailQueueStatus_RefreshFailed {
            get {
                return ResourceManager.GetString("BriefMailQueueStatus_RefreshFailed", resourceCulture);
            }
        }

        public static string BriefMailQueueStatus_RefreshSuccess {
            get {
                return ResourceManager.GetString("BriefMailQueueStatus_RefreshSuccess", resourceCulture);
            }
        }

        public static string BulkDeskPhones_RemovalError_Message {
            get {
                return ResourceManager.GetString("BulkDeskPhones_RemovalError_Message", resourceCulture);
            }
        }

        public static string BulkDeskPhones_UnassignError_Message {
            get {
                return ResourceManager.GetString("BulkDeskPhones_UnassignError_Message", resourceCulture);
            }
        }

        public static string BulkGroups_RemovalError_Message {
            get {
                return ResourceManager.GetString("BulkGroups_RemovalError_Message", resourceCulture);
            }
        }

        public static string Buttons_EditSpeedDial_UploadPicture {
            get {
                return ResourceManager.GetString("Buttons_EditSpeedDial_UploadPicture", resourceCulture);
            }
        }

        public static string Buttons_Export {
            get {
                return ResourceManager.GetString("Buttons_Export", resourceCulture);
            }
        }

        public static string Buttons_Export_Unsuccesfull {
            get {
                return ResourceManager.GetString("Buttons_Export_Unsuccesfull", resourceCulture);
            }
        }

        public static string Buttons_GeneralSettings_Description {
            get {
                return ResourceManager.GetString("Buttons_GeneralSettings_Description", resourceCulture);
            }
        }

        public static string Buttons_GeneralSettings_SuccesfullEdit {
            get {
                return ResourceManager.GetString("Buttons_GeneralSettings_SuccesfullEdit", resourceCulture);
            }
        }

        public static string Buttons_GeneralSettings_UnsuccesfullEdit {
            get {
                return ResourceManager.GetString("Buttons_GeneralSettings_UnsuccesfullEdit", resourceCulture);
            }
        }

        public static string Buttons_Import {
            get {
                return ResourceManager.GetString("Buttons_Import", resourceCulture);
            }
        }

        public static string Buttons_Import_Succesfull {
            get {
                return ResourceManager.GetString("Buttons_Import_Succesfull", resourceCulture);
            }
        }

        public static string Buttons_Import_Unsuccesfull {
            get {
                return ResourceManager.GetString("Buttons_Import_Unsuccesfull", resourceCulture);
            }
        }

        public static string Buttons_Import_Warning {
            get {
                return ResourceManager.GetString("Buttons_Import_Warning", resourceCulture);
            }
        }

        public static string Buttons_ImportExport_Description {
            get {
                return ResourceManager.GetString("Buttons_ImportExport_Description", resourceCulture);
            }
        }

        public static string Buttons_ImportExport_Header {
            get {
                return ResourceManager.GetString("Buttons_ImportExport_Header", resourceCulture);
            }
        }

        public static string Buttons_ImportExport_SelectionExport {
            get {
                return ResourceManager.GetString("Buttons_ImportExport_SelectionExport", resourceCulture);
            }
        }

        public static string Buttons_ImportExport_SelectionImport {
            get {
                return ResourceManager.GetString("Buttons_ImportExport_SelectionImport", resourceCulture);
            }
        }

        public static string Buttons_ImportExportConfiguration {
            get {
                return ResourceManager.GetString("Buttons_ImportExportConfiguration", resourceCulture);
            }
        }

        public static string Buttons_ImportExportTab_Header {
            get {
                return ResourceManager.GetString("Buttons_ImportExportTab_Header", resourceCulture);
            }
        }

        public static string Buttons_Shortcuts {
            get {
                return ResourceManager.GetString("Buttons_Shortcuts", resourceCulture);
            }
        }

        public static string Buttons_SpeedDial_ClearButton {
            get {
                return ResourceManager.GetString("Buttons_SpeedDial_ClearButton", resourceCulture);
            }
        }

        public static string Buttons_SpeedDial_ClearError {
            get {
                return ResourceManager.GetString("Buttons_SpeedDial_ClearError", resourceCulture);
            }
        }

        public static string Buttons_SpeedDial_ConfirmClearAction {
            get {
                return ResourceManager.GetString("Buttons_SpeedDial_ConfirmClearAction", resourceCulture);
            }
        }

        public static string Buttons_SpeedDial_DeleteTooltipButton {
            get {
                return ResourceManager.GetString("Buttons_SpeedDial_DeleteTooltipButton", resourceCulture);
            }
        }

        public static string Buttons_SpeedDial_SuccessfullyCleared {
            get {
                return ResourceManager.GetString("Buttons_SpeedDial_SuccessfullyCleared", resourceCulture);
            }
        }

        public static string Buttons_SpeedDials {
            get {
                return ResourceManager.GetString("Buttons_SpeedDials", resourceCulture);
            }
        }

        public static string ButtonsConfiguration_MaxLineKeysCount {
            get {
                return ResourceManager.GetString("ButtonsConfiguration_MaxLineKeysCount", resourceCulture);
            }
        }

        public static string ButtonsConfiguration_MaxLineKeysCount_RangeValidation {
            get {
                return ResourceManager.GetString("ButtonsConfiguration_MaxLineKeysCount_RangeValidation", resourceCulture);
            }
        }

        public static string ButtonsConfiguration_MaxSpeedDialKeysCount_RangeValidation {
            get {
                return ResourceManager.GetString("ButtonsConfiguration_MaxSpeedDialKeysCount_RangeValidation", resourceCulture);
            }
        }

        public static string ButtonsConfiguration_MaxSpeedDialsCount {
            get {
                return ResourceManager.GetString("ButtonsConfiguration_MaxSpeedDialsCount", resourceCulture);
            }
        }

        public static string ButtonsExport_FileName {
            get {
                return ResourceManager.GetString("ButtonsExport_FileName", resourceCulture);
            }
        }

        public static string ButtonsImport_SourceFile_Description {
            get {
                return ResourceManager.GetString("ButtonsImport_SourceFile_Description", resourceCulture);
            }
        }

        public static string ButtonsImport_UploadWrongTypeOfFileError {
            get {
                return ResourceManager.GetString("ButtonsImport_UploadWrongTypeOfFileError", resourceCulture);
            }
        }

        public static string CallDetailRecords_Anonymization {
            get {
                return ResourceManager.GetString("CallDetailRecords_Anonymization", resourceCulture);
            }
        }

        public static string CallDetailRecords_Anonymization_HideCompleteNumber {
            get {
                return ResourceManager.GetString("CallDetailRecords_Anonymization_HideCompleteNumber", resourceCulture);
            }
        }

        public static string CallDetailRecords_Anonymization_HideDigits {
            get {
                return ResourceManager.GetString("CallDetailRecords_Anonymization_HideDigits", resourceCulture);
            }
        }

        public static string CallDetailRecords_Anonymization_StoreCompleteNumber {
            get {
                return ResourceManager.GetString("CallDetailRecords_Anonymization_StoreCompleteNumber", resourceCulture);
            }
        }

        public static string CallDetailRecords_DatabaseConnectionString {
            get {
                return ResourceManager.GetString("CallDetailRecords_DatabaseConnectionString", resourceCulture);
            }
        }

        public static string CallDetailRecords_DatabaseRetentionDays {
            get {
                return ResourceManager.GetString("CallDetailRecords_DatabaseRetentionDays", resourceCulture);
            }
        }

        public static string CallDetailRecords_DbConnection_Successful {
            get {
                return ResourceManager.GetString("CallDetailRecords_DbConnection_Successful", resourceCulture);
            }
        }

        public static string CallDetailRecords_DbConnection_Unsuccessful {
            get {
                return ResourceManager.GetString("CallDetailRecords_DbConnection_Unsuccessful", resourceCulture);
            }
        }

        public static string CallDetailRecords_EditError_DbRetentionDays {
            get {
                return ResourceManager.GetString("CallDetailRecords_EditError_DbRetentionDays", resourceCulture);
            }
        }

        public static string CallDetailRecords_Enable {
            get {
                return ResourceManager.GetString("CallDetailRecords_Enable", resourceCulture);
            }
        }

        public static string CallDetailRecords_FileName {
            get {
                return ResourceManager.GetString("CallDetailRecords_FileName", resourceCulture);
            }
        }

        public static string CallDetailRecords_FilePath {
            get {
                return ResourceManager.GetString("CallDetailRecords_FilePath", resourceCulture);
            }
        }

        public static string CallDetailRecords_FilePath_LengthError {
            get {
                return ResourceManager.GetString("CallDetailRecords_FilePath_LengthError", resourceCulture);
            }
        }

        public static string CallDetailRecords_FilePath_ValidationError {
            get {
                return ResourceManager.GetString("CallDetailRecords_FilePath_ValidationError", resourceCulture);
            }
        }

        public static string CallDetailRecords_FileRetentionDays {
            get {
                return ResourceManager.GetString("CallDetailRecords_FileRetentionDays", resourceCulture);
            }
        }

        public static string CallDetailRecords_FileSizeLimit {
            get {
                return ResourceManager.GetString("CallDetailRecords_FileSizeLimit", resourceCulture);
            }
        }

        public static string CallDetailRecords_FileStorage_LimitedBySize {
            get {
                return ResourceManager.GetString("CallDetailRecords_FileStorage_LimitedBySize", resourceCulture);
            }
        }

        public static string CallDetailRecords_FileStorage_OnePerDay {
            get {
                return ResourceManager.GetString("CallDetailRecords_FileStorage_OnePerDay", resourceCulture);
            }
        }
        
        public static string CallDetailRecords_FileStorage_Unlimited {
            get {
                return ResourceManager.GetString("CallDetailRecords_FileStorage_Unlimited", resourceCulture);
            }
        }
        
        public static string CallDetailRecords_FileStorageLimitation {
            get {
                return ResourceManager.GetString("CallDetailRecords_FileStorageLimitation", resourceCulture);
            }
        }
        
        public static string CallDetailRecords_HiddenDigitsNumber {
            get {
                return ResourceManager.GetString("CallDetailRecords_HiddenDigitsNumber", resourceCulture);
            }
        }
        
        public static string CallDetailRecords_Storage {
            get {
                return ResourceManager.GetString("CallDetailRecords_Storage", resourceCulture);
            }
        }
        
        public static string CallDetailRecords_Storage_Database {
            get {
                return ResourceManager.GetString("CallDetailRecords_Storage_Database", resourceCulture);
            }
        }

        public static string CallDetailRecords_Storage_Database_Warning {
            get {
                return ResourceManager.GetString("CallDetailRecords_Storage_Database_Warning", resourceCulture);
            }
        }

        public static string CallDetailRecords_Storage_Internal {
            get {
                return ResourceManager.GetString("CallDetailRecords_Storage_Internal", resourceCulture);
            }
        }

        public static string CallDetailRecords_Storage_TextFile {
            get {
                return ResourceManager.GetString("CallDetailRecords_Storage_TextFile", resourceCulture);
            }
        }
        
        public static string CallDetailRecords_TestConnectionButton {
            get {
                return ResourceManager.GetString("CallDetailRecords_TestConnectionButton", resourceCulture);
            }
        }
        
        public static string CallDetailRecords_Title {
            get {
                return ResourceManager.GetString("CallDetailRecords_Title", resourceCulture);
            }
        }
        
        public static string CallDetailRecords_Validation_DatabaseRetentionDays {
            get {
                return ResourceManager.GetString("CallDetailRecords_Validation_DatabaseRetentionDays", resourceCulture);
            }
        }
        
        public static string CallDetailRecords_Validation_FileName {
            get {
                return ResourceManager.GetString("CallDetailRecords_Validation_FileName", resourceCulture);
            }
        }
        
        public static string CallDetailRecords_Validation_FilePath {
            get {
                return ResourceManager.GetString("CallDetailRecords_Validation_FilePath", resourceCulture);
            }
        }
        
        public static string CallDetailRecords_Validation_FileRetentionDays {
            get {
                return ResourceManager.GetString("CallDetailRecords_Validation_FileRetentionDays", resourceCulture);
            }
        }
        
        public static string CallDetailRecords_Validation_FileSizeLimit {
            get {
                return ResourceManager.GetString("CallDetailRecords_Validation_FileSizeLimit", resourceCulture);
            }
        }
        
        public static string CallDetailRecords_Validation_HiddenDigitsNumber {
            get {
                return ResourceManager.GetString("CallDetailRecords_Validation_HiddenDigitsNumber", resourceCulture);
            }
        }
        
        public static string CallDetailRecords_Validation_Max {
            get {
                return ResourceManager.GetString("CallDetailRecords_Validation_Max", resourceCulture);
            }
        }
        
        public static string CallDetailRecords_Validation_MaxQuota {
            get {
                return ResourceManager.GetString("CallDetailRecords_Validation_MaxQuota", resourceCulture);
            }
        }

        public static string CallForwarding_AnnouncementEnabled {
            get {
                return ResourceManager.GetString("CallForwarding_AnnouncementEnabled", resourceCulture);
            }
        }

        public static string CallForwarding_AnnouncementFile {
            get {
                return ResourceManager.GetString("CallForwarding_AnnouncementFile", resourceCulture);
            }
        }

        public static string CallForwarding_Busy_Header {
            get {
                return ResourceManager.GetString("CallForwarding_Busy_Header", resourceCulture);
            }
        }

        public static string CallForwarding_Edit_Error {
            get {
                return ResourceManager.GetString("CallForwarding_Edit_Error", resourceCulture);
            }
        }

        public static string CallForwarding_ForwardCalls {
            get {
                return ResourceManager.GetString("CallForwarding_ForwardCalls", resourceCulture);
            }
        }

        public static string CallForwarding_ForwardCalls_Busy {
            get {
                return ResourceManager.GetString("CallForwarding_ForwardCalls_Busy", resourceCulture);
            }
        }

        public static string CallForwarding_ForwardCallsDefault {
            get {
                return ResourceManager.GetString("CallForwarding_ForwardCallsDefault", resourceCulture);
            }
        }

        public static string CallForwarding_ForwardCallsSettingsLabel {
            get {
                return ResourceManager.GetString("CallForwarding_ForwardCallsSettingsLabel", resourceCulture);
            }
        }

        public static string CallForwarding_ForwardCallsTemporary {
            get {
                return ResourceManager.GetString("CallForwarding_ForwardCallsTemporary", resourceCulture);
            }
        }

        public static string CallForwarding_HeaderText {
            get {
                return ResourceManager.GetString("CallForwarding_HeaderText", resourceCulture);
            }
        }

        public static string CallForwarding_MaxVoicemailLength {
            get {
                return ResourceManager.GetString("CallForwarding_MaxVoicemailLength", resourceCulture);
            }
        }

        public static string CallForwarding_NoReply {
            get {
                return ResourceManager.GetString("CallForwarding_NoReply", resourceCulture);
            }
        }
    }
}
