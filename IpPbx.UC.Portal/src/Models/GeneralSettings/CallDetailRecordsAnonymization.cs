/*
 * Maps the three anonymization mode ids to their localized labels.
 */
using System.Collections.Generic;

namespace IpPbx.UC.Portal.Models.GeneralSettings
{
    public class CallDetailRecordsAnonymization
    {
        public const string StoreCompleteNumber = "StoreCompleteNumber";
        public const string HideDigits = "HideDigits";
        public const string HideCompleteNumber = "HideCompleteNumber";

        /// <summary>
        /// Labels are read from the resources when each instance is constructed.
        /// </summary>
        private readonly Dictionary<string, string> anonymizationResources = new Dictionary<string, string>
        {
            {StoreCompleteNumber, Resources.Resources.CallDetailRecords_Anonymization_StoreCompleteNumber},
            {HideDigits, Resources.Resources.CallDetailRecords_Anonymization_HideDigits},
            {HideCompleteNumber, Resources.Resources.CallDetailRecords_Anonymization_HideCompleteNumber}
        };

        /// <summary>
        /// Looks the id up in the dictionary. An unknown id returns the
        /// CallDetailRecords_Storage_Internal resource text instead of failing, and a null id makes
        /// TryGetValue throw.
        /// </summary>
        public string GetAnonymizationType(string anonymizationId)
        {
            string anonymizationName;

            if (!anonymizationResources.TryGetValue(anonymizationId, out anonymizationName))
            {
                anonymizationName = Resources.Resources.CallDetailRecords_Storage_Internal;
            }

            return anonymizationName;
        }
    }
}
