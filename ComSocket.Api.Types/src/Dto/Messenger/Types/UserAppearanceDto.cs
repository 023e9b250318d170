/*
 * Describes one user's appearance by chat id, name, avatar path, and site and user ids. Its
 * PresenceState property holds a PhonebookStatus, not the PresenceState enum.
 */
using ComSocket.Api.Types.Dto.Messenger.Enums;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Messenger.Types
{
    [ComVisible(true)]
    public class UserAppearanceDto
    {
        public string ChatUserId { get; set; }
        public PhonebookStatus PresenceState { get; set; }
        public string PresenceText { get; set; }
        public string UserName { get; set; }
        public string AvatarBitmapPath { get; set; }
        public int SiteId { get; set; }
        public int UserId { get; set; }
    }

}
