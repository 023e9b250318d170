/*
 * Peer, called party and redirect details of one call, keyed by a 64-bit unsigned CallRefId. The
 * redirect strings are separate members and nothing clears them when CallWasRedirected is false.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class NotificationCallDetailsDto
    {
        public string PeerNumber { get; set; }
        public string PeerName { get; set; }
        public string CalledExtension { get; set; }
        public string CalledName { get; set; }
        public bool CallWasRedirected { get; set; }
        public string RedirectedFromNumber { get; set; }
        public string RedirectedFromName { get; set; }
        public ulong CallRefId { get; set; }
    }
}
