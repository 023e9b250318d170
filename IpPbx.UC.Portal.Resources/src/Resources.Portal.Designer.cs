namespace IpPbx.UC.Portal.Resources {
    /// <summary>Keys that the portal (030) reads and the other files of this class lack.</summary>
    public partial class Resources {
        
        public static string Common_Validation_PasswordResetSuccess {
            get {
                return ResourceManager.GetString("Common_Validation_PasswordResetSuccess", resourceCulture);
            }
        }
        
        public static string DeskPhones_Description {
            get {
                return ResourceManager.GetString("DeskPhones_Description", resourceCulture);
            }
        }
        
        public static string InternalNumber_Validation_NotInRange {
            get {
                return ResourceManager.GetString("InternalNumber_Validation_NotInRange", resourceCulture);
            }
        }
        
        public static string RemoteConnector_InvalidPassword {
            get {
                return ResourceManager.GetString("RemoteConnector_InvalidPassword", resourceCulture);
            }
        }
        
        public static string UserSwitches_HeaderText {
            get {
                return ResourceManager.GetString("UserSwitches_HeaderText", resourceCulture);
            }
        }
        
        public static string SimultaneousVoicemailAndCallForwardingValidationError {
            get {
                return ResourceManager.GetString("SimultaneousVoicemailAndCallForwardingValidationError", resourceCulture);
            }
        }
        
        public static string VoicemailPasswordReplaceMark {
            get {
                return ResourceManager.GetString("VoicemailPasswordReplaceMark", resourceCulture);
            }
        }
    }
}
