/*
 * Sends syslog messages over one TCP connection that the constructor opens, either plain or as TLS
 * with a client certificate. Each message goes out as its UTF-8 byte count, a space and then the
 * bytes.
 */
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace FenreZo.SyslogTracing
{
    /// <summary>
    /// A stream of messages over one TCP connection, each framed by its length in octets
    /// ("LEN SP MSG", RFC 6587 / RFC 5425); with a client certificate the connection is TLS.
    /// </summary>
    public class SyslogTcpSender : ISyslogMessageSender
    {
        private readonly TcpClient _client;
        private readonly Stream _stream;

        public SyslogTcpSender(string serverName, int port, string clientCertificatePath, string clientCertificatePassword)
        {
            _client = new TcpClient();
            _client.Connect(serverName, port);
            if (string.IsNullOrEmpty(clientCertificatePath))
            {
                _stream = _client.GetStream();
                return;
            }
            var ssl = new SslStream(_client.GetStream(), false);
            var certificates = new X509CertificateCollection { new X509Certificate2(clientCertificatePath, clientCertificatePassword) };
            // Only TLS 1.2 is offered, and the server certificate is checked against serverName;
            // the last argument false turns off revocation checking.
            ssl.AuthenticateAsClient(serverName, certificates, SslProtocols.Tls12, false);
            _stream = ssl;
        }

        public void Send(string message)
        {
            byte[] body = Encoding.UTF8.GetBytes(message);
            // The prefix counts bytes, not characters: "hé" gives "3 " because é takes two bytes
            // in UTF-8.
            byte[] length = Encoding.ASCII.GetBytes(body.Length + " ");
            _stream.Write(length, 0, length.Length);
            _stream.Write(body, 0, body.Length);
            // Flushed after every message so that nothing is left waiting in the stream.
            _stream.Flush();
        }

        public void Dispose()
        {
            _stream.Dispose();
            _client.Close();
        }
    }
}
