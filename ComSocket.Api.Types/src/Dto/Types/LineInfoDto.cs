/*
 * Short line summary; State is a raw integer, unlike the LineState enum carried by LineDetailsDto.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class LineInfoDto
    {
        public int Id { get; set; }
        public string Label { get; set; }
        public int State { get; set; }
        public bool IsDefaultLine { get; set; }
        public string OutgoingExtension { get; set; }
    }
}
