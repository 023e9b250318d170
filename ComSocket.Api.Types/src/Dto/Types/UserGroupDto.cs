/*
 * A group's integer id paired with its name.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class UserGroupDto
    {
        public int GroupId { get; set; }
        public string Name { get; set; }
    }
}
