// Stand-in for the configuration server: what the portal's system settings, call detail records and
// service-health screens reach through the REST API (members of the AdminService handler in
// Services.cs): the mail server configuration and the test mails (each recorded in the store, as no
// mail leaves this machine), the active calls the store holds (none until one is put in) and their
// cancelling, the active user and trunk devices (none until put in), the services' reload (the stand-in confirms its
// own), the users' web view, the check of a call detail records folder (on this machine) and of a
// database connection string (opened with the .NET SQL client).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using TorveRia.WSAdminFacade;

namespace CdsServer
{
    public partial class CdsStore
    {
        /// <summary>A mail the server was asked to send (kept here; none is delivered); a welcome mail names its user.</summary>
        public class SentMail
        {
            public DateTime Date;
            public int UserId;
            public string Server;
            public string Sender;
            public string Recipient;
            public string Subject;
        }

        public readonly List<SentMail> SentMails = new List<SentMail>();

        /// <summary>The calls in progress (a test puts them in; the server's cancel takes them out).</summary>
        public readonly List<TActiveCallEnum.TActiveCallEntry> ActiveCalls = new List<TActiveCallEnum.TActiveCallEntry>();

        /// <summary>The logged-in devices of the users.</summary>
        public readonly List<UserDeviceInfo> ActiveDevices = new List<UserDeviceInfo>();

        /// <summary>The logged-in trunk devices.</summary>
        public readonly List<TrunkDeviceInfo> ActiveTrunkDevices = new List<TrunkDeviceInfo>();

        /// <summary>The services' confirmations that they reloaded their configuration.</summary>
        public readonly List<ServiceConfigurationLoadedConfirmation> ReloadConfirmations = new List<ServiceConfigurationLoadedConfirmation>();
    }

    public partial class AdminService
    {
        private const string MailServerItem = "CDS/MailServer";

        /// <summary>The stored configuration; a password set is told, never given.</summary>
        public MailServerConfiguration GetMailServerConfiguration()
        {
            MailServerConfiguration stored = m_Store.Item(MailServerItem, new MailServerConfiguration { SmtpPort = 25 });
            MailServerConfiguration copy = CdsStore.CopyMembers(stored, new MailServerConfiguration());
            copy.NewSmtpPassword = null;
            copy.NewSmtpPasswordSet = false;
            return copy;
        }

        /// <summary>Stores the configuration; a new password given replaces the stored one, else it is kept.</summary>
        public MailServerConfiguration PutMailServerConfiguration(MailServerConfiguration config)
        {
            MailServerConfiguration stored = m_Store.Item<MailServerConfiguration>(MailServerItem);
            MailServerConfiguration saved = CdsStore.CopyMembers(config, new MailServerConfiguration());
            saved.NewSmtpPassword = config.NewSmtpPasswordSet ? config.NewSmtpPassword : stored != null ? stored.NewSmtpPassword : null;
            saved.SmtpPasswordSet = saved.NewSmtpPassword != null;
            m_Store.SetItem(MailServerItem, saved);
            return GetMailServerConfiguration();
        }

        /// <summary>
        /// Records the test mail to the sender's address (0, sent); an SMTP mail without a server
        /// or an address is refused as the server's mail client refuses it.
        /// </summary>
        public int SendTestEMail(string MailServer, string TestMailSenderAndRecipient, string Username, string Password, int iServerSmtpPort, bool bUseSecureConnection, bool bUseSmtpAuthentication, MailMode mailMode)
        {
            if ((mailMode == MailMode.Smtp && string.IsNullOrEmpty(MailServer)) || string.IsNullOrEmpty(TestMailSenderAndRecipient))
                throw new CdsFault("SConfigDataException", "The mail server and the sender's address must be given.");
            lock (m_Store.SentMails)
                m_Store.SentMails.Add(new CdsStore.SentMail { Date = DateTime.UtcNow, Server = MailServer, Sender = TestMailSenderAndRecipient, Recipient = TestMailSenderAndRecipient, Subject = "Test mail" });
            return 0;
        }

        public TActiveCallEnum GetAllActiveCalls()
        {
            lock (m_Store.ActiveCalls)
                return new TActiveCallEnum { ActiveCallsEntries = m_Store.ActiveCalls.ToArray(), ActiveCallsDeletedEntries = new TActiveCallEnum.TActiveCallEntry[0] };
        }

        /// <summary>Ends the call (0), or 1 when no such call is in progress.</summary>
        public int CancelCall(uint CallID)
        {
            lock (m_Store.ActiveCalls)
                return m_Store.ActiveCalls.RemoveAll(c => c.m_CallID == CallID) > 0 ? 0 : 1;
        }

        /// <summary>The logged-in devices, of one user when one is named.</summary>
        public UserDeviceInfo[] GetActiveUserDevices(int? userId)
        {
            lock (m_Store.ActiveDevices)
                return m_Store.ActiveDevices.Where(d => userId == null || d.UserId == userId).ToArray();
        }

        public TrunkDeviceInfo[] GetActiveTrunkDevices()
        {
            lock (m_Store.ActiveTrunkDevices)
                return m_Store.ActiveTrunkDevices.ToArray();
        }

        /// <summary>The stand-in is the only service: it reloads (its store is its configuration) and confirms it.</summary>
        public void SendReloadNotifyToServices()
        {
            lock (m_Store.ReloadConfirmations)
            {
                m_Store.ReloadConfirmations.RemoveAll(c => c.ServiceName == "ConfigDataStore");
                m_Store.ReloadConfirmations.Add(new ServiceConfigurationLoadedConfirmation { ServiceName = "ConfigDataStore", DateTime = DateTime.UtcNow.ToString("s"), WithoutErrors = true });
            }
        }

        public UserWebInfo[] GetUserWebAdminView(UserViewParameters parameters)
        {
            int totalCount;
            return GetUserWebAdminViewEx(out totalCount, parameters);
        }

        /// <summary>0 when the path's folder (the portal sends folder and file name) exists on this machine and a file can be written in it, else 1.</summary>
        public int CheckCDRFilePath(string sPath)
        {
            try
            {
                string probe = Path.Combine(Path.GetDirectoryName(sPath), Guid.NewGuid().ToString("N") + ".tmp");
                File.WriteAllText(probe, string.Empty);
                File.Delete(probe);
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        /// <summary>0 when a connection opens with the string, else 1 and the client's message.</summary>
        public int TestCDRDBConnection(out string ErrorMessage, string ConnectionString)
        {
            ErrorMessage = null;
            try
            {
                using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(ConnectionString))
                    connection.Open();
                return 0;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return 1;
            }
        }
    }
}
