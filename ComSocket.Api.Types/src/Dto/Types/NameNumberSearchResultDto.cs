/*
 * One search hit with name, number and description, plus the SiteId and EntityId of the matched
 * entity.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class NameNumberSearchResultDto
    {
        public string Name { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public int SiteId { get; set; }
        public int EntityId { get; set; }
    }
}
