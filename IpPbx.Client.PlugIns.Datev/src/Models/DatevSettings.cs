namespace IpPbx.Client.PlugIns.Datev.Models
{
    /// <summary>
    /// Datev Settings
    /// </summary>
    public class DatevSettings
    {
        /// <summary>
        /// Key name for the DATEV setting "IsInternalCallsAutoHandoverEnabled"
        /// </summary>
        public const string IsInternalCallsAutoHandoverEnabledKeyName = "EnableInternalCallsAutoHandover";

        /// <summary>
        /// Default value for the DATEV setting "IsInternalCallsAutoHandoverEnabled"
        /// </summary>
        public const bool IsInternalCallsAutoHandoverEnabledDefault = false;

        /// <summary>
        /// Key name for the DATEV setting "IsCallsAutoHandoverEnabled"
        /// </summary>
        public const string IsCallsAutoHandoverEnabledKeyName = "EnableCallsAutoHandover";

        /// <summary>
        /// Default value for the DATEV setting "IsCallsAutoHandoverEnabled"
        /// </summary>
        public const bool IsCallsAutoHandoverEnabledDefault = true;

        /// <summary>
        /// Key name for the DATEV setting "IsUnescapeClickUrlsEnabled"
        /// </summary>
        public const string IsUnescapeClickUrlsEnabledKeyName = "EnableUnescapeClickUrls";

        /// <summary>
        /// Default value for the DATEV setting "IsUnescapeClickUrlsEnabled"
        /// </summary>
        public const bool IsUnescapeClickUrlsEnabledDefault = true;

        /// <summary>
        /// Determines whether auto-handover is enabled for internal calls.
        /// </summary>
        public bool IsInternalCallsAutoHandoverEnabled { get; set; }

        /// <summary>
        /// Determines whether auto-handover is enabled for all other calls.
        /// </summary>
        public bool IsCallsAutoHandoverEnabled { get; set; }

        /// <summary>
        /// Determines whether additional unescaping of URLs is enabled for clicked DATEV contacts.
        /// </summary>
        public bool IsUnescapeClickUrlsEnabled { get; set; }

        /// <summary>
        /// Creates a new instance of the DatevSettings class.
        /// </summary>
        public DatevSettings()
        {
            // Every flag starts at its published default, so a setting that is missing from
            // storage behaves like the default: internal handover off, other handover and click
            // URL unescaping on.
            IsInternalCallsAutoHandoverEnabled = IsInternalCallsAutoHandoverEnabledDefault;
            IsCallsAutoHandoverEnabled = IsCallsAutoHandoverEnabledDefault;
            IsUnescapeClickUrlsEnabled = IsUnescapeClickUrlsEnabledDefault;
        }
    }
}
