using System;
using System.Runtime;

namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Contains information about the user's presence.
    /// </summary>
    public class PresenceConfiguration
    {
        /// <summary>
        /// Determines whether at the moment a different name is signaled for the subscriber in UC clients.
        /// </summary>
        public bool IsAway { get; set; }
        /// <summary>
        /// Determines whether the subscriber wants to be left alone.
        /// </summary>
        public bool DoNotDisturb { get; set; }
        /// <summary>
        /// Text that is signaled in UC clients at the moment instead of the users display name.
        /// </summary>
        public string AwayText { get; set; }
        /// <summary>
        /// Point in time when the substitute name is automatically reset to the user's display name.
        /// </summary>
        public DateTime? Expiration { get; set; }
        /// <summary>
        /// Text of an appointment in the organizer in Velvodex Control Center or another application which uses the CTI interface.
        /// </summary>
        public string AppointmentText { get; set; }
        /// <summary>
        /// End of the appointment in the appointment organizer of Velvodex Control Center or another application which uses the CTI interface.
        /// </summary>
        public DateTime? AppointmentExpiration { get; set; }
        /// <summary>
        /// Indicates which device type was used for logging in during the last login.
        /// </summary>
        public string LoginDeviceType { get; set; }

    }
}
