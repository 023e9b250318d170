using System.Runtime.Serialization;

namespace IpPbx.Web.Model
{
    /// <summary>
    /// Contains everything what is considered to be a user's presence status.
    /// </summary>
    [DataContract]
    public enum PresenceStatus
    {
        
        /// <summary>
        /// The user is logged off from all their phones and clients.
        /// </summary>
        [EnumMember]
        LoggedOff = 0,

        /// <summary>
        /// The user is logged on to at least one phone or client.
        /// </summary>
        [EnumMember]
        LoggedOn = 1,

        /// <summary>
        /// The user is currently in an ongoing call with a phone or client.
        /// </summary>
        [EnumMember]
        Active = 2,

        /// <summary>
        /// The user is logged on, but explicitly sets their Buddy List status to No Status.
        /// </summary>
        [EnumMember]
        NoStatus = 3,

        /// <summary>
        /// The user has explicitly set their Buddy List status to Away.
        /// </summary>
        [EnumMember]
        Away = 4,

        /// <summary>
        /// The user has explicitly set their Buddy List status to Do Not Disturb.
        /// </summary>
        [EnumMember]
        DoNotDisturb = 5
    }
}
