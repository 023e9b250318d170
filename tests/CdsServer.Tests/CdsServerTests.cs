// The jobs of the configuration server client, each through the library's own
// LibManager, facades and enumerators against the stand-in started in-process on free ports.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using CdsServer;
using TorroTia.Exceptions;
using TorveRia;
using TorveRia.Data;
using System.Threading;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.Proxies.Files;
using TorveRia.Proxies.GlobalConfig;
using TorveRia.Proxies.Groups;
using TorveRia.Proxies.InternalNumbers;
using TorveRia.Proxies.Users;
using Xunit;
using GroupMembership = TorveRia.Proxies.Groups.MembershipEntry;
using UserInternalNumber = TorveRia.Proxies.Users.InternalNumberEntry;

namespace CdsServer.Tests
{
    /// <summary>
    /// Shared through IClassFixture: xunit builds one instance before the first test of
    /// CdsServerTests and disposes it after the last, so every test works against the same running
    /// host and its data, and each test uses its own names (Carol, Dave, Sales, Inquiry, Notified,
    /// roundtrip) to keep clear of the others.
    /// </summary>
    public sealed class CdsServerFixture : IDisposable
    {
        public readonly CdsHost Host;

        public CdsServerFixture()
        {
            // Each of the three ports comes from its own FreePort call, so HTTP, TCP and login
            // listen apart.
            Host = new CdsHost(new CdsSettings { WcfHttpPort = FreePort(), WcfTcpPort = FreePort(), LoginPort = FreePort() });
            Host.Start();
            // The client reaches this server through its own settings.
            LibManager.Settings.WcfHttpPort = Host.Settings.WcfHttpPort;
            LibManager.Settings.WcfTcpPort = Host.Settings.WcfTcpPort;
            // The {0} is left unformatted in the address; only the login port is put in here.
            LibManager.Settings.LoginRestAddress = "https://{0}:" + Host.Settings.LoginPort + "/ippbx/client/v1.0/login/";
        }

        private static int FreePort()
        {
            // Port 0 lets the operating system pick an unused loopback port; the listener is
            // stopped again so the host can bind that port itself.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// The admin flag picks the host's admin or plain user credentials; callers own the
        /// returned LibManager and dispose it with using.
        /// </summary>
        public LibManager Connect(bool admin = true)
        {
            CdsSettings s = Host.Settings;
            return new LibManager
            {
                WSBaseUrl = "localhost",
                AuthenticationMode = SProxyObject.AuthenticationMode.UsernamePassword,
                Username = admin ? s.AdminLogin : s.UserLogin,
                Password = admin ? s.AdminPassword : s.UserPassword
            };
        }

        public void Dispose()
        {
            Host.Dispose();
        }
    }

    public class CdsServerTests : IClassFixture<CdsServerFixture>
    {
        private readonly CdsServerFixture m_Server;

        public CdsServerTests(CdsServerFixture server)
        {
            m_Server = server;
        }

        /// <summary>
        /// Checks the password login, the token obtained from it, its refresh, and then the
        /// refusals of a wrong password and a changed token.
        /// </summary>
        [Fact]
        public void LogsInWithPasswordAndToken_WrongPasswordIsRefused()
        {
            CdsSettings s = m_Server.Host.Settings;
            LoginResult login = LibManager.AcquireTokenFromCds("localhost", s.UserLogin, s.UserPassword);
            Assert.True(login.LoginSucceeded);
            // A second LibManager that holds only the token must see the same user id as the login
            // reported.
            using (LibManager byToken = new LibManager { WSBaseUrl = "localhost", AuthenticationMode = SProxyObject.AuthenticationMode.JasonWebToken, EncodedJasonWebToken = login.AccessToken })
                Assert.Equal(login.UserId, byToken.GetPhoneClientFacade().GetCurrentUserID());
            using (LibManager byPassword = m_Server.Connect(false))
                Assert.Equal(login.UserId, byPassword.GetPhoneClientFacade().GetCurrentUserID());
            Assert.True(LibManager.RefreshTokenAtCds("localhost", login.RefreshToken).LoginSucceeded);

            // A wrong password shows up two ways: the token endpoint answers LoginSucceeded false,
            // while a password LibManager throws only on its first facade call.
            Assert.False(LibManager.AcquireTokenFromCds("localhost", s.UserLogin, "wrong").LoginSucceeded);
            using (LibManager wrongPassword = new LibManager { WSBaseUrl = "localhost", AuthenticationMode = SProxyObject.AuthenticationMode.UsernamePassword, Username = s.UserLogin, Password = "wrong" })
                Assert.Throws<SSecurityAccessException>(() => wrongPassword.GetPhoneClientFacade().GetCurrentUserID());
            string err;
            // The access token with one extra trailing character must fail validation.
            Assert.False(LibManager.ValidateAccessTokenAtCds("localhost", login.AccessToken + "x", out err));
        }

        [Fact]
        public void UserEnumListsCreatesUpdatesAndDeletesUsers()
        {
            using (LibManager lib = m_Server.Connect())
            {
                UserEnum users = lib.GetUserEnum();
                // The filter "%" must list the user the host was set up with.
                users.ExecuteNameFilter("%", new OrderByList());
                Assert.Contains(users.PrimaryCollection.Cast<UserEntry>(), u => u.Name == m_Server.Host.Settings.UserName);

                // Filtering on Carol% first leaves the collection empty unless a Carol exists, so
                // after Update the new entry sits at index 0 with the id the server gave it.
                users.ExecuteNameFilter("Carol%", new OrderByList());
                users.PrimaryCollection.Add(new UserEntry { Name = "Carol" });
                users.Update();
                int id = users.PrimaryCollection[0].UserID;
                Assert.True(id > 0);

                // The edit is saved by the enum's Update, so the test relies on GetUser returning
                // an entry that this enum tracks.
                UserEntry carol = users.GetUser(id, true);
                carol.Comment = "changed";
                users.Update();
                // The lower-case filter without % must still find exactly the one Carol with the
                // new comment.
                users.ExecuteNameFilter("carol", new OrderByList());
                Assert.Equal("changed", users.PrimaryCollection.Cast<UserEntry>().Single().Comment);

                // The delete needs no Update: the next filter already finds no Carol.
                users.DeleteUserEntry(id);
                users.ExecuteNameFilter("Carol%", new OrderByList());
                Assert.Empty(users.PrimaryCollection.Cast<UserEntry>());
            }
        }

        [Fact]
        public void GroupGetsAMember_InternalNumberIsAssignedAndFound()
        {
            using (LibManager lib = m_Server.Connect())
            {
                UserEnum users = lib.GetUserEnum();
                // Clear empties the collection so that, after Update, index 0 holds Dave.
                users.Clear();
                UserEntry dave = new UserEntry { Name = "Dave" };
                UserInternalNumber number = new UserInternalNumber();
                number.SetDefaultValues();
                number.Number = "4711";
                number.Hide = false;
                // The user and its internal number go to the server together in the one Update
                // below.
                dave.InternalNumberEntryCollection.Add(number);
                users.PrimaryCollection.Add(dave);
                users.Update();
                int userId = users.PrimaryCollection[0].UserID;

                InternalNumberEnum numbers = lib.GetInternalNumberEnum();
                // The number saved with Dave is looked up through the separate internal-number
                // enum and must point back to his user id.
                numbers.ExecuteNumberFilter("4711", new OrderByList());
                Assert.Equal(userId, numbers.PrimaryCollection.Cast<TorveRia.Proxies.InternalNumbers.InternalNumberEntry>().Single().UserID);

                GroupEnum groups = lib.GetGroupEnum();
                groups.ExecuteNameFilter("Sales", false);
                groups.PrimaryCollection.Add(new GroupEntry { Name = "Sales" });
                groups.Update();
                GroupEntry sales = groups.PrimaryCollection[0];
                sales.MembershipEntryCollection.Add(new GroupMembership { GroupID = sales.GroupID, UserID = userId, Position = 32767 });
                // Saved with the library's own check: the server gave the new group each required field.
                sales.Update(true);

                // A fresh GroupEnum reloads the group, so the membership checked comes from the
                // server and not from the local entry.
                GroupEntry reloaded = lib.GetGroupEnum().GetGroup(sales.GroupID, false);
                Assert.Equal(userId, reloaded.MembershipEntryCollection.Cast<GroupMembership>().Single().UserID);
            }
        }

        [Fact]
        public void GroupRemoteInquiryPinSavedIsAcceptedByThePbxServersCheck()
        {
            using (LibManager lib = m_Server.Connect())
            {
                GroupEnum groups = lib.GetGroupEnum();
                groups.ExecuteNameFilter("Inquiry", false);
                GroupEntry group = new GroupEntry { Name = "Inquiry" };
                // The PIN is a string, so its leading zero is part of what must validate.
                group.RemoteInquiryPin = "04711";
                groups.PrimaryCollection.Add(group);
                groups.Update();

                GroupEntry stored = lib.GetGroupEnum().GetGroup(groups.PrimaryCollection[0].GroupID, false);
                // Only salt and hash are copied into the other proxy type's entry; its check must
                // accept the saved PIN and refuse the neighbouring 04712.
                var checkedByServer = new TorveRia.Proxies.IppbxServer.GroupEntry { Salt = stored.Salt, RemoteInquiryPinHash = stored.RemoteInquiryPinHash };
                Assert.True(checkedByServer.ValidateRemoteInquiryPin("04711"));
                Assert.False(checkedByServer.ValidateRemoteInquiryPin("04712"));
            }
        }

        [Fact]
        public void SubscriptionOverTcpIsNotifiedOfAGroupChange()
        {
            // WCF hands the callbacks to the synchronization context the channel opens on; xunit's
            // would hold them while this thread waits.
            SynchronizationContext.SetSynchronizationContext(null);
            // The listener stays open: Mono's duplex client waits a minute on Close for the server to end the session.
            LibManager listener = new LibManager { WSBaseUrl = "localhost", BaseProtocol = SProxyObject.BaseProtocol.TCP };
            using (LibManager lib = m_Server.Connect())
            {
                GenericSubscription subscription = new GenericSubscription(TorveRia.WSCDS.SubscriptionType.Groups);
                CallbackEventArgs received = null;
                ManualResetEvent notified = new ManualResetEvent(false);
                // Two handlers are registered: the Changed event and a callback added with
                // AddCallback, both expected to fire for the one change.
                subscription.Changed += (sender, args) => { received = args; notified.Set(); };
                // Taking another caller's handler off leaves this one in place.
                ManualResetEvent called = new ManualResetEvent(false);
                OnCallback other = (sender, args) => { };
                subscription.AddCallback((sender, args) => called.Set());
                subscription.AddCallback(other);
                subscription.RemoveCallback(other);
                listener.Subscribe(subscription);

                // The change is made through the other LibManager, so the notice has to travel
                // from the server to the TCP listener.
                GroupEnum groups = lib.GetGroupEnum();
                groups.ExecuteNameFilter("Notified", false);
                groups.PrimaryCollection.Add(new GroupEntry { Name = "Notified" });
                groups.Update();

                // Up to 60 seconds for the notice; it must name the new group's id and mark it as
                // created.
                Assert.True(notified.WaitOne(TimeSpan.FromSeconds(60)));
                Assert.Equal(groups.PrimaryCollection[0].GroupID, received.EntryID);
                Assert.True(received.Created);
                // The AddCallback handler is awaited on its own, as nothing here orders it against
                // the Changed handler.
                Assert.True(called.WaitOne(TimeSpan.FromSeconds(5)));
                listener.UnSubscribe(subscription);
            }
        }

        [Fact]
        public void GlobalConfigValueAndFileRoundTrip()
        {
            using (LibManager lib = m_Server.Connect())
            {
                GlobalConfigItems items = lib.GetGlobalConfigItems();
                items.WriteGlobalConfigItem("Tests", "Cds", "Greeting", "hello");
                Assert.Equal("hello", items.ReadGlobalConfigStringItem("Tests", "Cds", "Greeting", null));

                // 200000 bytes whose values cycle every 256 (i = 37 gives 259, kept as 3), so a
                // dropped or misplaced byte fails the compare.
                byte[] data = Enumerable.Range(0, 200000).Select(i => (byte)(i * 7)).ToArray();
                FilesFacade files = lib.GetFilesFacade();
                string path = System.IO.Path.GetTempFileName();
                System.IO.File.WriteAllBytes(path, data);
                FileListEntry added = files.AddIpPbxFile("roundtrip.bin", FileScope.Global, "Test", 0, false, false, "", false, false, "", path, true);
                // The temp file can go once AddIpPbxFile has returned.
                System.IO.File.Delete(path);
                // The upload put the file into this process's cache: the download must come from the server.
                files.RemoveFileFromCache(added.FileID);
                FileListEntry entry = files.GetFileListEntryByFileID(added.FileID);
                Assert.Equal(data, files.GetIpPbxFileBuffer(entry, true));

                // A list holds each file once, under its id.
                path = System.IO.Path.GetTempFileName();
                FileListEntry second = files.AddIpPbxFile("roundtrip2.bin", FileScope.Global, "Test", 0, false, false, "", false, false, "", path, true);
                System.IO.File.Delete(path);
                // Both sides are sorted so list order does not matter, and Equal compares counts
                // too, so a file listed twice fails.
                Assert.Equal(new[] { added.FileID, second.FileID }.OrderBy(id => id),
                    files.GetFileList("roundtrip%", FileScope.Global, new[] { "Test" }, 0, false).Cast<FileListEntry>().Select(f => f.FileID).OrderBy(id => id));
            }
        }

        [Fact]
        public void ServerFaultsComeBackAsTypedExceptions()
        {
            using (LibManager lib = m_Server.Connect())
            {
                UserEnum users = lib.GetUserEnum();
                // Id 99999 is taken as one that does not exist; the server's fault arrives as
                // SConfigDataException with its text.
                SConfigDataException missing = Assert.Throws<SConfigDataException>(() => users.DeleteUserEntry(99999));
                Assert.Contains("not found", missing.Message);

                // Clear leaves only the new entry, whose name is the admin's, so Update fails on
                // that clash alone.
                users.Clear();
                users.PrimaryCollection.Add(new UserEntry { Name = m_Server.Host.Settings.AdminName });
                Assert.Throws<SConfigDataException>(() => users.Update());
            }
            // An unknown user is refused on the first facade call, not when the LibManager is
            // built.
            using (LibManager stranger = new LibManager { WSBaseUrl = "localhost", AuthenticationMode = SProxyObject.AuthenticationMode.UsernamePassword, Username = "nobody", Password = "x" })
                Assert.Throws<SSecurityAccessException>(() => stranger.GetPhoneClientFacade().GetCurrentUserID());
        }
    }
}
