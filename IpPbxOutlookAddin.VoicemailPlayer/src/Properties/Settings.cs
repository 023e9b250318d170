namespace IpPbxOutlookAddin.VoicemailPlayer.Properties
{
    /// <summary>The customisation parameters of the player: from the application's configuration, else their defaults.</summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [global::System.Configuration.ApplicationScopedSetting]
        [global::System.Configuration.DefaultSettingValue("Velvodex")]
        public string OEMName => (string)this["OEMName"];

        [global::System.Configuration.ApplicationScopedSetting]
        [global::System.Configuration.DefaultSettingValue("Velvodex Voicemail")]
        public string ProductName => (string)this["ProductName"];

        /// <summary>Generic read of a customisation parameter; empty when it is unknown.</summary>
        public string Get(string key)
        {
            return Properties[key] != null ? this[key] as string ?? string.Empty : string.Empty;
        }
    }
}
