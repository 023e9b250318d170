// Settings of the library, read from the host program's configuration file
// (applicationSettings/SwyxQueueLibrary.Properties.Settings), in the shape that the settings designer
// generates. QueueServiceUrl is the address of the queue web service; by default this machine.
namespace SwyxQueueLibrary.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8090/Service.asmx")]
        public string QueueServiceUrl {
            get {
                return ((string)(this["QueueServiceUrl"]));
            }
        }
    }
}
