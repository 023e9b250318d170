/*
 * One web extension: integer id, name, description and its raw content kept as an unparsed string.
 */
using System.Runtime.InteropServices;


namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class WebExtensionDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string RawContent { get; set; }
    }
}
