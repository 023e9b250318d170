// Stand-in for the mail service's status REST (https://<address>:<MailServicePort>/api/v1/mailqueue),
// which the REST API's tenant/briefmailqueuestatus reads (its IpPbx.EMailSrvPort names the port, its
// address falls back to IpPbx.CDSAddress). No mail leaves this machine, so the mails the configuration
// server stand-in recorded (PortalSettings.cs) are the queue; none has failed. Served over https with
// the login REST's self-signed certificate; CdsHost starts it when its port is set.
using System;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace CdsServer
{
    public partial class LoginRest
    {
        /// <summary>Puts the stand-in's certificate where Mono's HttpListener looks for this port's.</summary>
        internal static void InstallPortCertificate(int port) { MakeCertificate(port); }

        internal static void RemovePortCertificate(int port)
        {
            string directory = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener");
            System.IO.File.Delete(System.IO.Path.Combine(directory, port + ".cer"));
            System.IO.File.Delete(System.IO.Path.Combine(directory, port + ".pvk"));
        }
    }

    public sealed class MailService : IDisposable
    {
        private readonly CdsStore m_Store;
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly int m_Port;

        public MailService(CdsStore store, int port)
        {
            m_Store = store;
            m_Port = port;
            LoginRest.InstallPortCertificate(port);
            m_Listener.Prefixes.Add(string.Format("https://127.0.0.1:{0}/api/v1/", port));
            m_Listener.Prefixes.Add(string.Format("https://localhost:{0}/api/v1/", port));
        }

        public void Start()
        {
            m_Listener.Start();
            new Thread(Run) { IsBackground = true, Name = "CdsServer mail service" }.Start();
        }

        public void Dispose()
        {
            m_Listener.Close();
            LoginRest.RemovePortCertificate(m_Port);
        }

        private void Run()
        {
            LoginRest.Serve(m_Listener, context =>
            {
                int status = 404;
                JObject body = new JObject { ["Message"] = "No such resource." };
                if (context.Request.HttpMethod == "GET" && context.Request.Url.AbsolutePath.TrimEnd('/') == "/api/v1/mailqueue")
                {
                    status = 200;
                    lock (m_Store.SentMails)
                        body = new JObject { ["QueuedMails"] = m_Store.SentMails.Count, ["FailedMails"] = 0 };
                }
                byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            });
        }
    }
}
