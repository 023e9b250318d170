// Stand-in for the cloud services the REST API calls through 032: the console program. Answers
// the cloud API, the firmware information service and the redirect provisioning service at the
// addresses of CloudServices.exe.config, and runs until Enter or Ctrl+C.
using System;
using System.Threading;
using CdsServer;

namespace CloudServices
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            CloudSettings settings = CloudSettings.FromAppSettings();
            using (CloudHost host = new CloudHost(settings, CdsSettings.FromAppSettings()))
            {
                host.Start();
                Console.WriteLine("CloudServices: cloud API on {0}, firmware information on {1}, redirect provisioning on {2}",
                    settings.CloudApiUrl, settings.FirmwareInfoUrl, settings.RedirectProvisioningUrl);
                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                new Thread(() => { if (Console.ReadLine() != null) stop.Set(); }) { IsBackground = true }.Start();
                stop.WaitOne();
            }
            return 0;
        }
    }
}
