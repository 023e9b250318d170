// Stand-in for the configuration server: what a user's edit page reaches through the REST API
// (members of the service handlers in Services.cs). A welcome mail is recorded as sent, to the user's
// mail address; a client certificate for the remote connector is made with openssl (self-signed for the
// user's name, its key in a PKCS#12 file protected by the password given), and its thumbprint is stored
// with the user. The add-on features are the
// licence's: there is no licence here, so none is possible or assigned and assigning one is refused.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace CdsServer
{
    public partial class CdsStore
    {
        /// <summary>A welcome mail the server sent: to whom, for which user.</summary>
        public class SentMail
        {
            public int UserId;
            public string To;
        }

        /// <summary>The welcome mails sent, in order.</summary>
        public readonly List<SentMail> SentWelcomeMails = new List<SentMail>();
    }

    public partial class AdminService
    {
        /// <summary>Sends each user the welcome mail (recorded as sent); a user not stored is a fault.</summary>
        public void SendWelcomeMail(int[] userIds)
        {
            foreach (int userId in userIds)
            {
                string to = m_Store.Users.Get(userId).m_EMailAddr;
                lock (m_Store.SentWelcomeMails)
                    m_Store.SentWelcomeMails.Add(new CdsStore.SentMail { UserId = userId, To = to });
            }
        }

        /// <summary>Makes the user's client certificate: stored with the user (its thumbprint) and as a PKCS#12 file protected by the password.</summary>
        public bool CreateClientCertificate(int UserID, string Password)
        {
            TorveRia.WSUser.TUserEnum.TUserEntry user = m_Store.Users.Get(UserID);
            string directory = Path.Combine(Path.GetTempPath(), "cdsserver-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            try
            {
                string key = Path.Combine(directory, "key.pem"), cer = Path.Combine(directory, "client.pem"), pfx = Path.Combine(directory, "client.pfx");
                OpenSsl(null, string.Format("req -x509 -newkey rsa:2048 -nodes -days 3650 -subj \"/CN={0}\" -keyout \"{1}\" -out \"{2}\"", user.m_Name.Replace("\"", ""), key, cer));
                OpenSsl(Password ?? string.Empty, string.Format("pkcs12 -export -inkey \"{0}\" -in \"{1}\" -passout env:CDS_CERTIFICATE_PASSWORD -out \"{2}\"", key, cer, pfx));
                user.m_CertificateThumbprint = new X509Certificate2(File.ReadAllBytes(cer)).Thumbprint;
                user.m_CertificateThumbprint_Is_Null = false;
                m_Store.Users.Save(user);
                m_Store.SetUserItem(UserID, "ClientCertificate", File.ReadAllBytes(pfx));
                return true;
            }
            finally
            {
                Directory.Delete(directory, true);
            }
        }

        /// <summary>Runs openssl; the password, when given, in its environment as CDS_CERTIFICATE_PASSWORD.</summary>
        private static void OpenSsl(string password, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("openssl", arguments) { UseShellExecute = false, RedirectStandardError = true };
            if (password != null)
                start.EnvironmentVariables["CDS_CERTIFICATE_PASSWORD"] = password;
            using (Process process = Process.Start(start))
            {
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("openssl " + arguments + ": " + error);
            }
        }
    }

    public partial class UserService
    {
        /// <summary>The add-on features the licence offers the user: none, there being no licence.</summary>
        public TorroTia.Config.Feature[] GetPossibleAddOnFeaturesForUser(int userId)
        {
            m_Store.Users.Get(userId);
            return new TorroTia.Config.Feature[0];
        }

        /// <summary>The add-on features the user holds: none, as none can be assigned.</summary>
        public TorroTia.Config.Feature[] GetCurrentAddOnFeaturesForUser(int userId)
        {
            m_Store.Users.Get(userId);
            return new TorroTia.Config.Feature[0];
        }

        /// <summary>Refused: the feature is not licensed.</summary>
        public bool AssignAddOnFeaturesForUser(int userId, Guid featureId)
        {
            m_Store.Users.Get(userId);
            throw new CdsFault("SLicenseException", string.Format("The add-on feature {0} is not licensed.", featureId));
        }

        /// <summary>None of the features is held by the user, so none is given back.</summary>
        public int RetainAddOnFeaturesForUser(int userId, Guid[] featureIds)
        {
            m_Store.Users.Get(userId);
            return 0;
        }
    }
}
