// Stand-in for the configuration server's device provisioning (http://<address>:<WcfHttpPort>/ippbx/client/v1.0/device/provision/),
// where a desk phone fetches its files, as the REST API's provisioning emulation does in a phone's place: mac.cfg (the phone's
// own settings) and common.cfg (those of all phones). A stored desk phone is asked for HTTP digest credentials (its MAC
// address as user name); the stand-in holds no phone credentials, so it takes the key the phone answers with. The phone's
// type is read from its user agent ("<vendor> <type> <address> <MAC>") and stored with the key modules the type takes
// (CDS/Dcf/KeyModules/<type>). A MAC address that is not stored is not found (404).
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using TorroTia.Security.HTTPDigest;

namespace CdsServer
{
    public sealed class DeviceProvisioning : IDisposable
    {
        private const string BasePath = "/ippbx/client/v1.0/device/provision/";
        private readonly CdsStore m_Store;
        private readonly DcfService m_Dcf;
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly string m_Nonce = Guid.NewGuid().ToString("N");

        public DeviceProvisioning(CdsStore store, int port)
        {
            m_Store = store;
            m_Dcf = new DcfService(store);
            // Below the root of the SOAP services' port (the phone asks for "//ippbx/..."), whose listener takes every host name.
            m_Listener.Prefixes.Add(string.Format("http://*:{0}/", port));
        }

        public void Start()
        {
            m_Listener.Start();
            new Thread(Run) { IsBackground = true, Name = "CdsServer device provisioning" }.Start();
        }

        public void Dispose() { m_Listener.Close(); }

        private void Run()
        {
            LoginRest.Serve(m_Listener, context =>
            {
                string body = null;
                try
                {
                    body = Answer(context);
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 500;
                    body = ex.Message;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(body ?? string.Empty);
                context.Response.ContentType = "text/plain";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            });
        }

        /// <summary>The file asked for, once the phone is found and has answered the digest challenge.</summary>
        private string Answer(HttpListenerContext context)
        {
            string[] agent = (context.Request.UserAgent ?? string.Empty).Split(' ');
            string path = "/" + context.Request.Url.AbsolutePath.TrimStart('/'), file = path.StartsWith(BasePath) ? path.Substring(BasePath.Length) : null;
            DcfDeviceInfo device = agent.Length < 4 ? null : m_Dcf.GetDcfDeviceInfo(agent[3]);
            if (device == null || (file != "mac.cfg" && file != "common.cfg"))
            {
                context.Response.StatusCode = 404;
                return "Not found.";
            }
            string authorization = context.Request.Headers["Authorization"];
            DigestHeaderMacAddress digest = authorization == null ? null : new DigestHeaderMacAddress(context.Request.HttpMethod, authorization);
            string user = null;
            if (digest == null || digest.Nonce != m_Nonce || !digest.Parameters.TryGetValue("username", out user) || m_Dcf.GetDcfDeviceInfo(user)?.DeviceId != device.DeviceId)
            {
                context.Response.StatusCode = 401;
                context.Response.AddHeader("WWW-Authenticate", string.Format("Digest realm=\"{0}\", nonce=\"{1}\", qop=\"auth\"", m_Store.Settings.TenantDomain, m_Nonce));
                return "Unauthorized.";
            }
            if (file == "common.cfg")
                return string.Format("server = {0}\nsntp_server = {1}\nfirmware_uri = {2}\n", m_Store.Settings.InstanceAddress, m_Dcf.GetSntpServer(), m_Dcf.GetFirmwareUri());
            UpdateDcfDeviceParameters modules = m_Store.Item("CDS/Dcf/KeyModules/" + agent[1], new UpdateDcfDeviceParameters());
            device = m_Store.Devices.Get(device.DeviceId);
            device.PhoneID = agent[1];
            device.MaxNumberOfKeyModules = modules.MaxNumberOfKeyModules;
            device.SupportedKeyModules = modules.SupportedKeyModules;
            m_Store.Devices.Save(device);
            return string.Format("type = {0}\nname = {1}\nuser = {2}\nnumber = {3}\n", device.PhoneID, device.DeviceName, device.Name, device.Number);
        }
    }
}
