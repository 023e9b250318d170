/*
 * Identity of one user: chat id, name and e-mail strings plus the numeric SiteId and UserId pair.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class LoggedInUserDto
    {
        public string ChatUserId { get; set; }
        public string UserName { get; set; }
        public string EmailAddress { get; set; }
        public int SiteId { get; set; }
        public int UserId { get; set; }
    }
}
