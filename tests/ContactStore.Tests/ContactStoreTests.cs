/*
 * Runs the contact store add-in inside a Host against a real LDAP server, with the add-in's
 * configuration written to the registry. Tests check number resolution, searches, the HTTP pages
 * and JSON API, and the plug-in's exchange with DatevTelephony. ContactStoreHost is a class
 * fixture shared by every test in the class. Parallel runs are disabled for the assembly because
 * the tests share the registry keys, the ports and the add-in's saved settings. Tests that change
 * settings reset them in finally blocks.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ClientHost;
using Datev;
using IpPbx.Client.PlugIns.ContactStore.AddIn;
using IpPbx.Client.PlugIns.ContactStore.Common.Clmgr;
using IpPbx.Client.PlugIns.ContactStore.Common.Ldap;
using IpPbx.Client.PlugIns.Datev.ContactStorePlugin;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ContactStore.Tests
{
    /// <summary>The desktop client stand-in with the contact store add-in loaded, reading the test LDAP server.</summary>
    public sealed class ContactStoreHost : IDisposable
    {
        /// <summary>
        /// Registry key holding the add-in's settings. It is wiped in both hives before setup and
        /// after disposal, so every run starts from the values written below.
        /// </summary>
        public const string PluginKey = @"SOFTWARE\Velvodex\Client Line Manager\CurrentVersion\Options\PlugIns\{FC76152D-C278-43F6-ADB9-D28CD530907B}";

        public ContactStoreHost()
        {
            // The LDAP server is started on a free port and loaded with the test contacts.
            Ldap = new LdapServer(LdapServer.FreePort());
            var content = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Content");
            // Passing false means a missing key is not an error.
            Registry.CurrentUser.DeleteSubKeyTree(PluginKey, false);
            Registry.LocalMachine.DeleteSubKeyTree(PluginKey, false);
            using (var key = Registry.LocalMachine.CreateSubKey(PluginKey))
            {
                key.SetValue("WebSrvLocalFilesFolder", content);
                key.SetValue("ResourceXmlPath", Path.Combine(content, "ContactStoreResources.xml"));
                // The add-in's web server gets a second free port, and Url below is built from it.
                key.SetValue("HttpPort", LdapServer.FreePort().ToString());
                using (var ldap = key.CreateSubKey("LDAP"))
                {
                    ldap.SetValue("Host", "127.0.0.1");
                    ldap.SetValue("Port", Ldap.Port.ToString());
                    ldap.SetValue("BaseDN", "dc=meta");
                }

                // The DATEV plug-in is registered; the client's licence decides whether it loads.
                using (var plugin = key.CreateSubKey(@"Plugins\Datev"))
                {
                    plugin.SetValue("Assembly", typeof(DatevContactStorePlugin).Assembly.Location);
                    plugin.SetValue("Type", typeof(DatevContactStorePlugin).FullName);
                }

                // The "test" path segment matches the InstanceID written under the current user
                // just below.
                Url = $"http://localhost:{key.GetValue("HttpPort")}/ContactStore/test/";
            }

            using (var key = Registry.CurrentUser.CreateSubKey(@"Software\Velvodex\VelvodexIt!\CurrentVersion\Options"))
            {
                key.SetValue("InstanceID", "test");
            }

            // CountryCode 49 is what the unknown-number page relies on to show 0895551234 as
            // +49895551234.
            Host = new Host(new LineManager(2) { CountryCode = "49" });
            // Load returns a wrapper whose Instance is the add-in object that the tests call
            // directly.
            AddIn = (ContactStoreAddIn)Host.Load(typeof(ContactStoreAddIn)).Instance;
        }

        public LdapServer Ldap { get; }

        public Host Host { get; }

        public ContactStoreAddIn AddIn { get; }

        public string Url { get; }

        /// <summary>
        /// Uses a new WebClient per call. A non-success status throws WebException instead of
        /// returning a body.
        /// </summary>
        public string Get(string method) => new WebClient().DownloadString(Url + method);

        public string Post(string method, string body, string contentType = "application/x-www-form-urlencoded")
        {
            var client = new WebClient();
            client.Headers[HttpRequestHeader.ContentType] = contentType;
            return client.UploadString(Url + method, body);
        }

        public void Dispose()
        {
            // The host goes first, so the add-in shuts down while its LDAP server is still
            // running.
            Host.Dispose();
            Ldap.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree(PluginKey, false);
            Registry.LocalMachine.DeleteSubKeyTree(PluginKey, false);

            // The add-in's shutdown stopped its HTTP server: nothing listens on its port any more.
            Assert.Throws<SocketException>(() => new TcpClient().Connect(IPAddress.Loopback, new Uri(Url).Port));
        }
    }

    public class ContactStoreTests : IClassFixture<ContactStoreHost>
    {
        private readonly ContactStoreHost store;

        public ContactStoreTests(ContactStoreHost store)
        {
            this.store = store;
        }

        [Fact]
        public void ResolveNumberNamesAStoredNumberAndLeavesAnUnknownOne()
        {
            // The client asks in its preferred (canonical) number style.
            Assert.Equal(0, store.AddIn.ResolveNumber("+492314711", out var name));
            Assert.Equal("Anna Berg (Berg GmbH)", name);
            // An unknown number gives 1 and an empty name, not null.
            Assert.Equal(1, store.AddIn.ResolveNumber("+4989999999", out name));
            Assert.Equal(string.Empty, name);
        }

        [Fact]
        public void SearchesFillTheClientsResultsAndGetContactByIdGivesPhonesAndMails()
        {
            var results = new NameNumberSearchResultCollection();
            // One result item is expected per phone number of the matching contact, each with the
            // contact's name and a description of the number's kind.
            Assert.Equal(0, store.AddIn.FulltextSearchInContacts("Berg", true, results));
            Assert.Equal(new[] { "Business (DATEV) +49 231 4711", "Mobile (DATEV) +49 171 5550001" }, results.Items.Select(i => i.Description + " " + i.Number));
            Assert.All(results.Items, i => Assert.Equal("Anna Berg (Berg GmbH)", i.Name));

            Assert.Equal(0, store.AddIn.SearchContacts("Dorn", out var found));
            var collection = (ContactDataEntryCollectionWrapper)found;
            // Item(1) returns the only entry found, and Count is 1.
            Assert.Equal(("Carl Dorn", 1), (((ContactDataEntryWrapper)collection.Item(1)).DisplayName, collection.Count));
            // A COM client's for-each gets the same entries as Item.
            Assert.Equal("Carl Dorn", Assert.IsType<ContactDataEntryWrapper>(collection.Cast<object>().Single()).DisplayName);

            Assert.Equal(0, store.AddIn.GetContactByID("meta-c1", out var contact));
            var entry = (ContactDataEntryWrapper)contact;
            Assert.Equal(new[] { "+49 231 4711", "+49 171 5550001" }, ((GenericNameValueItem[])entry.PhoneNumbers).Select(p => p.Value));
            Assert.Equal("anna@berg.example", ((GenericNameValueItem[])entry.EMails).Single().Value);
            // An unknown id gives a non-zero result.
            Assert.NotEqual(0, store.AddIn.GetContactByID("meta-none", out _));
        }

        [Fact]
        public void IncomingCallShowsTheCallerOrTheUnknownNumberPage()
        {
            // The number arrives spaced but still matches the stored contact, and the page also
            // shows the contact's other number.
            var line = store.Host.IncomingCall("+49 231 4711", "Anna");
            var page = store.Get("IncomingCall");
            Assert.Contains("Anna Berg", page);
            Assert.Contains("+49 171 5550001", page);
            store.Host.Release(line);

            // An unknown number with an empty caller name leads to the unknown-number page, which
            // shows the number in canonical form.
            line = store.Host.IncomingCall("0895551234", string.Empty);
            page = store.Get("IncomingCall");
            Assert.Contains("Unknown number: +49895551234", page);
            store.Host.Release(line);
        }

        [Fact]
        public void SettingsPageShowsAndSavesTheLdapSettingsAndTheApiSearches()
        {
            try
            {
                Assert.Contains($"value=\"127.0.0.1:{store.Ldap.Port}\"", store.Get("showSettings"));
                // The form body URL-encodes ':' as %3A and '=' as %3D, leaves user name and
                // password empty, and ticks the checkbox.
                store.Post("saveSettings", $"ldapConnection=127.0.0.1%3A{store.Ldap.Port}&ldapBaseDN=dc%3Dmeta&ldapUsername=&ldapPW=&LDAPEnabled=on");
                // The saved values are read from the current user hive, not from the machine key
                // the fixture wrote.
                using (var key = Registry.CurrentUser.OpenSubKey(ContactStoreHost.PluginKey))
                {
                    Assert.Equal("True", key.GetValue("LDAPEnabled"));
                    Assert.Equal("dc=meta", key.OpenSubKey("LDAP").GetValue("BaseDN"));
                }

                Assert.Contains("name=\"LDAPEnabled\" checked", store.Get("showSettings"));
                // The JSON API takes a JSON string as the search text and must return only the
                // matching contact.
                var json = store.Post("api/search", "\"Dorn\"", "application/json");
                Assert.Contains("\"DisplayName\":\"Carl Dorn\"", json);
                Assert.DoesNotContain("Anna Berg", json);
            }
            finally
            {
                // Restores the settings so later tests see the fixture's configuration.
                store.Get("resetSettings");
            }
        }

        [Fact]
        public void TheClientsLicenceKeepsTheDatevPluginOut()
        {
            Assert.Equal("false", store.Post("api/isdatevrunning", string.Empty));
        }

        [Fact]
        public void DatevClickSendToDatevAndDatevsDialReachTheirCounterparts()
        {
            // DatevTelephony registers and then records the notifications it receives. The plug-in
            // is built directly over its own LDAPContactStore, because the add-in does not load
            // it.
            var telephony = new DatevTelephony();
            telephony.Register();
            var repository = new LDAPContactStore(new LDAPConnectionInfo { Host = "127.0.0.1", Port = (ushort)store.Ldap.Port, BaseDN = "dc=meta" }, null);
            var datev = new DatevContactStorePlugin();

            // The client does not license the plug-in (see above): the test begins behind that check.
            datev.Initialize(repository, @"SOFTWARE\Velvodex\Datev", new ClientLineManagerWrapper(), store.Url);
            try
            {
                var line = store.Host.IncomingCall("+49 231 4711", "Anna");
                // The incoming call must produce the first notification, NewCall, within five
                // seconds.
                Assert.True(SpinWait.SpinUntil(() => telephony.Notifications.Count == 1, 5000));
                // Handing the plug-in the contacts matched by the number and then clicking with an
                // id attaches that contact, which yields the second notification,
                // CallAdressatChanged.
                datev.OnContactListChanged(line, repository.GetContactsByNumber("+492314711"));
                var click = datev.CallMethod("DatevClick", new NameValueCollection { { "id", "7d3f2c1a-0b4e-4c55-9a61-2f8e9b1c0d42" } }, null);
                Assert.True(click.Success, click.Message);
                Assert.Equal(new[] { "NewCall", "CallAdressatChanged" }, telephony.Notifications.Select(n => n.Item1));
                var attached = telephony.Notifications.Last().Item2;
                Assert.Equal(("7d3f2c1a-0b4e-4c55-9a61-2f8e9b1c0d42", "Anna Berg", "+492314711"), (attached.AdressatenId, attached.Adressatenname, attached.CalledNumber));

                // Connected and ended calls reach DATEV as state changes.
                store.Host.Connect(line);
                // Connecting and then releasing each add one notification, taking the count from 2
                // to 3 and then to 4.
                Assert.True(SpinWait.SpinUntil(() => telephony.Notifications.Count == 3, 5000));
                store.Host.Release(line);
                Assert.True(SpinWait.SpinUntil(() => telephony.Notifications.Count == 4, 5000));
                Assert.Equal(new[] { ENUM_CALLSTATE.eCSConnected, ENUM_CALLSTATE.eCSFinished }, telephony.Notifications.Skip(2).Select(n => n.Item2.CallState).ToArray());

                // The journal entry carries the absence state and the name of the contact looked
                // up from the number.
                var journal = datev.CallMethod("SendToDatev", new NameValueCollection { { "no", "+492314711" }, { "d", "0" }, { "s", "1" }, { "st", "20261214093000" } }, null);
                Assert.True(journal.Success);
                var entry = telephony.Notifications.Last();
                Assert.Equal(("NewJournal", ENUM_CALLSTATE.eCSAbsence, "Anna Berg"), (entry.Item1, entry.Item2.CallState, entry.Item2.Adressatenname));

                // Dialling from the telephony side must start an alerting line on the host with
                // the spaces removed from the number. It adds two notifications, for a total of 6,
                // the last being NewCall with the returned call id.
                var dialled = telephony.Dial("+49 30 1234", "meta-c2");
                var dialLine = store.Host.LineManager.Lines.Single(l => l.State == IpPbx.CLMgrLib.CLMgrLineStates.lsAlerting);
                Assert.Equal("+49301234", dialLine.PeerNumber);
                Assert.False(string.IsNullOrEmpty(dialled.CallID));
                Assert.True(SpinWait.SpinUntil(() => telephony.Notifications.Count == 6, 5000));
                Assert.Equal(("NewCall", dialled.CallID), (telephony.Notifications.Last().Item1, telephony.Notifications.Last().Item2.CallID));
                // Released so that the line is free for later tests.
                store.Host.Release(dialLine.Index);
            }
            finally
            {
                // Disposed in finally, so the plug-in is cleaned up even when an assertion fails.
                datev.Dispose();
            }
        }

        [Fact]
        public void UnreachableLdapShowsTheErrorPageAndAfterThreeFailuresRefusesUntilReset()
        {
            // A free port with nothing listening on it, so every LDAP search fails.
            var deadPort = LdapServer.FreePort();
            var settings = "{\"Host\":\"127.0.0.1\",\"Port\":" + deadPort + ",\"Node\":\"dc=meta\",\"Username\":\"\",\"Password\":\"\"}";
            // Switches the add-in's LDAP settings to the dead port through the JSON API.
            store.Post("api/setsettings", settings, "application/json");
            var line = store.Host.IncomingCall("+49 231 4711", "Anna");
            try
            {
                // Three failing lookups, each showing the error page.
                for (var i = 0; i < 3; i++)
                {
                    Assert.Contains("could not be searched", store.Get("IncomingCall"));
                }

                // Starts a server on the dead port. After three failures the page keeps showing
                // the error until closeSettings is called, and only then is the contact found.
                using (new LdapServer(deadPort))
                {
                    Assert.Contains("could not be searched", store.Get("IncomingCall"));
                    store.Get("closeSettings");
                    Assert.Contains("Anna Berg", store.Get("IncomingCall"));
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the line is freed and the settings are
                // back to the fixture's.
                store.Host.Release(line);
                store.Get("resetSettings");
            }
        }
    }
}
