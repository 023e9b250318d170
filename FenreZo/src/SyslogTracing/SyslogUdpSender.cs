/*
 * Sends each syslog message as one UDP datagram of its UTF-8 bytes to the server fixed by Connect,
 * with no framing and no reply.
 */
using System.Net.Sockets;
using System.Text;

namespace FenreZo.SyslogTracing
{
    /// <summary>One datagram a message (RFC 5426).</summary>
    public class SyslogUdpSender : ISyslogMessageSender
    {
        private readonly UdpClient _client;

        public SyslogUdpSender(string serverName, int port)
        {
            _client = new UdpClient();
            // Connect only fixes the default peer for Send; no packet goes out here.
            _client.Connect(serverName, port);
        }

        public void Send(string message)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(message);
            _client.Send(bytes, bytes.Length);
        }

        public void Dispose()
        {
            _client.Close();
        }
    }
}
