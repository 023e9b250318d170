/*
 * Starts a private slapd on a loopback port for the contact store tests. It builds a temporary
 * folder holding the schema and a config whose {DIR} placeholder points at that folder. It then
 * loads contacts.ldif with slapadd, starts slapd, and waits until the port accepts connections.
 * Dispose kills the server and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ContactStore.Tests
{
    /// <summary>Debian's slapd on a localhost port, with the contact schema and the test contacts, in a temporary folder.</summary>
    public sealed class LdapServer : IDisposable
    {
        private readonly Process process;
        private readonly string folder;

        public LdapServer(int port)
        {
            Port = port;
            // Each instance gets its own folder, so the fixture's server and a second one started
            // by a test never share a database.
            folder = Path.Combine(Path.GetTempPath(), "slapd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var here = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(here, "contactstore.schema"), Path.Combine(folder, "contactstore.schema"));
            var config = Path.Combine(folder, "slapd.conf");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(here, "slapd.conf")).Replace("{DIR}", folder));
            // The waited-for slapadd must finish loading the contacts before slapd opens the same
            // database.
            Run("/usr/sbin/slapadd", $"-f {config} -l {Path.Combine(here, "contacts.ldif")}").WaitForExit();
            // -d keeps slapd in the foreground, so this process is the server itself and Kill in
            // Dispose stops it.
            process = Run("/usr/sbin/slapd", $"-f {config} -h ldap://127.0.0.1:{port}/ -d 0");
            // Waits up to 50 times at 100 ms each, about five seconds. The constructor returns
            // whether or not the port opened.
            for (var i = 0; i < 50 && !Listening(port); i++)
            {
                Thread.Sleep(100);
            }
        }

        public int Port { get; }

        public static int FreePort()
        {
            // Binding to port 0 makes the system pick a free port, which is released at once for
            // the caller to use.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            Directory.Delete(folder, true);
        }

        private static bool Listening(int port)
        {
            using (var client = new TcpClient())
            {
                try
                {
                    client.Connect(IPAddress.Loopback, port);
                    return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            }
        }

        private static Process Run(string file, string arguments)
        {
            // Output and error are redirected, so the servers' output does not mix with the test
            // runner's.
            return Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
        }
    }
}
