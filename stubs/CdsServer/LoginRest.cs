// Stand-in for the configuration server's login REST (https://localhost:<LoginPort>/ippbx/client/v1.0/login/):
// tokens for user and password, their refresh, a password change, the password reset and the
// tenant info, against the stand-in's stored accounts. It serves https as the server does, with a
// self-signed certificate for localhost made with openssl (Mono's HttpListener takes a port's
// certificate from ~/.mono/httplistener/<port>.cer and <port>.pvk).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CdsServer
{
    public partial class LoginRest
    {
        private const string BasePath = "/ippbx/client/v1.0/login/";
        private readonly CdsStore m_Store;
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly Dictionary<string, Tuple<int, DateTime>> m_ResetTokens = new Dictionary<string, Tuple<int, DateTime>>();
        private readonly string m_Prefix;
        private readonly int m_Port;
        private Thread m_Thread;

        public LoginRest(CdsStore store, int port)
        {
            m_Store = store;
            m_Prefix = string.Format("https://localhost:{0}{1}", port, BasePath);
            m_Port = port;
            m_Store.InstallCertificate(MakeCertificate(port), "Login REST");
            m_Listener.Prefixes.Add(m_Prefix);
            // The clients address the server by its IP address (IpPbx.CDSAddress).
            m_Listener.Prefixes.Add(string.Format("https://127.0.0.1:{0}{1}", port, BasePath));
        }

        /// <summary>
        /// The stand-in's self-signed certificate for localhost (made once with openssl, again while Mono's TLS
        /// refuses its key), put where Mono's HttpListener looks for the port's one; the certificate's file.
        /// </summary>
        private static string MakeCertificate(int port)
        {
            string directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener");
            string cer = Path.Combine(directory, "cdsserver.cer"), pvk = Path.Combine(directory, "cdsserver.pvk");
            Directory.CreateDirectory(directory);
            while (!File.Exists(cer) || !File.Exists(pvk) || !MonoTakes(pvk))
            {
                string pem = Path.Combine(directory, "cdsserver.key.pem");
                OpenSsl(string.Format("req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=localhost -keyout \"{0}\" -outform DER -out \"{1}\"", pem, cer));
                OpenSsl(string.Format("rsa -in \"{0}\" -outform PVK -pvk-none -out \"{1}\"", pem, pvk));
                File.Delete(pem);
            }
            File.Copy(cer, Path.Combine(directory, port + ".cer"), true);
            File.Copy(pvk, Path.Combine(directory, port + ".pvk"), true);
            return cer;
        }

        /// <summary>
        /// Whether Mono's TLS takes the key: it writes each private value (primes, CRT values, private exponent;
        /// little-endian after the PVK and blob headers) at its full length as DER, so one that begins with a
        /// zero byte followed by a byte below 0x80 is refused.
        /// </summary>
        private static bool MonoTakes(string pvk)
        {
            byte[] key = File.ReadAllBytes(pvk);
            int length = BitConverter.ToInt32(key, 36) / 8, offset = 44 + length;
            foreach (int size in new[] { length / 2, length / 2, length / 2, length / 2, length / 2, length })
            {
                offset += size;
                if (key[offset - 1] == 0 && key[offset - 2] < 0x80)
                    return false;
            }
            return true;
        }

        private static void OpenSsl(string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo("openssl", arguments) { UseShellExecute = false, RedirectStandardError = true }))
            {
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("openssl " + arguments + ": " + error);
            }
        }

        public void Start()
        {
            m_Listener.Start();
            m_Thread = new Thread(Run) { IsBackground = true, Name = "CdsServer login REST" };
            m_Thread.Start();
        }

        public void Stop()
        {
            m_Listener.Close();
            RemovePortCertificate(m_Port);
        }

        private void Run()
        {
            Serve(m_Listener, context => ThreadPool.QueueUserWorkItem(_ => Answer(context)));
        }

        /// <summary>Hands each request the listener takes to answer, until the listener is closed (the stand-in's other HTTP listeners too).</summary>
        internal static void Serve(HttpListener listener, Action<HttpListenerContext> answer)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            JObject body = new JObject();
            try
            {
                string action = context.Request.Url.AbsolutePath.Substring(BasePath.Length).ToLowerInvariant();
                if (context.Request.HasEntityBody)
                    using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        body = JObject.Parse(reader.ReadToEnd());
                object result = Dispatch(action, body, context.Request, response);
                if (result != null)
                    Write(response, 200, "OK", result);
            }
            catch (CdsFault fault)
            {
                // A refused login: 401, or 403 with the reason the client reads (UserLocked, PasswordExpired,
                // with whether the user's password policy applies to the new one).
                if (fault.ErrorCode == (int)TorroTia.Exceptions.SSecurityAccessException.AccessErr.g_ERROR_USER_ACCOUNT_LOCKED)
                    Write(response, 403, "UserLocked", null);
                else if (fault.ErrorCode == (int)TorroTia.Exceptions.SSecurityAccessException.AccessErr.g_ERROR_PASSWORD_MUST_BE_CHANGED)
                    Write(response, 403, "PasswordExpired", new { PasswordPolicyEnabled = m_Store.Users.Get(m_Store.FindAccount((string)body["UserName"]).UserId).m_PasswordPolicyEnabled != 0 });
                else
                    Write(response, 401, "InvalidCredentials", fault.Message);
            }
            catch (Exception ex)
            {
                Write(response, 400, "BadRequest", ex.Message);
            }
        }

        private object Dispatch(string action, JObject body, HttpListenerRequest request, HttpListenerResponse response)
        {
            switch (action)
            {
                case "acquiretoken":
                    return m_Store.IssueTokens(m_Store.CheckPassword((string)body["UserName"], (string)body["Password"]));
                case "refresh":
                    CdsStore.Account account = m_Store.UseRefreshToken((string)body["RefreshToken"]);
                    if (account == null)
                        throw CdsFault.AccessDenied("Unknown refresh token.");
                    return m_Store.IssueTokens(account);
                case "credentials":
                    CdsStore.Account changed = m_Store.CheckPassword((string)(body["UserName"] ?? body["Username"]), (string)(body["OldPassword"] ?? body["Password"]), true);
                    changed.Password = (string)body["NewPassword"];
                    changed.PasswordExpired = false;
                    return new JObject();
                case "tenantinfo":
                    CdsStore.Account user = m_Store.FindAccount(request.QueryString["organizationalAccount"] ?? string.Empty);
                    if (user == null)
                    {
                        Write(response, 404, "NotFound", null);
                        return null;
                    }
                    return new JObject { ["TenantDomain"] = m_Store.Settings.TenantDomain, ["TenantName"] = m_Store.Settings.TenantDomain, ["UserId"] = user.UserId };
                case "systemhealth":
                    return SystemHealth();
                case "passwordreset/request":
                    return RequestReset((string)body["UserEmailAddress"]);
                case "passwordreset/validate":
                    return new UserPasswordResetTokenValidationResult { ResultType = CheckResetToken((string)body["ResetToken"]) };
                case "passwordreset/set":
                    return SetPassword((string)body["ResetToken"], (string)body["NewPassword"]);
                default:
                    Write(response, 404, "NotFound", "The configuration server stand-in does not serve " + action + ".");
                    return null;
            }
        }

        /// <summary>
        /// A reset token for the account of a user with this e-mail address. The stand-in mails
        /// nothing: the recovery link with the token comes back in the answer.
        /// </summary>
        private UserPasswordResetRequestResult RequestReset(string email)
        {
            TorveRia.WSUser.TUserEnum.TUserEntry user = m_Store.Users.Where(u => !string.IsNullOrEmpty(email) && string.Equals(u.m_EMailAddr, email, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            if (user == null || m_Store.FindAccount(user.m_UserID) == null)
                return new UserPasswordResetRequestResult { Result = PasswordResetRequestResultType.NotFound };
            string token = Guid.NewGuid().ToString("N");
            lock (m_ResetTokens)
                m_ResetTokens[token] = Tuple.Create(user.m_UserID, DateTime.UtcNow.AddHours(1));
            return new UserPasswordResetRequestResult { Result = PasswordResetRequestResultType.Success, PasswordRecoveryLink = m_Prefix + "passwordreset?token=" + token };
        }

        private PasswordResetRequestTokenValidationResultType CheckResetToken(string token)
        {
            Tuple<int, DateTime> entry;
            lock (m_ResetTokens)
                if (token == null || !m_ResetTokens.TryGetValue(token, out entry))
                    return PasswordResetRequestTokenValidationResultType.NotFound;
            return entry.Item2 < DateTime.UtcNow ? PasswordResetRequestTokenValidationResultType.OutDated : PasswordResetRequestTokenValidationResultType.Success;
        }

        private UserPasswordResetWithTokenResult SetPassword(string token, string newPassword)
        {
            PasswordResetRequestTokenValidationResultType valid = CheckResetToken(token);
            if (valid != PasswordResetRequestTokenValidationResultType.Success)
                return new UserPasswordResetWithTokenResult { TokenValidationResult = valid, Result = UserPasswordResetWithTokenResultType.TokenInvalid };
            Tuple<int, DateTime> entry;
            lock (m_ResetTokens)
            {
                entry = m_ResetTokens[token];
                m_ResetTokens.Remove(token);
            }
            CdsStore.Account account = m_Store.FindAccount(entry.Item1);
            account.Password = newPassword;
            account.PasswordExpired = false;
            return new UserPasswordResetWithTokenResult { TokenValidationResult = valid, Result = UserPasswordResetWithTokenResultType.Success };
        }

        private static void Write(HttpListenerResponse response, int status, string reason, object body)
        {
            response.StatusCode = status;
            response.StatusDescription = reason;
            byte[] data = Encoding.UTF8.GetBytes(body == null ? string.Empty : JsonConvert.SerializeObject(body));
            response.ContentType = "application/json";
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
            response.Close();
        }
    }
}
