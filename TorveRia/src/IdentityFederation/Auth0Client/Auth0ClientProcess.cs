/*
 * Starts the Scac.Auth0.App helper and opens a named-pipe service client to it. The helper's state
 * is read from a session-local named mutex: if the mutex exists, the process is running, and if it
 * can be acquired, the service is available. TryConnect only traces when these checks fail, then
 * builds an encrypted pipe client and proves it with a version call.
 */
using TorveRia.WSAuth0;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.ServiceModel;
using System.Security.Principal;
using System.ServiceModel.Channels;
using System.Threading;
using System.Net.Security;

namespace TorveRia.IdentityFederation.Auth0Client
{
    class Auth0ClientProcess
    {
        /// <summary>
        /// The Local\ prefix scopes the mutex to the current session, matching the session filter
        /// in EnsureProcess.
        /// </summary>
        static string _mutexName = "Local\\Scac.Auth0.App";

        static STraceInfo ClassTrace = new STraceInfo(TraceModules.IpPbxClientLib, typeof(Auth0ClientProcess));
        // Untestable as an integration test
        static bool IsRunning()
        {
            // Opening only tests that the mutex exists; the handle is closed at once without
            // waiting on it.
            if (!Mutex.TryOpenExisting(_mutexName, out var mutex))
                return false;
            mutex.Close();
            return true;
        }

        public static Process Start(string path)
        {
            var process = Process.Start(path);
            if (process == null)
                return null;

            Thread.Sleep(100);

            // Polls up to 250 times at 200 ms, about 50 seconds, and returns the process even if
            // the mutex never appears.
            for (var retries = 250; !IsRunning() && retries > 0; retries--)
            {
                ClassTrace.Trace("Start", "Starting...");
                Thread.Sleep(200);
            }

            // Refresh drops cached process data so that StartTime is read from the running
            // process.
            process.Refresh();
            ClassTrace.Trace("Start", $"Started: {process.StartTime}");
            return process;
        }

        // Untestable as an integration test
        static bool WaitForServiceAvailable(TimeSpan span)
        {
            if (!Mutex.TryOpenExisting(_mutexName, out var mutex))
            {
                ClassTrace.Trace("WaitForServiceAvailable", "Not yet running");
                return false;
            }

            try
            {
                var sw = Stopwatch.StartNew();
                // Acquiring the mutex within the timeout counts as readiness; it is released at
                // once so this process does not keep holding it.
                var locked = mutex.WaitOne(span);
                sw.Stop();
                ClassTrace.Trace("WaitForServiceAvailable", $"Ready: {locked}, Takes: {sw.Elapsed}");
                if (locked) mutex.ReleaseMutex();
                return locked;
            }
            catch (Exception ex)
            {
                ClassTrace.Trace(ex.Message);
                return false;
            }
            finally
            {
                mutex.Close();
            }
        }

        public static bool TryConnect(out Auth0ClientAppClient client)
        {
            try
            {
                if (!IsRunning())
                    ClassTrace.TraceError("TryConnect", $"Scac.Auth0.App is not running at all.");

                if (!WaitForServiceAvailable(TimeSpan.FromSeconds(10)))
                    ClassTrace.Trace("TryConnect", "Scac.Auth0.App is not fully started");


                var pipenName = WindowsIdentity.GetCurrent().User?.Value ?? Guid.Empty.ToString();

                // Transport security with encrypt-and-sign. Sends may take up to 240 minutes and
                // receives 15, and messages up to int.MaxValue bytes are accepted.
                var net = new NetNamedPipeBinding
                {
                    MaxReceivedMessageSize = int.MaxValue,
                    Security =
                    {
                        Mode = NetNamedPipeSecurityMode.Transport,
                        Transport =
                        {
                            ProtectionLevel = ProtectionLevel.EncryptAndSign
                        }
                    },
                    ReceiveTimeout = TimeSpan.FromMinutes(15),
                    SendTimeout = TimeSpan.FromMinutes(240),
                };

                var address = new EndpointAddress(new Uri("net.pipe://localhost/Auth0ClientApp"), Array.Empty<AddressHeader>());

                client = new Auth0ClientAppClient(net, address);
                // Lets the helper impersonate the calling Windows user.
                client.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;

                // Creating the client does not open the pipe, so this call is the one that fails
                // when the helper is unreachable, sending control to the catch that sets client to
                // null.
                var version = client.GetVersionInfo();
                ClassTrace.Trace("TryConnect", $"Succeeded: {version.FileVersion}");
                return true;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                ClassTrace.Trace("TryConnect", $"Failed: {ex.Message}");
                client = null;
                return false;
            }
        }
    }
}
