/*
 * Checks the FenreZo trace listeners as they receive STraceInfo output: the
 * RollingFileTraceListener named in App.config, one built with a size cap, and SyslogTraceListener
 * over UDP and TCP. The static Trace field takes its level from the "TracingTests" switch in
 * configuration. Every listener in System.Diagnostics.Trace.Listeners receives its lines, so tests
 * add their own listeners and remove and close them in finally. UsePort overwrites the syslog
 * ports in the SyslogUdp and SyslogTcp configuration sections with free loopback ports before each
 * listener is created. ReadFrame reads the TCP frames.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using FenreZo;
using TorroTia.Tracing;
using Xunit;

namespace Tracing.Tests
{
    public class TracingTests
    {
        /// <summary>
        /// The switch level is read from App.config. The first test relies on that level letting
        /// Info through and stopping Verbose.
        /// </summary>
        private static readonly STraceInfo Trace = new STraceInfo(new TraceSwitch("TracingTests", "level from App.config"), typeof(TracingTests));

        private static string ReadShared(string path)
        {
            // FileShare.ReadWrite lets the file be read while a listener still holds it open for
            // writing.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }

        // A line traced through STraceInfo reaches the rolling file listener that App.config names.
        [Fact]
        public void TraceLineReachesTheDaysFileOfTheConfiguredListener()
        {
            string id = Guid.NewGuid().ToString("N");
            Trace.TraceInfo("RollingFile", "configured listener {0}", id);
            Trace.TraceVerbose("RollingFile", "below the switch {0}", id);

            // Exactly one RollingFileTraceListener must come from configuration. Its current file
            // is named from the base name, an underscore, today's date as yyyyMMdd, and ".log".
            var listener = System.Diagnostics.Trace.Listeners.OfType<RollingFileTraceListener>().Single();
            Assert.Equal("TracingTests_" + DateTime.Now.ToString("yyyyMMdd") + ".log", listener.CurrentFile.Name);
            string text = ReadShared(listener.CurrentFile.FullName);
            Assert.Contains("Info TracingTests.RollingFile: configured listener " + id, text);
            Assert.DoesNotContain("below the switch " + id, text);

            // As on a reload of the configuration: the old listener is closed, a new one for the same file goes on writing to it.
            System.Diagnostics.Trace.Listeners.Remove(listener);
            listener.Close();
            System.Diagnostics.Trace.Listeners.Add(new RollingFileTraceListener("traces/TracingTests.log"));
            Trace.TraceInfo("RollingFile", "after reload {0}", id);
            // The new listener writes to the same path, so the closed listener's CurrentFile still
            // names the file that must hold the new line.
            Assert.Contains("after reload " + id, ReadShared(listener.CurrentFile.FullName));
        }

        [Fact]
        public void FileRollsOverAtItsSizeCap()
        {
            string dir = Path.Combine(Path.GetTempPath(), "rolling-" + Guid.NewGuid().ToString("N"));
            // Writes to a fresh temporary directory with base name Capped and extension log. The
            // value 300 matches the size the first file must reach before the next file starts.
            var listener = new RollingFileTraceListener(dir, "Capped", "log", 0, 300, 0);
            System.Diagnostics.Trace.Listeners.Add(listener);
            try
            {
                for (int i = 0; i < 6; i++)
                    Trace.TraceWarning("Cap", "line {0} {1}", i, new string('x', 60));
            }
            finally
            {
                System.Diagnostics.Trace.Listeners.Remove(listener);
                listener.Close();
            }

            string day = DateTime.Now.ToString("yyyyMMdd");
            string first = Path.Combine(dir, "Capped_" + day + ".log");
            string second = Path.Combine(dir, "Capped_" + day + "_1.log");
            Assert.True(new FileInfo(first).Length >= 300);
            Assert.Contains("line 0 ", ReadShared(first));
            Assert.DoesNotContain("line 5 ", ReadShared(first));
            Assert.Contains("line 5 ", ReadShared(second));
            Directory.Delete(dir, true);
        }

        private static int UsePort(string section, int port)
        {
            ((SyslogConfiguration)ConfigurationManager.GetSection(section)).Port = port;
            return port;
        }

        // The syslog listener sends each line to the server of its SyslogConfiguration section, over UDP and over TCP.
        [Fact]
        public void SyslogListenerSendsEachLineOverUdpAndTcp()
        {
            string id = Guid.NewGuid().ToString("N");
            // Port 0 gives free loopback ports for a UDP receiver and a TCP server that act as the
            // syslog servers.
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                var tcp = new TcpListener(IPAddress.Loopback, 0);
                tcp.Start();
                try
                {
                    UsePort("SyslogUdp", ((IPEndPoint)udp.Client.LocalEndPoint).Port);
                    UsePort("SyslogTcp", ((IPEndPoint)tcp.LocalEndpoint).Port);
                    var listeners = new TraceListener[] { new SyslogTraceListener("SyslogUdp"), new SyslogTraceListener("SyslogTcp") };
                    System.Diagnostics.Trace.Listeners.AddRange(listeners);
                    try
                    {
                        // The message contains a newline, and each listener sends the two parts as
                        // two separate messages; both are checked below.
                        Trace.TraceWarning("Syslog", "first {0}\nsecond {0}", id);
                    }
                    finally
                    {
                        // The listeners are removed and closed before the receivers are read, so
                        // nothing more is sent to them.
                        foreach (var listener in listeners)
                        {
                            System.Diagnostics.Trace.Listeners.Remove(listener);
                            listener.Close();
                        }
                    }

                    // The 5-second timeout keeps a missing datagram from hanging the test.
                    udp.Client.ReceiveTimeout = 5000;
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    string datagram1 = Encoding.UTF8.GetString(udp.Receive(ref from));
                    string datagram2 = Encoding.UTF8.GetString(udp.Receive(ref from));
                    // Each message opens with the RFC 5424 header: priority value 14 in angle
                    // brackets, then version 1.
                    Assert.StartsWith("<14>1 ", datagram1);
                    Assert.Contains("Warn TracingTests.Syslog: first " + id, datagram1);
                    Assert.EndsWith(" second " + id, datagram2);

                    // The listener connected while writing, so the pending connection is accepted
                    // only now, and the frames wait in the socket buffer.
                    var accept = tcp.AcceptTcpClientAsync();
                    Assert.True(accept.Wait(5000));
                    using (var client = accept.Result)
                    {
                        client.ReceiveTimeout = 5000;
                        var reader = new BinaryReader(client.GetStream());
                        string frame1 = ReadFrame(reader), frame2 = ReadFrame(reader);
                        Assert.StartsWith("<14>1 ", frame1);
                        Assert.Contains("Warn TracingTests.Syslog: first " + id, frame1);
                        Assert.EndsWith(" second " + id, frame2);
                    }
                }
                finally
                {
                    tcp.Stop();
                }
            }
        }

        [Fact]
        public void SyslogOverTcpConnectsAgainAfterTheReconnectInterval()
        {
            string id = Guid.NewGuid().ToString("N");
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            // The port was free a moment ago but nothing listens on it yet, so the first write
            // finds the server down.
            int port = UsePort("SyslogTcp", ((IPEndPoint)probe.LocalEndpoint).Port);
            probe.Stop();
            var listener = new SyslogTraceListener("SyslogTcp");
            var server = new TcpListener(IPAddress.Loopback, port);
            try
            {
                // The sequence is: write while nothing listens; after 300 ms start the server and
                // write again; after another 1200 ms write a third time. Only the third line is
                // expected as the first frame on the connection, so the second write, within the
                // reconnect interval, does not connect.
                listener.WriteLine("while down " + id);
                System.Threading.Thread.Sleep(300);
                server.Start();
                listener.WriteLine("too early " + id);
                System.Threading.Thread.Sleep(1200);
                listener.WriteLine("after the interval " + id);
            }
            finally
            {
                listener.Close();
            }
            // Accepted only after the listener is closed; the connection waits in the server's
            // backlog until then.
            var accept = server.AcceptTcpClientAsync();
            Assert.True(accept.Wait(5000));
            using (var client = accept.Result)
            {
                client.ReceiveTimeout = 5000;
                Assert.EndsWith(" after the interval " + id, ReadFrame(new BinaryReader(client.GetStream())));
            }
            server.Stop();
        }

        /// <summary>One octet-counted frame: "LEN SP MSG".</summary>
        private static string ReadFrame(BinaryReader reader)
        {
            var length = new StringBuilder();
            // Reads characters up to the space as the decimal length, then reads exactly that many
            // bytes as the UTF-8 message. For example, "42 " followed by 42 bytes yields those 42
            // bytes as text.
            for (char c = (char)reader.ReadByte(); c != ' '; c = (char)reader.ReadByte())
                length.Append(c);
            return Encoding.UTF8.GetString(reader.ReadBytes(int.Parse(length.ToString())));
        }
    }
}
