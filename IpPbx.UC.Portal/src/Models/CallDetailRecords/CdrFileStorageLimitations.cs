/*
 * Turns a file storage limitation id into its localized label. Only the two public constants have
 * their own label. Any other id falls back to the internal-storage label, as the anonymization
 * lookup does.
 */
using System.Collections.Generic;

namespace IpPbx.UC.Portal.Models.CallDetailRecords
{
    using Resources = IpPbx.UC.Portal.Resources.Resources;

    public class CdrFileStorageLimitations
    {
        private readonly Dictionary<string, string> optionResources = new Dictionary<string, string>
        {
            { LimitedBySize, Resources.CallDetailRecords_FileStorage_LimitedBySize },
            { OnePerDay, Resources.CallDetailRecords_FileStorage_OnePerDay }
        };

        public const string LimitedBySize = "LimitedBySize";
        public const string OnePerDay = "OnePerDay";

        public string GetFileStorageLimitation(string option)
        {
            string fileStorageLimitation;
            // A null option throws ArgumentNullException here instead of falling back.
            if (!optionResources.TryGetValue(option, out fileStorageLimitation))
            {
                fileStorageLimitation = Resources.CallDetailRecords_Storage_Internal;
            }
            return fileStorageLimitation;
        }
    }
}
