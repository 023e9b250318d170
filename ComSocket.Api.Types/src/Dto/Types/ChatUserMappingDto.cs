/*
 * Links a chat user id string to the numeric SiteId and UserId pair.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class ChatUserMappingDto
    {
        public string ChatUserId { get; set; }
        public int SiteId { get; set; }
        public int UserId { get; set; }
    }
}
