/*
 * Holds the add-in's serializable options for call identification, journaling and voice mail, plus
 * a map of contact folders enabled for search. Each folder is keyed by a path string and tied to a
 * store id and an entry id. IsOutlookFolderEnabled checks a folder against that map. Assign copies
 * another instance in, either fully or only its search-related parts. It deep-copies the folder
 * map so the two instances never share a dictionary or pack objects.
 */
namespace IpPbx.Client.Plugin.Outlook.RegistrySettings
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    [Serializable]
    public class OutlookAddinOptions
    {
        public bool UseGlobalAddressBook { get; set; } = true;

        public bool IdentifyExternalCall { get; set; } = true;
        public bool IdentifyInternalCall { get; set; }

        public bool CreateNewContact { get; set; }

        public bool JournalExternalIncomingCall { get; set; } = true;
        public bool JournalInternalIncomingCall { get; set; }

        public bool JournalOutgoingCallSuccess { get; set; } = true;

        public bool JournalOutgoingCallAlways { get; set; }

        public bool JournalOutgoingCallMonitor { get; set; }

        public bool ShowJournalExternalIncomingCall { get; set; }

        public bool ShowJournalInternalIncomingCall { get; set; }

        public bool ShowJournalOutgoingCall { get; set; }

        public bool ShowJournalOutgoingCallMonitor { get; set; }

        public bool ReflectChangesOfDefaultFolder { get; set; } = true;

        public bool EnableAsyncIndexing { get; set; } = true;

        /// <summary>
        /// Stays null until EnsureContactFolders or Assign creates it; the private setter leaves
        /// outside code only the returned dictionary to fill.
        /// </summary>
        public Dictionary<string, OutlookFolderIdPack> ContactFolders { get; private set; }

        /// <summary>
        /// Creates the map on first call and returns that same instance afterwards.
        /// </summary>
        public Dictionary<string, OutlookFolderIdPack> EnsureContactFolders() =>
            ContactFolders ?? (ContactFolders = new Dictionary<string, OutlookFolderIdPack>());

        /// <summary>
        /// Removes every backslash and appends a marker for the default folder, so "Work\Clients"
        /// becomes "WorkClients(DefaultContactFolder)"; a null name yields just the marker or an
        /// empty string.
        /// </summary>
        public static string AdjustContactFolderName(string name, bool isDefaultContactFolder = false) =>
            name?.Replace("\\", "") + (isDefaultContactFolder ? "(DefaultContactFolder)" : "");

        /// <summary>
        /// NoneAtAll means the map is null or empty; NotFound means the path is missing or its ids
        /// differ. With a non-empty map, a null folderPath throws from TryGetValue.
        /// </summary>
        public OptionSearchResult IsOutlookFolderEnabled(string folderPath, string storeId, string folderId)
        {
            if (ContactFolders == null || ContactFolders.Count < 1)
                return OptionSearchResult.NoneAtAll;

            // Both ids must match ordinally, so an entry with the same path but another store or
            // entry id counts as NotFound.
            if (!ContactFolders.TryGetValue(folderPath, out OutlookFolderIdPack pack) ||
                !string.Equals(storeId, pack.StoreId) ||
                !string.Equals(folderId, pack.EntryId))
                return OptionSearchResult.NotFound;

            return OptionSearchResult.Found;
        }

        public bool VoiceMailDeletingEnabled { get; set; }

        public int VoiceMailDeleteStartDelay { get; set; }

        public bool UseVoiceMailPlayerInExplorer { get; set; } = true;

        public bool UseVoiceMailPlayerInInspector { get; set; } = true;

        /// <summary>
        /// A null other changes nothing; with contactSearchRelatedOnly set, only
        /// UseGlobalAddressBook and ContactFolders are copied, otherwise every property is.
        /// </summary>
        public void Assign(OutlookAddinOptions other, bool contactSearchRelatedOnly = false)
        {
            if (other == null)
                return;

            if (!contactSearchRelatedOnly)
            {
                IdentifyExternalCall = other.IdentifyExternalCall;
                IdentifyInternalCall = other.IdentifyInternalCall;
                CreateNewContact = other.CreateNewContact;
                JournalExternalIncomingCall = other.JournalExternalIncomingCall;
                JournalInternalIncomingCall = other.JournalInternalIncomingCall;
                JournalOutgoingCallSuccess = other.JournalOutgoingCallSuccess;
                JournalOutgoingCallAlways = other.JournalOutgoingCallAlways;
                JournalOutgoingCallMonitor = other.JournalOutgoingCallMonitor;
                ShowJournalExternalIncomingCall = other.ShowJournalExternalIncomingCall;
                ShowJournalInternalIncomingCall = other.ShowJournalInternalIncomingCall;
                ShowJournalOutgoingCall = other.ShowJournalOutgoingCall;
                ShowJournalOutgoingCallMonitor = other.ShowJournalOutgoingCallMonitor;
                ReflectChangesOfDefaultFolder = other.ReflectChangesOfDefaultFolder;
                EnableAsyncIndexing = other.EnableAsyncIndexing;
                UseVoiceMailPlayerInExplorer = other.UseVoiceMailPlayerInExplorer;
                UseVoiceMailPlayerInInspector = other.UseVoiceMailPlayerInInspector;
                VoiceMailDeletingEnabled = other.VoiceMailDeletingEnabled;
                // Negative delays are clamped, so -5 becomes 0 while 30 stays 30.
                VoiceMailDeleteStartDelay = other.VoiceMailDeleteStartDelay < 0 ? 0 : other.VoiceMailDeleteStartDelay;
            }

            UseGlobalAddressBook = other.UseGlobalAddressBook;

            // A null source map is mirrored as null rather than as an empty map;
            // IsOutlookFolderEnabled answers NoneAtAll for both.
            if (other.ContactFolders == null)
            {
                ContactFolders = null;
                return;
            }

            // The map is cleared and refilled in place rather than replaced, so a dictionary
            // reference taken earlier from EnsureContactFolders sees the new contents.
            if (ContactFolders != null)
                ContactFolders.Clear();
            else
                ContactFolders = new Dictionary<string, OutlookFolderIdPack>();

            foreach (KeyValuePair<string, OutlookFolderIdPack> kv in other.ContactFolders)
                ContactFolders[kv.Key] = new OutlookFolderIdPack(kv.Value);
        }
    }

    public class OutlookFolderIdPack
    {
        public OutlookFolderIdPack(
            string entryId,
            string storeId,
            string name)
        {
            EntryId = entryId;
            StoreId = storeId;
            Name = name;
        }

        /// <summary>
        /// A null source leaves EntryId, StoreId and Name null instead of throwing.
        /// </summary>
        public OutlookFolderIdPack(OutlookFolderIdPack other)
        {
            if (other == null)
                return;
            EntryId = other.EntryId;
            StoreId = other.StoreId;
            Name = other.Name;
        }

        public string EntryId { get; }
        public string StoreId { get; }
        public string Name { get; }
    }
}
