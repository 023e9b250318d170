/*
 * Binds a name key, by its index, to a user's UserId and SiteId.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class NameKeyUserAssignment
    {
        public int NameKeyIndex { get; set; }
        public int UserId { get; set; }
        public int SiteId { get; set; }
    }
}
