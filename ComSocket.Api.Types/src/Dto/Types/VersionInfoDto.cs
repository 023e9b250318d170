/*
 * Version report: two version strings, for VelvodexIt and ComSocket, and three interface versions
 * held as integers.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class VersionInfoDto
    {
        public string VelvodexItVersion { get; set; }
        public int VelvodexItInterfaceVersion { get; set; }
        public int MessengerInterfaceVersion { get; set; }
        public int WebExtensionInterfaceVersion { get; set; }
        public string ComSocketVersion { get; set; }
    }
}
