using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ClientHost;
using IpPbx.CLMgrLib;
using Xunit;

namespace ClientHost.Tests
{
    [Collection("LineManager")]
    public class HostTests
    {
        [Fact]
        public void HostLoadsAddInAndAnIncomingCallNotifiesItWithThePeerNumber()
        {
            using (var host = new Host(new LineManager(2)))
            {
                var addIn = host.Load(typeof(RecordingAddIn));
                var recorder = (RecordingAddIn)addIn.Instance;
                Assert.Equal("Recorder", addIn.Name);
                Assert.Equal("1.0", addIn.Version);

                var line = host.IncomingCall("+49 231 12345", "Alice");
                host.Connect(line);
                host.Release(line);

                Assert.Equal(new[] { "lsRinging +49 231 12345", "lsActive +49 231 12345", "lsInactive +49 231 12345" }, recorder.Seen);
                host.Unload(addIn);
                Assert.False(recorder.Initialized);
                host.IncomingCall("+4930555", null);
                Assert.Equal(3, recorder.Seen.Count);
            }
        }

        [Guid("f8e55372-4c00-11d3-80bc-00105a653379")]
        public interface IClientAddInLoader
        {
            int Initialize(int reserved);

            int GetName(out string name);

            int GetVersion(out string version);

            int UnInitialize(int reserved);
        }

        /// <summary>An add-in as the client loads one: it takes the line manager and follows its lines.</summary>
        public class RecordingAddIn : IClientAddInLoader
        {
            private ClientLineMgrClass lineManager;

            public List<string> Seen { get; } = new List<string>();

            public bool Initialized { get; private set; }

            public int Initialize(int reserved)
            {
                lineManager = new ClientLineMgrClass();
                ((IClientLineMgrEventsPub_Event)lineManager).PubOnLineMgrNotification += OnNotification;
                Initialized = true;
                return 0;
            }

            public int GetName(out string name)
            {
                name = "Recorder";
                return 0;
            }

            public int GetVersion(out string version)
            {
                version = "1.0";
                return 0;
            }

            public int UnInitialize(int reserved)
            {
                ((IClientLineMgrEventsPub_Event)lineManager).PubOnLineMgrNotification -= OnNotification;
                Initialized = false;
                return 0;
            }

            private void OnNotification(int msg, int param)
            {
                if (msg == LineManager.LineStateChangedMessageEx)
                {
                    var line = (ClientLine)lineManager.DispGetLine(param & 0xFF);
                    Seen.Add((CLMgrLineStates)line.DispState + " " + line.DispPeerNumber);
                }
            }
        }
    }
}
