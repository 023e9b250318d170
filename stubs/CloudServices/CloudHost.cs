// Stand-in for the outside services the REST API reaches through its clients (032): the cloud
// backend's API (tenant info, login with one or two factors, token refresh, password change,
// tenant token, tenant switch list, key-value session store), the firmware information service (the firmware of a version
// id) and the redirect provisioning service (register, update, unregister phones), each at its
// own base address from CloudServices.exe.config, answered from the in-memory CloudStore. Errors
// of the cloud API come back as its error document (ErrorCode, Message).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using CdsServer;
using IpPbx.Rest.CommonServices.PowerCloudApiService;
using IpPbx.Rest.CommonServices.RedirectProvisioningService.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AccessErr = TorroTia.Exceptions.SSecurityAccessException.AccessErr;

namespace CloudServices
{
    public sealed class CloudHost : IDisposable
    {
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly Uri m_CloudApi, m_FirmwareInfo, m_RedirectProvisioning;

        public CloudHost(CloudSettings settings, CdsSettings accounts)
        {
            Store = new CloudStore(settings, accounts);
            m_CloudApi = new Uri(settings.CloudApiUrl);
            m_FirmwareInfo = new Uri(settings.FirmwareInfoUrl);
            m_RedirectProvisioning = new Uri(settings.RedirectProvisioningUrl);
            foreach (Uri prefix in new[] { m_CloudApi, m_FirmwareInfo, m_RedirectProvisioning })
                m_Listener.Prefixes.Add(prefix.AbsoluteUri.EndsWith("/") ? prefix.AbsoluteUri : prefix.AbsoluteUri + "/");
        }

        public CloudStore Store { get; private set; }

        public void Start()
        {
            m_Listener.Start();
            new Thread(Run) { IsBackground = true, Name = "CloudServices" }.Start();
        }

        public void Dispose()
        {
            m_Listener.Close();
        }

        private void Run()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        /// <summary>The path below a service's base address, or null when the request is not for it.</summary>
        private static string Below(Uri service, Uri request)
        {
            string basePath = service.AbsolutePath.TrimEnd('/') + "/";
            return service.Port == request.Port && request.AbsolutePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase)
                ? request.AbsolutePath.Substring(basePath.Length).ToLowerInvariant() : null;
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            try
            {
                JToken body = null;
                if (request.HasEntityBody)
                    using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                        body = JToken.Parse(reader.ReadToEnd());
                string path;
                if ((path = Below(m_RedirectProvisioning, request.Url)) != null && request.HttpMethod == "POST" && path.StartsWith("redirect/"))
                    Write(context, 200, Store.Redirect(path.Substring("redirect/".Length), body.ToObject<DevicesRegistrationInfo>()));
                else if ((path = Below(m_FirmwareInfo, request.Url)) != null && request.HttpMethod == "GET")
                    Firmware(context, path.Split('/'));
                else if ((path = Below(m_CloudApi, request.Url)) != null)
                    CloudApi(context, request.HttpMethod + " " + path, body);
                else
                    Error(context, 404, PowerCloudManagementApiErrorCode.EntityNotFound, "The cloud services stand-in does not serve " + request.Url.AbsolutePath + ".");
            }
            catch (CdsFault fault)
            {
                // A refused login or token, as the cloud API tells them.
                if (fault.ErrorCode == (int)AccessErr.g_ERROR_USER_ACCOUNT_LOCKED)
                    Error(context, 403, PowerCloudManagementApiErrorCode.UserLocked, fault.Message);
                else if (fault.ErrorCode == (int)AccessErr.g_ERROR_PASSWORD_MUST_BE_CHANGED)
                    Error(context, 403, PowerCloudManagementApiErrorCode.UserNeedsToChangePassword, fault.Message);
                else
                    Error(context, 401, PowerCloudManagementApiErrorCode.InvalidCredentials, fault.Message);
            }
            catch (Exception ex)
            {
                Error(context, 400, PowerCloudManagementApiErrorCode.InvalidEntity, ex.Message);
            }
        }

        /// <summary>The firmware listed under the version id, by the installation's controller (FirmwareCpe or FirmwareVelvodexOn).</summary>
        private void Firmware(HttpListenerContext context, string[] path)
        {
            if (path.Length == 2 && (path[0] == "firmwarecpe" || path[0] == "firmwarevelvodexon") && path[1] == Store.Settings.FirmwareVersionId.ToLowerInvariant())
                Write(context, 200, Store.Firmwares);
            else
                Write(context, 404, null);
        }

        private void CloudApi(HttpListenerContext context, string call, JToken body)
        {
            CdsStore accounts = Store.Accounts;
            string[] path = call.Split(' ')[1].Split('/');
            if (call.StartsWith("GET tenantinfo/"))
            {
                CdsStore.Account account = accounts.FindAccount(Uri.UnescapeDataString(context.Request.Url.AbsolutePath.Split('/').Last()));
                if (account == null)
                    Error(context, 404, PowerCloudManagementApiErrorCode.TenantNotFound, "No tenant has this user.");
                else
                    Write(context, 200, Store.TenantInfo(account));
            }
            else if (call == "POST login" || call == "POST loginfirstfactor")
            {
                int? tenantId = (int?)Value(body, "targetTenantId");
                if (tenantId != null && tenantId != Store.Settings.TenantId)
                    Error(context, 404, PowerCloudManagementApiErrorCode.TenantNotFound, "Unknown tenant " + tenantId + ".");
                else
                {
                    CdsStore.Account account = accounts.CheckPassword((string)Value(body, "upn"), (string)Value(body, "password"));
                    Write(context, 200, call == "POST login" ? (object)accounts.IssueTokens(account) : Store.FirstFactor(account));
                }
            }
            else if (call == "POST logintwofactors")
                Write(context, 200, accounts.IssueTokens(Store.SecondFactor((string)Value(body, "firstFactor"), (string)Value(body, "secondFactor"))));
            else if (call == "POST refreshtoken")
            {
                CdsStore.Account account = accounts.UseRefreshToken((string)body);
                if (account == null)
                    throw CdsFault.AccessDenied("Unknown refresh token.");
                Write(context, 200, accounts.IssueTokens(account));
            }
            else if (call == "PUT password")
            {
                PowerCloudCredentialChange change = body.ToObject<PowerCloudCredentialChange>();
                CdsStore.Account account = accounts.CheckPassword(change.Upn, change.OldPassword, true);
                account.Password = change.NewPassword;
                account.PasswordExpired = false;
                Write(context, 200, new JObject());
            }
            else if (call.StartsWith("GET tenanttoken/"))
            {
                CdsStore.Account account = Caller(context);
                if (path[1] != Store.Settings.TenantId.ToString())
                    Error(context, 404, PowerCloudManagementApiErrorCode.TenantNotFound, "Unknown tenant " + path[1] + ".");
                else
                    Write(context, 200, accounts.IssueTokens(account));
            }
            else if (call.StartsWith("GET resellers/") && path.Length == 3 && path[2] == "tenantswitchinfo")
            {
                CdsStore.Account account = Caller(context);
                if (int.Parse(path[1]) != Store.Settings.ResellerId)
                    Error(context, 404, PowerCloudManagementApiErrorCode.ResellerNotFound, "Unknown reseller " + path[1] + ".");
                else
                    Write(context, 200, Store.TenantSwitchInfo(int.Parse(path[1]), account));
            }
            else if (call == "GET kvsessionstore")
            {
                PowerCloudKvSessionInfo session;
                lock (Store.Sessions)
                    Store.Sessions.TryGetValue(context.Request.QueryString["session"] + "/" + context.Request.QueryString["tenantId"], out session);
                if (session == null)
                    Error(context, 404, PowerCloudManagementApiErrorCode.EntityNotFound, "No such session.");
                else
                    Write(context, 200, session);
            }
            else if (call == "POST kvsessionstore")
            {
                PowerCloudKvSessionInfo session = body.ToObject<PowerCloudKvSessionInfo>();
                lock (Store.Sessions)
                    Store.Sessions[session.Session + "/" + session.TargetTenantId] = session;
                Write(context, 200, null);
            }
            else
                Error(context, 404, PowerCloudManagementApiErrorCode.EntityNotFound, "The cloud API stand-in does not serve " + call + ".");
        }

        /// <summary>The account of the call's bearer token; else an access fault.</summary>
        private CdsStore.Account Caller(HttpListenerContext context)
        {
            string header = context.Request.Headers["Authorization"] ?? string.Empty;
            return Store.Accounts.CheckAccessToken(header.StartsWith("bearer ", StringComparison.OrdinalIgnoreCase) ? header.Substring(7) : null);
        }

        /// <summary>A member of a JSON body, whatever the case of its name.</summary>
        private static JToken Value(JToken body, string name)
        {
            return body is JObject ? ((JObject)body).GetValue(name, StringComparison.OrdinalIgnoreCase) : null;
        }

        private static void Error(HttpListenerContext context, int status, PowerCloudManagementApiErrorCode code, string message)
        {
            Write(context, status, new PowerCloudExceptionDocument(message, code));
        }

        private static void Write(HttpListenerContext context, int status, object body)
        {
            HttpListenerResponse response = context.Response;
            response.StatusCode = status;
            byte[] data = Encoding.UTF8.GetBytes(body == null ? string.Empty : JsonConvert.SerializeObject(body));
            if (body != null)
                response.ContentType = "application/json";
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
            response.Close();
        }
    }
}
