/*
 * Holds five-character license usage codes as fixed static properties, along with a matcher that
 * compares a code against a slice of a longer identifier.
 */
namespace IpPbx.UC.ManagementAPI.Services
{
    public static class LicenseUsageType
    {
        /// <summary>
        /// Takes the five characters starting at index 3 of the second argument and compares them
        /// ordinally and case-sensitively with the first. For example, "xyz5551eq" yields "5551e",
        /// which equals VelvodexBCR. A second argument shorter than eight characters makes
        /// Substring throw ArgumentOutOfRangeException, and a null one throws
        /// NullReferenceException.
        /// </summary>
        public static bool IsLicenseUsageTypeMatching(string licenseUsageType, string licenseUsageTypeToMatch)
        {
            return licenseUsageTypeToMatch.Substring(3, 5) == licenseUsageType;
        }

        /// <summary>
        /// These are getter-only properties with initializers, so each code is fixed at type
        /// initialization and is read-only to callers.
        /// </summary>
        public static string VelvodexBCR { get; } = "5551e";
        public static string VelvodexAdHocConference { get; } = "5555f";
        public static string VelvodexConnectorForIBMNotes { get; } = "555d3";
        public static string VelvodexECR { get; } = "554ff";
        public static string VelvodexMonitor { get; } = "55500";
        public static string VelvodexRecord { get; } = "554fe";
        public static string VelvodexVoicemail { get; } = "554fc";
        public static string VelvodexCTI { get; } = "55503";
        public static string VelvodexCTIPlus { get; } = "55620";
        public static string VelvodexFax { get; } = "55502";
        public static string VelvodexMobile { get; } = "55561";
        public static string FeaturePackForSIPPhones { get; } = "55652";
        public static string VelvodexPLUSForDATEVPro { get; } = "5561e";
        public static string VelvodexPLUSVisualContacts { get; } = "5561d";
        public static string VelvodexConnectorForSkypeForBusiness { get; } = "55650";
        public static string SystemPhoneLicense { get; } = "55506";
        public static string VelvodexPlusVisualGroupsUserEnhanced { get; } = "5565a";
        public static string VelvodexPlusVisualGroupsUserStandard { get; } = "55659";
        public static string VelvodexAnalyticsByAurenz { get; } = "55653";
        public static string ConferenceRooms { get; } = "55654";
        public static string FaxChannels { get; } = "55655";
        public static string VoiceChannels { get; } = "55656";
        public static string VelvodexVisualGroups { get; } = "55657";
        public static string VelvodexVisualGroupsEnhanced { get; } = "55658";
        public static string VelvodexHealthMonitor { get; } = "5565b";
        public static string CallMinutesWithZenranixBot { get; } = "55676";
        public static string EstosMetaDirectoryTenantLicense { get; } = "55677";
        public static string RemoteConnectorForYealinkTenantLicense { get; } = "55678";
        public static string VelvodexAnalyticsForMicrosoftTeams { get; } = "55679";
        public static string GroupVoiceMessageTranscription { get; } = "5567b";
    }
}
