using System;
using System.Linq;
using System.Threading;
using ClientHost;
using IpPbx.Client.Plugin.Outlook;
using IpPbx.CLMgrLib;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Win32;
using OutlookAccessLib;
using Xunit;

namespace Outlook.Tests
{
    /// <summary>The desktop client stand-in loads the Outlook access (024) into the in-memory Outlook.</summary>
    [Collection("Outlook")]
    public class OutlookAccessTests : IDisposable
    {
        /// <summary>
        /// The add-in's options; deleting them before and after each test leaves the defaults in
        /// force, and the incoming call test writes them.
        /// </summary>
        private const string OptionsKey = @"Software\Velvodex\OutlookAddIn\Options";
        /// <summary>
        /// The calendar owner is Me, the name FreeBusy, HasAppointment and CreateMeetingRequest use
        /// below.
        /// </summary>
        private readonly OutlookApplication outlook = new OutlookApplication("Me", "me@localhost");
        private readonly Host host;
        private readonly ClientAddInLoader loader;

        public OutlookAccessTests()
        {
            // The false argument means no exception when the key is already gone.
            Registry.CurrentUser.DeleteSubKeyTree(OptionsKey, false);
            RegistryChangeMonitor.PollInterval = TimeSpan.FromMilliseconds(50);
            OutlookApplication.Running = outlook;
            var anna = (ContactItem)outlook.CreateItem(OlItemType.olContactItem);
            anna.FileAs = "Meier, Anna";
            anna.BusinessTelephoneNumber = "030 1234567";
            anna.Save();
            // A German number with its country code, a UK number, and a contact whose name
            // contains '#' for the digit search.
            foreach (var (fileAs, number) in new[] { ("Kraus, Karl", "+49 40 3344556"), ("Cole, Carl", "+44 20 79460000"), ("Room #12", "030 5550012") })
            {
                var contact = (ContactItem)outlook.CreateItem(OlItemType.olContactItem);
                contact.FileAs = fileAs;
                contact.BusinessTelephoneNumber = number;
                contact.Save();
            }

            // Country code 49 lets a local number such as 030 1234567 match +49 30 1234567, as the
            // first test checks.
            host = new Host(new LineManager(2) { CountryCode = "49" });
            loader = (ClientAddInLoader)host.Load(typeof(ClientAddInLoader)).Instance;
            // ResolveNumber returns this code until the contacts are indexed; any other answer,
            // found (0) or not found (1), means the index is ready. Waits up to ten seconds.
            Assert.True(SpinWait.SpinUntil(() => loader.ResolveNumber("1", out _) != unchecked((int)0x80004002), 10000), "contacts indexed");
        }

        public void Dispose()
        {
            host.Dispose();
            OutlookApplication.Running = null;
            Registry.CurrentUser.DeleteSubKeyTree(OptionsKey, false);
        }

        [Fact]
        public void ResolvesCallerAndFindsContactByName()
        {
            // With country code 49, +49 30 1234567 finds Anna, stored as 030 1234567; 040 3344556
            // finds Karl, stored as +49 40 3344556; and 0044 20 79460000 finds Carl, stored as +44
            // 20 79460000, so a leading 00 counts as the international prefix.
            Assert.Equal(0, loader.ResolveNumber("+49 30 1234567", out var name));
            Assert.Equal("Meier, Anna", name);
            // An unknown number returns 1 rather than an error.
            Assert.Equal(1, loader.ResolveNumber("+49 30 7654321", out _));
            Assert.Equal(0, loader.ResolveNumber("040 3344556", out name));
            Assert.Equal("Kraus, Karl", name);
            Assert.Equal(0, loader.ResolveNumber("0044 20 79460000", out name));
            Assert.Equal("Cole, Carl", name);

            var results = new NameNumberSearchResultCollection();
            // A name search with false; the lowercase 'meier' still finds "Meier, Anna".
            Assert.Equal(0, loader.FulltextSearchInContacts("meier", false, results));
            var found = Assert.Single(results.Items);
            Assert.Equal(("Meier, Anna", "030 1234567"), (found.Name, found.Number));

            // A digit search with '#' matches no stored number, so the contact's name must.
            results = new NameNumberSearchResultCollection();
            Assert.Equal(0, loader.FulltextSearchInContacts("#12", true, results));
            Assert.Equal("030 5550012", Assert.Single(results.Items).Number);
        }

        [Fact]
        public void IncomingCallPopsUpContactAndJournalsAsOptionsSay()
        {
            // The folder's live item list, so the counts below see entries the calls add.
            var journal = ((OutlookFolder)outlook.Session.GetDefaultFolder(OlDefaultFolders.olFolderJournal)).ItemList.List;

            // Known external caller (default options): the contact pops up, a journal entry is written and saved again on release.
            Delivered(() => Call("+49301234567"));
            // With the default options the matched contact opens in an inspector.
            Assert.Equal("Meier, Anna", ((ContactItem)outlook.InspectorList.ShownItems.Single()).FileAs);
            var entry = (OutlookJournalItem)journal.Single();
            Assert.Equal("Meier, Anna", ((ContactItem)entry.LinkList.List.Single().Item).FileAs);
            // Release saves the journal entry a second time, so SaveCount reaches 2.
            Delivered(() => host.Release(0));
            Assert.Equal(2, entry.SaveCount);

            // The options change in the registry: unknown numbers get a new unsaved contact, no journal entry.
            using (var key = Registry.CurrentUser.CreateSubKey(OptionsKey))
            {
                key.SetValue("CreateNewContact", 1);
                key.SetValue("JournalExternalIncomingCall", 0);
            }

            // Gives the registry monitor, polling every 50 ms, time to pick up the new options
            // before the next call.
            Thread.Sleep(1000);
            // Cleared so that Single() below sees only the item for the new call.
            outlook.InspectorList.List.Clear();
            Delivered(() => Call("+49407777"));
            var created = (OutlookContactItem)outlook.InspectorList.ShownItems.Single();
            // The unknown number +49407777 gets a new contact carrying it, left unsaved.
            Assert.Equal(("+49407777", false), (created.BusinessTelephoneNumber, created.Saved));
            Delivered(() => host.Release(0));
            // Still the single entry of the first call: JournalExternalIncomingCall 0 stopped a
            // new one.
            Assert.Single(journal);
        }

        [Fact]
        public void AnswersFromCalendarAndCreatesItems()
        {
            // An empty calendar is free to the end of the month Outlook answers for, not just till now.
            Assert.Equal(0, loader.FreeBusy("Me", out var free, out var freeTill, out _, out _));
            Assert.Equal((int)StateEnum.Free, free);
            // Times come back as OLE Automation dates, hence FromOADate, with a minute's
            // tolerance.
            Assert.Equal(DateTime.Today.AddDays(30), DateTime.FromOADate(freeTill), TimeSpan.FromMinutes(1));

            var meeting = (AppointmentItem)outlook.CreateItem(OlItemType.olAppointmentItem);
            meeting.Subject = "Review";
            meeting.Start = DateTime.Now.AddMinutes(-30);
            meeting.End = DateTime.Now.AddMinutes(90);
            meeting.Save();

            // The meeting runs from 30 minutes ago to 90 minutes ahead, so the state is Busy until
            // its end.
            Assert.Equal(0, loader.FreeBusy("Me", out var state, out var till, out _, out _));
            Assert.Equal((int)StateEnum.Busy, state);
            Assert.Equal(meeting.End, DateTime.FromOADate(till), TimeSpan.FromMinutes(1));
            Assert.Equal(0, loader.HasAppointment("Me", out var end, out _, out _, out var subject));
            Assert.Equal("Review", subject);
            Assert.Equal(meeting.End, DateTime.FromOADate(end), TimeSpan.FromSeconds(1));

            Assert.Equal(0, loader.CreateMeetingRequest("Me", "Talk", "About it"));
            Assert.Equal(0, loader.CreateEMail("anna@localhost", "Hello", "Text"));
            Assert.Equal(0, loader.ShowContact("+49 40 5555", "Berg, Bernd", true, true));
            // Each call opens one inspector, so shown holds the meeting, the mail and the contact
            // in that order.
            var shown = outlook.InspectorList.ShownItems.ToList();
            Assert.Equal(("Talk", OlMeetingStatus.olMeeting, "Me"), (((AppointmentItem)shown[0]).Subject, ((AppointmentItem)shown[0]).MeetingStatus, ((AppointmentItem)shown[0]).RequiredAttendees));
            Assert.Equal(("Hello", "anna@localhost"), (((MailItem)shown[1]).Subject, ((MailItem)shown[1]).To));
            var bernd = (OutlookContactItem)shown[2];
            // The new contact is saved with the spaces removed from its number: +49 40 5555
            // becomes +49405555.
            Assert.Equal(("Berg, Bernd", "+49405555", true), (bernd.FileAs, bernd.BusinessTelephoneNumber, bernd.Saved));
        }

        private int Call(string number)
        {
            return host.IncomingCall(number, string.Empty);
        }

        /// <summary>Runs a command on line 0 and waits until the client has delivered the line's details change that ends it.</summary>
        private void Delivered(Action command)
        {
            using (var delivered = new ManualResetEventSlim())
            {
                IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler seen = (msg, param) =>
                {
                    if (msg == LineManager.LineDetailsChangedMessage && param == 0)
                    {
                        delivered.Set();
                    }
                };
                // Subscribed before the command runs, so a notification raised while it runs is
                // not missed.
                host.LineManager.Notification += seen;
                command();
                // Fails the test if the change does not arrive within five seconds.
                Assert.True(delivered.Wait(5000));
                host.LineManager.Notification -= seen;
            }
        }
    }
}
