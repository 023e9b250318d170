/*
 * Runs each queue controller job through IQueueController against a SOAP host started in the test
 * process. QueueServiceFixture finds a free port, starts the host on it and writes that URL into
 * the library's QueueServiceUrl setting before any test calls the controller. IClassFixture shares
 * one fixture, and so one service, across the class, and each test uses its own queue names.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using SwyxQueueLibrary;
using Xunit;

namespace QueueLibrary.Tests
{
    /// <summary>Starts the queue service stand-in on a free localhost port and points the library's setting at it.</summary>
    public sealed class QueueServiceFixture : IDisposable
    {
        private readonly QueueService.SoapHost host;

        public QueueServiceFixture()
        {
            // Port 0 makes the system pick a free port; the listener is stopped at once so the
            // host can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            host = new QueueService.SoapHost(port, new QueueService.Service(null));
            host.Start();
            // Writing through the settings indexer changes the value for this process without
            // saving it.
            SwyxQueueLibrary.Properties.Settings.Default["QueueServiceUrl"] = "http://localhost:" + port + "/Service.asmx";
        }

        public void Dispose() { host.Dispose(); }
    }

    /// <summary>The routing script's jobs, each through the COM class against the started service.</summary>
    public class QueueControllerTests : IClassFixture<QueueServiceFixture>
    {
        /// <summary>
        /// xUnit builds the class anew for each test, so each test gets its own controller, but all
        /// of them reach the same service.
        /// </summary>
        private readonly IQueueController queues = new QueueControllerClass();

        [Fact]
        public void QueueIsCreatedOnceReadChangedAndDeleted()
        {
            Assert.Equal((int)RESULT.Created, queues.CreateQueue("Q1", "Sales", 5));
            // A second create with the same id answers AlreadyExists.
            Assert.Equal((int)RESULT.AlreadyExists, queues.CreateQueue("Q1", "Sales", 5));
            Assert.Equal((int)RESULT.OK, queues.SetQueueAttributes("Q1", "Sales 2", 8));
            // waiting starts at -1 so the check proves GetQueueAttributes wrote it.
            string name = null; int size = 0, waiting = -1;
            Assert.Equal((int)RESULT.OK, queues.GetQueueAttributes("Q1", ref name, ref size, ref waiting));
            Assert.Equal(("Sales 2", 8, 0), (name, size, waiting));
            Assert.Equal((int)RESULT.OK, queues.DeleteQueue("Q1"));
            Assert.Equal((int)RESULT.NotOK, queues.GetQueueAttributes("Q1", ref name, ref size, ref waiting));
        }

        [Fact]
        public void CallIsAddedToQueueAndRemoved()
        {
            queues.CreateQueue("Q2", "Support", 1);
            Assert.Equal((int)RESULT.OK, queues.AddCallToQueue("Q2", 7, 0));
            // With size 1 the second call is refused with SizeExceeded and not queued, so waiting
            // stays 1.
            Assert.Equal((int)RESULT.SizeExceeded, queues.AddCallToQueue("Q2", 8, 0));
            string name = null; int size = 0, waiting = 0;
            queues.GetQueueAttributes("Q2", ref name, ref size, ref waiting);
            Assert.Equal(1, waiting);
            Assert.Equal((int)RESULT.OK, queues.RemoveCallFromQueue("Q2", 7));
            // Removing the same call again answers NotOK.
            Assert.Equal((int)RESULT.NotOK, queues.RemoveCallFromQueue("Q2", 7));
        }

        [Fact]
        public void CallQueueAndGlobalPropertiesAreSetAndRead()
        {
            queues.CreateQueue("Q3", "Hotline", 5);
            queues.AddCallToQueue("Q3", 9, 0);
            Assert.Equal((int)RESULT.OK, queues.SetCallProperty("Q3", 9, "Caller", "+49 231 1"));
            Assert.Equal((int)RESULT.OK, queues.SetQueueProperty("Q3", "Priority", 3));
            Assert.Equal((int)RESULT.OK, queues.SetGlobalProperty("Open", true));
            // The last argument of each getter is its default: the unset Closed property comes
            // back as "default", and stored values keep their types.
            object call = null, queue = null, global = null, missing = null;
            queues.GetCallProperty("Q3", 9, "Caller", ref call, "");
            queues.GetQueueProperty("Q3", "Priority", ref queue, 0);
            queues.GetGlobalProperty("Open", ref global, false);
            queues.GetGlobalProperty("Closed", ref missing, "default");
            Assert.Equal(new object[] { "+49 231 1", 3, true, "default" }, new[] { call, queue, global, missing });
        }

        [Fact]
        public void UserIsAddedAndRemovedWithinGroupLimits()
        {
            Assert.Equal((int)RESULT.OK, queues.AddUserToGroup("Alice", "Agents", 1, 0));
            Assert.Equal((int)RESULT.SizeExceeded, queues.AddUserToGroup("Bob", "Agents", 1, 0));
            // With the third argument 1, the removal is refused with NotAllowed; the same removal
            // with 0 succeeds.
            Assert.Equal((int)RESULT.NotAllowed, queues.RemoveUserFromGroup("Alice", "Agents", 1, 0));
            Assert.Equal((int)RESULT.OK, queues.RemoveUserFromGroup("Alice", "Agents", 0, 0));
        }

        [Fact]
        public void LogStringWritesTheScriptTraceLine()
        {
            // The trace file sits in a Traces folder next to the library's assembly.
            string file = Path.Combine(new FileInfo(typeof(QueueControllerClass).Assembly.Location).Directory.FullName, "Traces", "SwyxQueueScripting.sil");
            Assert.Equal(0, queues.LogString("4711", "Queued"));
            Assert.Equal(0, queues.LogString("4711", "   waiting"));
            string[] lines = File.ReadAllLines(file);
            // Each line ends with a colour name, a tab, then the id and the text joined by one
            // space; the indented text keeps its leading spaces and gets the other colour.
            Assert.EndsWith("DarkBlue\t4711 Queued", lines[lines.Length - 2]);
            Assert.EndsWith("LightSkyBlue\t4711    waiting", lines[lines.Length - 1]);
        }
    }
}
