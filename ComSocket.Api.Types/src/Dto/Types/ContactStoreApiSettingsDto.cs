/*
 * Connection settings: host, a ushort port limited to 0 to 65535 by its type, credentials, node
 * name, and four flags that all default to false.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class ContactStoreApiSettingsDto
    {
        public string Host { get; set; }
        public ushort Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Node { get; set; }
        public bool UseLogin { get; set; }
        public bool UseDifferentNode { get; set; }
        public bool IsRemoteConnectorActive { get; set; }
        public bool IgnoreRemoteConnectorState { get; set; }
    }
}
