/*
 * Holds two arrays, Permissions and Features, which start as null rather than empty, so callers
 * must check.
 */
using ComSocket.Api.Types.Model.Enums;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class PermissionsAndFeaturesDto
    {
        public Permission[] Permissions { get; set; }
        public Feature[] Features { get; set; }
    }
}
