/*
 * Serves the client REST over HTTPS on a loopback port for tests. The constructor makes a
 * self-signed certificate with openssl, starts listening and runs Serve in the background. Serve
 * handles one connection at a time: it completes TLS, reads one request, lets Answer route it,
 * writes a JSON response and closes. A POST to login/AcquireToken issues a random token for a
 * known user and password. The GET routes user/{id} and user/{id}/federationconfig answer only
 * when the bearer token was issued to that same id. Dispose stops the listener, which ends the
 * Serve loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace ClientHost.Tests
{
    /// <summary>
    /// A small HTTPS stand-in of the server's client REST (https://host:9100/IpPbx/Client/v1.0/) on
    /// this machine: it issues tokens for the users it is given and answers user and federation
    /// data for the holder of a token. The certificate is a self-signed one made with openssl.
    /// </summary>
    public sealed class ClientRestStandIn : IDisposable
    {
        private const string BasePath = "/IpPbx/Client/v1.0/";
        private readonly TcpListener listener;
        private readonly X509Certificate2 certificate;
        /// <summary>
        /// Maps each issued token to its user id. Tokens are never removed, and only Serve's single
        /// loop reads or writes them.
        /// </summary>
        private readonly Dictionary<string, int> tokens = new Dictionary<string, int>();

        public ClientRestStandIn(string hostName, int port)
        {
            certificate = MakeCertificate(hostName);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Task.Run(Serve);
        }

        /// <summary>User name to (password, user id).</summary>
        public Dictionary<string, Tuple<string, int>> Users { get; } = new Dictionary<string, Tuple<string, int>>();

        /// <summary>User id to the user's data and federation configuration.</summary>
        public Dictionary<int, JObject> UserData { get; } = new Dictionary<int, JObject>();

        /// <summary>
        /// Holds what user/{id}/federationconfig answers, kept apart from UserData.
        /// </summary>
        public Dictionary<int, JObject> FederationConfig { get; } = new Dictionary<int, JObject>();

        public void Dispose()
        {
            listener.Stop();
        }

        private async Task Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    // Stopping the listener makes the pending accept throw, and that ends the
                    // loop.
                    return;
                }

                using (client)
                using (var ssl = new SslStream(client.GetStream()))
                {
                    // Accepts TLS 1.2 only, asks for no client certificate and does no revocation
                    // check.
                    ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls12, false);
                    var reader = new StreamReader(ssl, Encoding.UTF8);
                    // The request line is split on spaces: the method is at index 0 and the path
                    // at index 1.
                    var request = reader.ReadLine().Split(' ');
                    var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    string line;
                    // Headers end at the first empty line. Each name is the text before the first
                    // colon, and each value is the trimmed rest, looked up without regard to case.
                    while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                    {
                        var colon = line.IndexOf(':');
                        headers[line.Substring(0, colon)] = line.Substring(colon + 1).Trim();
                    }

                    // Without a Content-Length header the body is empty; otherwise that many
                    // characters are read from the UTF-8 reader.
                    var body = new char[headers.TryGetValue("Content-Length", out var length) ? int.Parse(length) : 0];
                    reader.ReadBlock(body, 0, body.Length);
                    headers.TryGetValue("Authorization", out var authorization);
                    var (status, json) = Answer(request[0], request[1], authorization, new string(body));
                    var content = Encoding.UTF8.GetBytes(json?.ToString() ?? string.Empty);
                    // The reason phrase is the HttpStatusCode name, for example 401 gives
                    // "Unauthorized". A null answer is sent with Content-Length 0.
                    var head = Encoding.ASCII.GetBytes($"HTTP/1.1 {status} {(HttpStatusCode)status}\r\nContent-Type: application/json\r\nContent-Length: {content.Length}\r\nConnection: close\r\n\r\n");
                    ssl.Write(head, 0, head.Length);
                    ssl.Write(content, 0, content.Length);
                }
            }
        }

        /// <summary>
        /// Routes by the path after BasePath. For example
        /// "/IpPbx/Client/v1.0/user/42/federationconfig" splits into user, 42, federationconfig. A
        /// route that is not known gives 404 before any token is checked, and a token check that
        /// fails gives 401.
        /// </summary>
        private (int, JToken) Answer(string method, string path, string authorization, string body)
        {
            if (!path.StartsWith(BasePath))
            {
                return (404, null);
            }

            var parts = path.Substring(BasePath.Length).Split('/');
            if (method == "POST" && parts.Length == 2 && parts[0] == "login" && parts[1] == "AcquireToken")
            {
                var credentials = JObject.Parse(body);
                // A missing UserName is looked up as the empty string. An unknown user or a
                // password that differs both give 401.
                if (!Users.TryGetValue((string)credentials["UserName"] ?? string.Empty, out var user) || user.Item1 != (string)credentials["Password"])
                {
                    return (401, null);
                }

                var token = Guid.NewGuid().ToString("N");
                tokens[token] = user.Item2;
                return (200, new JObject { ["AccessToken"] = token, ["UserId"] = user.Item2 });
            }

            // The scheme is matched without regard to case, and its 7 characters "bearer " are cut
            // off. A missing header gives an empty token that never matches.
            var bearer = authorization != null && authorization.StartsWith("bearer ", StringComparison.OrdinalIgnoreCase) ? authorization.Substring(7) : string.Empty;
            if (method != "GET" || parts[0] != "user" || parts.Length < 2 || !int.TryParse(parts[1], out var id))
            {
                return (404, null);
            }

            // A token issued to a different id is refused, so one user cannot read another's data.
            if (!tokens.TryGetValue(bearer, out var holder) || holder != id)
            {
                return (401, null);
            }

            // Two parts select UserData and three ending in federationconfig select
            // FederationConfig. Any other shape, or an id without an entry, gives 404.
            var data = parts.Length == 2 ? UserData : parts.Length == 3 && parts[2] == "federationconfig" ? FederationConfig : null;
            return data != null && data.TryGetValue(id, out var answer) ? (200, answer) : (404, (JToken)null);
        }

        /// <summary>
        /// Works in a fresh temporary directory, which is always deleted afterwards. The
        /// certificate is self-signed with CN set to the host name, valid one day, and its key is
        /// left unencrypted. The PKCS#12 export uses SHA1/3DES and a fixed password, and it is
        /// loaded from bytes so the files can go.
        /// </summary>
        private static X509Certificate2 MakeCertificate(string hostName)
        {
            var directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            try
            {
                OpenSsl($"req -x509 -newkey rsa:2048 -nodes -days 1 -subj /CN={hostName} -keyout key.pem -out cert.pem", directory);
                OpenSsl("pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass:test -inkey key.pem -in cert.pem -out cert.pfx", directory);
                return new X509Certificate2(File.ReadAllBytes(Path.Combine(directory, "cert.pfx")), "test");
            }
            finally
            {
                Directory.Delete(directory, true);
            }
        }

        private static void OpenSsl(string arguments, string directory)
        {
            var start = new ProcessStartInfo("openssl", arguments) { WorkingDirectory = directory, UseShellExecute = false, RedirectStandardError = true };
            using (var process = Process.Start(start))
            {
                // Standard error is read to the end before waiting, so the child cannot stall on a
                // full pipe.
                process.StandardError.ReadToEnd();
                process.WaitForExit();
            }
        }
    }
}
