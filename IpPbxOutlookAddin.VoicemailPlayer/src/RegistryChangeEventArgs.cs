using System;

namespace IpPbxOutlookAddin.VoicemailPlayer
{
    /// <summary>A change of the watched registry key, or the error that ended the watch.</summary>
    public class RegistryChangeEventArgs : EventArgs
    {
        public Exception Exception { get; set; }

        public bool Stop { get; set; }
    }
}
