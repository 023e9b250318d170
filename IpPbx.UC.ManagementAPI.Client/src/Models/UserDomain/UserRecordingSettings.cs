using System.Linq;

namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Call recording settings for one user.
    /// </summary>
    public class UserRecordingSettings
    {
        /// <summary>
        /// If not enabled, a user can't record any sessions. If the calling rights do not allow it, the user cannot record calls
        /// </summary>
        public bool RecordingEnabled { get; set; }

        /// <summary>
        /// If used, all inbound and outgoing calls will be recorded. Otherwise, recording must be triggered manually (from the dialling panel or from a call's context menu from the call list)
        /// </summary>
        public bool RecordAllCalls { get; set; }

        /// <summary>
        /// If callback recording is active, we can decide if we want to record into the same file or into a separate one
        /// </summary>
        public bool StoreCallbackToSeparateFile { get; set; }

        /// <summary>
        /// This is only used AS AN INPUT for the UserServer, but not part of GET requests!!!
        /// An absolute path to store the recorded calls, defaults is C:\ProgramData\Velvodex\Velvodex1\Recorded. 
        /// Only GLOBAL ADMINISTRATORS have the permission to set this!
        /// </summary>
        public string RecordedCallsFolder { get; set; }
    }
}
