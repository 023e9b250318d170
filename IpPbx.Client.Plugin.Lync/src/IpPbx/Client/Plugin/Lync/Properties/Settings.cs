/*
 * Exposes read-only, application-scoped settings through one shared instance. Each property reads
 * its value by key from the settings store and falls back to the declared default when the
 * configuration has none: empty text for all of them except Culture, which defaults to en-US.
 */
using System.Configuration;

namespace IpPbx.Client.Plugin.Lync.Properties
{
    /// <summary>
    /// Application settings of the plug-in; the help address is built from them.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance, so reads from different threads go through one
        /// synchronized settings object.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string HelpServerAdress
        {
            // The key string must match the property name exactly, because the indexer looks up
            // the setting by that name.
            get { return (string)this["HelpServerAdress"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string OEMName
        {
            get { return (string)this["OEMName"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string MajorProductName
        {
            get { return (string)this["MajorProductName"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string ProductClassOS
        {
            get { return (string)this["ProductClassOS"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("en-US")]
        public string Culture
        {
            // Culture is the only setting with a non-empty default.
            get { return (string)this["Culture"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string ContextReference
        {
            get { return (string)this["ContextReference"]; }
        }
    }
}
