// Stand-in for the configuration server: the console program. Starts the SOAP services and the
// login REST on localhost with the settings of CdsServer.exe.config, and runs until Enter or Ctrl+C.
using System;
using System.Threading;

namespace CdsServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            CdsSettings settings = CdsSettings.FromAppSettings();
            using (CdsHost host = new CdsHost(settings))
            {
                host.Start();
                Console.WriteLine("CdsServer: services on http://localhost:{0}/ConfigDataStore/, login REST on https://localhost:{1}/ippbx/client/v1.0/login/",
                    settings.WcfHttpPort, settings.LoginPort);
                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                new Thread(() => { if (Console.ReadLine() != null) stop.Set(); }) { IsBackground = true }.Start();
                stop.WaitOne();
            }
            return 0;
        }
    }
}
