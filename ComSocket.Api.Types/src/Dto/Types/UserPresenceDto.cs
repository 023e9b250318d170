/*
 * Presence of one user, addressed by SiteId and UserId, as a PresenceStatus plus free status text.
 */
using ComSocket.Api.Types.Model.Enums;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class UserPresenceDto
    {
        public PresenceStatus PresenceStatus { get; set; }
        public string StatusText { get; set; }
        public int SiteId { get; set; }
        public int UserId { get; set; }
    }
}
