// The network side of an app that calls the client's local SignalR API, for tests/ComSocket.Tests:
// run under the app's program name, it prints the loopback port it listens on and forwards each
// connection it accepts there to the port given as its argument, so the add-in sees the
// connections come from that program. It ends when its standard input closes.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace LoopbackRelay
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Console.WriteLine(((IPEndPoint)listener.LocalEndpoint).Port);
            Task.Run(() =>
            {
                while (true)
                {
                    var app = listener.AcceptTcpClient();
                    var server = new TcpClient();
                    server.Connect(IPAddress.Loopback, int.Parse(args[0]));
                    Forward(app, server);
                    Forward(server, app);
                }
            });
            Console.In.ReadToEnd();
        }

        private static void Forward(TcpClient from, TcpClient to)
        {
            from.GetStream().CopyToAsync(to.GetStream()).ContinueWith(_ =>
            {
                from.Close();
                to.Close();
            });
        }
    }
}
