using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using CdsServer;
using Newtonsoft.Json.Linq;
using Xunit;

namespace RestApi.Tests
{
    public partial class RestApiRouteTests
    {
        /// <summary>
        /// The mail-queue status (tenant/briefmailqueuestatus) is read from the mail
        /// service stand-in at the port the API's setting names: the test mail sent is queued there.
        /// </summary>
        [Fact]
        public void MailQueueStatusReadFromTheMailService()
        {
            // Binding to port 0 lets the system choose a free loopback port, which stopping the
            // listener releases for the mail service.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (var mail = new MailService(api.Cds.Store, port))
            {
                mail.Start();
                CloudConnectedTests.SetAppSetting("IpPbx.EMailSrvPort", port.ToString());
                try
                {
                    Call(Provider, HttpMethod.Post, "tenant/smtp", HttpStatusCode.OK, new JObject { ["SmtpServer"] = "mail.tenant.local", ["SmtpPort"] = 25, ["OriginatorAddress"] = "pbx@tenant.local", ["MailMode"] = "Smtp" });
                    JToken status = Call(Admin, HttpMethod.Get, "tenant/briefmailqueuestatus");
                    Assert.True((int)status["QueuedMails"] >= 1, status.ToString());
                    // The count must match the store's sent mails exactly, because the shared
                    // store may already hold mails from other tests.
                    Assert.Equal(api.Cds.Store.SentMails.Count, (int)status["QueuedMails"]);
                }
                finally
                {
                    // This is cleared in finally so that a failed assertion does not leave later
                    // tests in the collection pointed at this disposed service's port.
                    CloudConnectedTests.SetAppSetting("IpPbx.EMailSrvPort", null);
                }
            }
        }
    }
}
