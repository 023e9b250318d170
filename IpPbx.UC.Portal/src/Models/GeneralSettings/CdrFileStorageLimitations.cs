/*
 * Maps the two file storage limitation ids to localized labels for the settings form.
 */
using System.Collections.Generic;

namespace IpPbx.UC.Portal.Models.GeneralSettings
{
    public class CdrFileStorageLimitations
    {
        public const string LimitedBySize = "LimitedBySize";
        public const string OnePerDay = "OnePerDay";

        private readonly Dictionary<string, string> optionResources = new Dictionary<string, string>
        {
            {LimitedBySize, Resources.Resources.CallDetailRecords_FileStorage_LimitedBySize},
            {OnePerDay, Resources.Resources.CallDetailRecords_FileStorage_OnePerDay}
        };

        /// <summary>
        /// An unknown option returns the CallDetailRecords_Storage_Internal resource text rather
        /// than throwing. A null option throws from TryGetValue.
        /// </summary>
        public string GetFileStorageLimitation(string option)
        {
            string fileStorageLimitation;

            if (!optionResources.TryGetValue(option, out fileStorageLimitation))
            {
                fileStorageLimitation = Resources.Resources.CallDetailRecords_Storage_Internal;
            }

            return fileStorageLimitation;
        }
    }
}
