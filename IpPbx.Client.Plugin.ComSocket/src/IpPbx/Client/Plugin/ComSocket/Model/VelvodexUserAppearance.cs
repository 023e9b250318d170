/*
 * Holds a user's messenger appearance as plain settable properties; ToString gives a short label
 * for logs or debugging.
 */
using IpPbx.Client.Plugin.ComSocket.Model.Enums;

namespace IpPbx.Client.Plugin.ComSocket.Model
{
    /// <summary>How a user appears to the messenger: presence, text, avatar.</summary>
    public class VelvodexUserAppearance
    {
        public string ChatUserId { get; set; }
        public PhonebookStatus PresenceState { get; set; }
        public string PresenceText { get; set; }
        public string UserName { get; set; }
        public string AvatarBitmapPath { get; set; }
        public int SiteId { get; set; }
        public int UserId { get; set; }

        /// <summary>
        /// For example, site 3, user 42 and name Desk give "3/42 Desk" followed by the state's enum
        /// name. A null UserName leaves an empty gap between the spaces.
        /// </summary>
        public override string ToString() => $"{SiteId}/{UserId} {UserName} {PresenceState}";
    }
}
