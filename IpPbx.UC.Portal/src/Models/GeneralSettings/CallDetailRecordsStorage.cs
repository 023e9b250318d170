/*
 * Lists the storage type ids and maps three of them to localized labels.
 */
using System.Collections.Generic;

namespace IpPbx.UC.Portal.Models.GeneralSettings
{
    public class CallDetailRecordsStorage
    {
        public const string Off = "Off";
        public const string TextFile = "TextFile";
        public const string Database = "Database";
        public const string Internal = "Internal";

        private readonly Dictionary<string, string> storageTypesResources = new Dictionary<string, string>
        {
            {TextFile, Resources.Resources.CallDetailRecords_Storage_TextFile},
            {Database, Resources.Resources.CallDetailRecords_Storage_Database},
            {Internal, Resources.Resources.CallDetailRecords_Storage_Internal}
        };

        /// <summary>
        /// Any id missing from the dictionary, Off included, gets the Internal label, so
        /// GetType(Off) and GetType(Internal) return the same text.
        /// </summary>
        public string GetType(string storageTypeId)
        {
            string storageType;

            if (!storageTypesResources.TryGetValue(storageTypeId, out storageType))
            {
                storageType = Resources.Resources.CallDetailRecords_Storage_Internal;
            }

            return storageType;
        }
    }
}
