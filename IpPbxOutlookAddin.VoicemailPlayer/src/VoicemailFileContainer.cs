using System.Collections.Generic;
using System.Collections.ObjectModel;
using IpPbxOutlookAddin.VoicemailPlayer.Forms;

namespace IpPbxOutlookAddin.VoicemailPlayer
{
    /// <summary>
    /// The voicemail files of this Outlook session (saved attachments in the temporary Voicemails folder), the file the
    /// line manager plays, and the files shown in the explorer and the inspector players; one instance per add-in.
    /// </summary>
    public class VoicemailFileContainer
    {
        private static readonly object Sync = new object();
        private static VoicemailFileContainer currentInstance;
        private readonly List<string> files = new List<string>();

        public static VoicemailFileContainer CurrentInstance
        {
            get
            {
                lock (Sync)
                {
                    return currentInstance ?? (currentInstance = new VoicemailFileContainer());
                }
            }
        }

        public string CurrentPlayedSoundFile { get; set; } = string.Empty;

        public VoicemailFile ExplorerVoicemailFile { get; set; } = new VoicemailFile();

        public Collection<VoicemailFile> InspectorVoicemailFiles { get; } = new Collection<VoicemailFile>();

        /// <summary>True until the first mail of a selection or inspector has been looked at.</summary>
        public bool IsFirstMailItem { get; set; }

        /// <summary>Whether the mail looked at last holds a voicemail.</summary>
        public bool IsVoicemailMailItem { get; set; }

        public int CountFiles
        {
            get
            {
                lock (files)
                {
                    return files.Count;
                }
            }
        }

        public void AddFile(string fileFullName)
        {
            lock (files)
            {
                files.Add(fileFullName);
            }
        }

        /// <summary>Removes one registration of the file.</summary>
        public void RemoveFile(string fileFullName)
        {
            lock (files)
            {
                files.Remove(fileFullName);
            }
        }

        public bool FindFile(string fileFullName)
        {
            lock (files)
            {
                return files.Contains(fileFullName);
            }
        }
    }
}
