// Stand-in for the queue SOAP web service: starts it on this machine.
// Usage: mono QueueService.exe [port]   (default: the Port setting in QueueService.exe.config)
using System;
using System.Configuration;
using System.Threading;

namespace QueueService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"] ?? "8090");
            using (SoapHost host = new SoapHost(port, new Service(ConfigurationManager.AppSettings["License"])))
            {
                host.Start();
                Console.WriteLine("Queue service stand-in listening on http://localhost:{0}/", port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
