/*
 * Exercises the ComSocket add-in end to end. Each Client starts a Host around a scripted
 * LineManager and loads the add-in. It then starts a relay process under a chosen executable name
 * and builds a SignalR hub connection through that relay. Tests either call hub methods and check
 * the LineManager's lines, phonebook and audio state, or trigger calls on the Host and collect the
 * events the hub pushes. The Collection attribute keeps these tests from running in parallel with
 * others in the same collection, which matters because each Client sets a process-wide environment
 * variable.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using ClientHost;
using ComSocket.Api.Types.Dto.Types;
using ComSocket.Api.Types.Hubs;
using ComSocket.Api.Types.Model.Enums;
using IpPbx.Client.Plugin.ComSocket;
using IpPbx.CLMgrLib;
using Microsoft.AspNetCore.SignalR.Client;
using Xunit;

namespace ComSocket.Tests
{
    /// <summary>
    /// The client host stand-in loads the ComSocket add-in, and a SignalR client in this process
    /// calls its hubs on the loopback. The add-in tells apps apart by the name of the calling
    /// process, so the connections go through a relay (tests/LoopbackRelay) that runs under the
    /// name of the app a test plays: the messenger app, which needs no licence, unless a test
    /// names another. The client licenses no plug-in, so MS Teams is refused.
    /// </summary>
    [Collection("LineManager")]
    public class ComSocketTests
    {
        [Fact]
        public async Task OnlyAllowedAppsConnectAndTeamsNotWithoutItsLicence()
        {
            // The relay runs under a name the add-in does not accept, so starting the connection
            // itself must fail.
            using (var client = new Client("notepad"))
            {
                await Assert.ThrowsAnyAsync<Exception>(() => client.Hub.StartAsync());
            }

            using (var client = new Client("Teams"))
            {
                // Either the start or the first call may throw, so the refusal is accepted at
                // connect time or on the first invocation.
                await Assert.ThrowsAnyAsync<Exception>(async () =>
                {
                    await client.Hub.StartAsync();
                    await client.Hub.InvokeAsync<VersionInfoDto>("GetVersionInfo");
                });
            }

            // Uses the default process name with the messenger hub path. The reported interface
            // version must equal the constant the client was built against.
            using (var client = new Client(hubPath: MessengerHubConst.HubPath))
            {
                await client.Hub.StartAsync();
                Assert.Equal(MessengerHubConst.ApiVersion, (await client.Hub.InvokeAsync<VersionInfoDto>("GetVersionInfo")).MessengerInterfaceVersion);
            }
        }

        [Fact]
        public async Task UserDataDialHoldAndHangUpReachTheLineManager()
        {
            using (var client = new Client())
            {
                await client.Hub.StartAsync();
                var user = await client.Hub.InvokeAsync<LoggedInUserDto>("GetLoggedInUser");
                // These values come from the Client constructor, which sets User, LocalSiteID and
                // userId on the LineManager.
                Assert.Equal(("jdoe", 3, 42), (user.UserName, user.SiteId, user.UserId));

                await client.Hub.InvokeAsync("Dial", 1, "201", false);
                var line = client.LineManager.Lines[1];
                Assert.Equal((CLMgrLineStates.lsAlerting, "201"), (line.State, line.PeerNumber));

                client.LineManager.Connect(1);
                await client.Hub.InvokeAsync("HoldCall", 1);
                Assert.Equal(CLMgrLineStates.lsOnHold, line.State);
                await client.Hub.InvokeAsync("HookOn", 1);
                Assert.Equal(CLMgrLineStates.lsInactive, line.State);
            }
        }

        [Fact]
        public async Task AnIncomingCallItsStatesDetailsTheLineSelectionAndTheSoundFileReachTheClientAsEvents()
        {
            using (var client = new Client())
            {
                // These are BlockingCollections because the hub handlers run on SignalR's threads
                // while the asserts below block on them.
                var states = new BlockingCollection<(int, int)>();
                var details = new BlockingCollection<(int, string)>();
                var selections = new BlockingCollection<int>();
                var soundFileStates = new BlockingCollection<int>();
                // Handlers are registered, and notifications enabled, before any call is made, so
                // no event from the calls below is missed.
                client.Hub.On<int, int>("lineStateChanged", (line, state) => states.Add((line, state)));
                client.Hub.On<LineDetailsDto>("lineDetailsChanged", d => details.Add((d.LineId, d.PeerNumber)));
                client.Hub.On<int>("lineSelectionChanged", selections.Add);
                client.Hub.On<int>("playSoundFileStateChanged", soundFileStates.Add);
                await client.Hub.StartAsync();
                await client.Hub.InvokeAsync("EnableEventNotifications");

                // IncomingCall returns the line index it used. Connecting and then releasing it
                // gives the Ringing, Active, Inactive sequence expected below.
                var index = client.Host.IncomingCall("+4930123456", "Anna");
                client.Host.Connect(index);
                client.Host.Release(index);
                await client.Hub.InvokeAsync("Dial", 1, "201", false);
                // The test assembly file itself is played as media. Only the state changes are
                // checked, 1 on start and 0 on stop, not the audio.
                await client.Hub.InvokeAsync("PlayMediaFile", typeof(ComSocketTests).Assembly.Location);
                await client.Hub.InvokeAsync("StopPlayMediaFile");

                // A single token bounds every wait below to ten seconds in total.
                var timeout = new CancellationTokenSource(10000).Token;
                var expected = new[] { LineState.LSRinging, LineState.LSActive, LineState.LSInactive }.Select(s => (index, (int)s));
                Assert.Equal(expected, states.GetConsumingEnumerable(timeout).Take(3).ToArray());
                // The incoming line's details are expected three times with the caller's number,
                // before the details of the line dialled on index 1.
                Assert.Equal(new[] { (index, "+4930123456"), (index, "+4930123456"), (index, "+4930123456"), (1, "201") }, details.GetConsumingEnumerable(timeout).Take(4).ToArray());
                Assert.Equal(1, selections.Take(timeout));
                Assert.Equal(new[] { 1, 0 }, soundFileStates.GetConsumingEnumerable(timeout).Take(2).ToArray());
            }
        }

        [Fact]
        public async Task PhonebookJournalAndAudioGoThroughTheHub()
        {
            using (var client = new Client())
            {
                var lm = client.LineManager;
                // The phonebook is seeded before the hub starts. Entries with m_iKind 2 are the
                // ones the personal delete calls remove, while the kind 1 entry (id 3) survives
                // them.
                lm.PhonebookEntries.Add(new PubCLMgrPhonebookEntry { m_iId = 1, m_sName = "Bert", m_sNumber = "301", m_iKind = 2 });
                lm.PhonebookEntries.Add(new PubCLMgrPhonebookEntry { m_iId = 2, m_sName = "Zoe", m_sNumber = "302", m_iKind = 2 });
                lm.PhonebookEntries.Add(new PubCLMgrPhonebookEntry { m_iId = 3, m_sName = "Anna", m_sNumber = "200", m_iKind = 1 });
                // Maps a number to a name; the missed call below is named from this map because
                // its caller name is null.
                lm.Phonebook["+4930777"] = "Carla";
                var reloaded = new SemaphoreSlim(0);
                client.Hub.On("phoneBookReloaded", () => reloaded.Release());
                await client.Hub.StartAsync();
                await client.Hub.InvokeAsync("EnableEventNotifications");

                var entries = await client.Hub.InvokeAsync<PhonebookEntryDto[]>("GetPhonebook");
                Assert.Equal(new[] { "Bert", "Zoe", "Anna" }, entries.Select(e => e.Name));

                // The added entry is expected to get id 4, the next after the three seeded ids,
                // which the edit call and the assertions rely on.
                await client.Hub.InvokeAsync("AddPersonalPhonebookEntry", "Dora", "303", true);
                await client.Hub.InvokeAsync("EditPersonalPhonebookEntry", 4, "Dora Roth", "304", false);
                await client.Hub.InvokeAsync("DeletePersonalPhonebookEntries", new[] { 1 });
                // Waits for the reload event before reading the phonebook again, so the list
                // reflects the add, edit and delete.
                Assert.True(await reloaded.WaitAsync(10000));
                entries = await client.Hub.InvokeAsync<PhonebookEntryDto[]>("GetPhonebook");
                // Entry 1 is gone, the seeded order is kept, and entry 4 carries its edited name
                // and number.
                Assert.Equal(new[] { "Zoe 302", "Anna 200", "Dora Roth 304" }, entries.Select(e => e.Name + " " + e.Number));
                Assert.Equal((4, PhonebookEntryKind.Personal), (entries[2].Id, entries[2].EntryKind));
                await client.Hub.InvokeAsync("DeletePersonalPhonebook");
                // Deleting the personal phonebook leaves only the kind 1 entry.
                Assert.Equal("Anna", (await client.Hub.InvokeAsync<PhonebookEntryDto[]>("GetPhonebook")).Single().Name);

                // The call is released without being connected, so it appears under the missed
                // part of the journal. Index 0 is the line this first call takes.
                client.Host.IncomingCall("+4930777", null);
                client.Host.Release(0);
                var missed = await client.Hub.InvokeAsync<CallJournalItemDto[]>("GetCallJournal", CallJournalPart.Missed);
                Assert.Equal(("Carla", "+4930777"), (missed.Single().Name, missed.Single().Number));

                // Audio settings go in through the hub and are checked both on the LineManager and
                // back through GetAudioVolumes.
                await client.Hub.InvokeAsync("SetCurrentAudioMode", AudioMode.Headset);
                await client.Hub.InvokeAsync("SetHeadsetVolume", 7);
                Assert.Equal(PubCLMgrAudioMode.CL_AUDIO_MODE_HEADSET, lm.AudioMode);
                Assert.Equal(7, (await client.Hub.InvokeAsync<AudioVolumesDto>("GetAudioVolumes")).HeadsetVolume);
            }
        }

        /// <summary>
        /// A started client host with the add-in loaded, and a hub connection from
        /// this process through the relay, which runs as the given program: this test run's Mono
        /// under that file name.
        /// </summary>
        private sealed class Client : IDisposable
        {
            /// <summary>
            /// The relay process; Dispose closes its standard input and waits for it to exit.
            /// </summary>
            private readonly Process relay;

            /// <summary>
            /// processName is the file name the relay runs under, which is how the add-in tells
            /// apps apart. hubPath defaults to VelvodexItHubConst.HubPath.
            /// </summary>
            public Client(string processName = "VelvodexMessenger.exe", string hubPath = null)
            {
                // Binding to port 0 and reading back the assigned port finds a free port. It is
                // released at once and handed to the add-in through the ComSocketPort environment
                // variable.
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                var port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                Environment.SetEnvironmentVariable("ComSocketPort", port.ToString());

                // Two lines. The user, site id and user id set here are what GetLoggedInUser
                // reports.
                LineManager = new LineManager(2) { User = "jdoe" };
                LineManager.Config.Set("LocalSiteID", 3);
                LineManager.Config.Set("userId", 42u);
                Host = new Host(LineManager);
                Host.Load(typeof(ComSocketAddIn));

                // The executable is a symlink, named after the app, to the current process's
                // executable. It is created once and reused by later tests with the same name.
                var program = Path.Combine(Path.GetTempPath(), "ComSocket.Tests", processName);
                Directory.CreateDirectory(Path.GetDirectoryName(program));
                if (!File.Exists(program))
                {
                    symlink(Process.GetCurrentProcess().MainModule.FileName, program);
                }

                // The relay gets its own assembly path and the add-in's port. The first line it
                // prints is the port it listens on, and that port goes into the hub URL.
                var start = new ProcessStartInfo(program, $"\"{typeof(LoopbackRelay.Program).Assembly.Location}\" {port}") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
                relay = Process.Start(start);
                Hub = new HubConnectionBuilder().WithUrl($"http://127.0.0.1:{relay.StandardOutput.ReadLine()}{hubPath ?? VelvodexItHubConst.HubPath}").Build();
            }

            public LineManager LineManager { get; }

            public Host Host { get; }

            public HubConnection Hub { get; }

            public void Dispose()
            {
                // The hub connection is closed first, then the host. Closing the relay's input is
                // what the wait below relies on to end it.
                Hub.DisposeAsync().Wait();
                Host.Dispose();
                relay.StandardInput.Close();
                relay.WaitForExit();
            }

            /// <summary>
            /// Calls the libc symlink function to create a symbolic link at linkPath that points to
            /// target.
            /// </summary>
            [DllImport("libc")]
            private static extern int symlink(string target, string linkPath);
        }
    }
}
