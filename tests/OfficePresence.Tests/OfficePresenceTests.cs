using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using ClientHost;
using IpPbx.Client.Office.Uc;
using IpPbx.Client.Office.Uc.Controller;
using Microsoft.Office.Uc;
using Microsoft.Win32;
using OfficeUcExample;
using Xunit;

namespace OfficePresence.Tests
{
    /// <summary>The desktop client stand-in loads the add-in; Office's calls come from the example.</summary>
    public class OfficePresenceTests : IDisposable
    {
        /// <summary>
        /// Two lines; OwnEmailAddress is the address the add-in looks up among PresenceUsers to
        /// find its own entry, and the first test changes it to make Initialize fail.
        /// </summary>
        private readonly LineManager lineManager = new LineManager(2) { OwnEmailAddress = "me@example.com" };
        private readonly Host host;

        public OfficePresenceTests()
        {
            // Mono's machine registry goes to a folder of this test run; a 32-bit messaging client
            // is installed there, so the add-in uses its type library.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "OfficePresence.Tests.registry"));
            Registry.LocalMachine.CreateSubKey(@"Software\IM Providers\Lync").Close();
            // User 1 carries OwnEmailAddress and becomes the controller's Self; status 1 is shown
            // to Office as free, as the presence test checks before changing it.
            lineManager.PresenceUsers.Add(new PresenceUser { UserId = 1, Email = "me@example.com", Name = "Me", Status = 1 });
            // Alice's number 201 is how the lookup and call tests reach her without her address.
            lineManager.PresenceUsers.Add(new PresenceUser { UserId = 2, Email = "alice@example.com", Number = "201", Name = "Alice", Status = 1 });
            host = new Host(lineManager);
            // Mono cannot publish the provider class to COM clients, the last step of Initialize.
            var failure = Assert.Throws<COMException>(() => host.Load(typeof(PlugIn)));
            // Both the constructor and the failing Initialize later return this same code.
            Assert.Equal(unchecked((int)0x80004005), failure.ErrorCode);
        }

        public void Dispose()
        {
            // A new PlugIn is enough, because the state the tests check is the shared
            // PresenceController.Instance.
            new PlugIn().UnInitialize(0);
        }

        /// <summary>
        /// OpenSubKey gives null for a missing key, so this throws if the add-in never wrote its
        /// provider key.
        /// </summary>
        private static object UpAndRunning() => Registry.CurrentUser.OpenSubKey(@"Software\IM Providers\IpPbxClientOfficeUc").GetValue("UpAndRunning");

        [Fact]
        public void InitializeWritesTheImProviderAndStartsTheControllerAndUnInitializeStopsIt()
        {
            Assert.Equal("IpPbxClientOfficeUc", Registry.CurrentUser.OpenSubKey(@"Software\IM Providers").GetValue("DefaultImApp"));
            Assert.True(PresenceController.Instance.IsInitialized);
            Assert.Equal("me@example.com", PresenceController.Instance.Self.Uri);

            new PlugIn().UnInitialize(0);

            Assert.False(PresenceController.Instance.IsInitialized);
            // UnInitialize must write 0 rather than remove the value, or GetValue would return
            // null and this check would fail.
            Assert.Equal(0, UpAndRunning());

            // The client has no presence info for its own address: the controller does not start.
            lineManager.OwnEmailAddress = "nobody@example.com";
            // With no presence entry for its own address, Initialize returns the failure code
            // instead of throwing.
            Assert.Equal(unchecked((int)0x80004005), new PlugIn().Initialize(0));
            Assert.False(PresenceController.Instance.IsInitialized);
        }

        [Fact]
        public void ContactLookedUpByNumberShowsItsPresenceAndHearsItsChanges()
        {
            // Lookup takes a bare number, a plain address or a sip: URI; an address with no
            // presence user gives null, and a sip: lookup keeps the scheme in Uri.
            var client = OfficeCalls.Client(OfficeCalls.Connect());
            var contact = OfficeCalls.Lookup(client, "201");
            Assert.Null(OfficeCalls.Lookup(client, "bob@example.com"));
            Assert.Equal("sip:alice@example.com", OfficeCalls.Lookup(client, "sip:alice@example.com").Uri);
            var changed = new ManualResetEventSlim();
            // Attached before Subscribe and before SetPresence, so the change event cannot be
            // raised before anyone listens.
            contact.OnContactInformationChanged += (source, data) => changed.Set();
            OfficeCalls.Subscribe(client, contact);
            Assert.Equal(ContactAvailability.ucAvailabilityFree, OfficeCalls.Availability(contact));

            // Status 4 with a note: the add-in reports it as away and hands the note over as the
            // personal note.
            lineManager.SetPresence("alice@example.com", 4, "out for lunch");

            // The event may arrive on another thread, so the test waits up to five seconds for it.
            Assert.True(changed.Wait(TimeSpan.FromSeconds(5)));
            Assert.Equal(ContactAvailability.ucAvailabilityAway, OfficeCalls.Availability(contact));
            Assert.Equal("out for lunch", contact.GetContactInformation(ContactInformationType.ucPresencePersonalNote));
        }

        [Fact]
        public void StartConversationHandsTheContactsNumberToTheTelHandler()
        {
            var integration = OfficeCalls.Connect();
            var contact = OfficeCalls.Lookup(OfficeCalls.Client(integration), "201");
            var trace = new StringWriter();
            var listener = new TextWriterTraceListener(trace);
            Trace.Listeners.Add(listener);
            // Info level makes the controller trace its StartConversation steps, which the test
            // reads instead of watching the tel handler; the finally restores Warning and removes
            // the listener.
            PresenceController.Trace.TraceSwitch.Level = TraceLevel.Info;
            try
            {
                OfficeCalls.Call(integration, contact, "201");
                // The result of SpinUntil is ignored; if the done line never appears, the Contains
                // check below fails instead.
                SpinWait.SpinUntil(() => trace.ToString().Contains("StartConversation(\"201\") done"), TimeSpan.FromSeconds(5));
            }
            finally
            {
                PresenceController.Trace.TraceSwitch.Level = TraceLevel.Warning;
                Trace.Listeners.Remove(listener);
            }

            Assert.Contains("using \"tel:201\"", trace.ToString());
        }

        [Fact]
        public void UnsupportedOfficeVersionIsRefused()
        {
            Assert.Throws<NotSupportedException>(() => OfficeCalls.Connect("16.0.0.0"));
            Assert.NotNull(OfficeCalls.Client(OfficeCalls.Connect("14.0.0.0")));
        }
    }
}
