/*
 * Turns an anonymization id into its localized label for display. Only the three public constants
 * have their own label. Any other id gets the internal-storage label instead of an error, so every
 * non-null id yields some text.
 */
using System.Collections.Generic;

namespace IpPbx.UC.Portal.Models.CallDetailRecords
{
    using Resources = IpPbx.UC.Portal.Resources.Resources;

    public class CallDetailRecordsAnonymization
    {
        private readonly Dictionary<string, string> anonymizationResources = new Dictionary<string, string>
        {
            { StoreCompleteNumber, Resources.CallDetailRecords_Anonymization_StoreCompleteNumber },
            { HideDigits, Resources.CallDetailRecords_Anonymization_HideDigits },
            { HideCompleteNumber, Resources.CallDetailRecords_Anonymization_HideCompleteNumber }
        };

        public const string StoreCompleteNumber = "StoreCompleteNumber";
        public const string HideDigits = "HideDigits";
        public const string HideCompleteNumber = "HideCompleteNumber";

        public string GetAnonymizationType(string anonymizationId)
        {
            string anonymizationType;
            // A null id makes the dictionary lookup throw ArgumentNullException rather than reach
            // the fallback.
            if (!anonymizationResources.TryGetValue(anonymizationId, out anonymizationType))
            {
                anonymizationType = Resources.CallDetailRecords_Storage_Internal;
            }
            return anonymizationType;
        }
    }
}
