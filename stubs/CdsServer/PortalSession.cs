// Stand-in for the configuration server: what the portal's service layer reads through the REST
// API beside the login itself (users/currentuser/roles, tenant/scstConfiguration and
// tenant/scstCertificate at login, tenant/internalnumbers); members of the AdminService handler
// in Services.cs. The server's TLS configuration and certificate are the stand-in's own
// certificate, which the store holds from the start (CdsStore.InstallCertificate).
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using IpPbx.Configuration.Model.Entities;
using TorveRia.WSAdminFacade;

namespace CdsServer
{
    public partial class AdminService
    {
        /// <summary>
        /// As HasRole answers: an administrator account holds every role, any other account its own
        /// data only (UserSelf); the profile is the name of the user's administration profile.
        /// </summary>
        public UserApiRoles GetRoles(int userId)
        {
            TorveRia.WSUser.TUserEnum.TUserEntry user = m_Store.Users.Get(userId);
            CdsStore.Account account = m_Store.FindAccount(userId);
            bool isAdmin = account != null && account.IsAdmin;
            return new UserApiRoles
            {
                IsAdmin = isAdmin,
                ApiRoles = isAdmin ? Enum.GetValues(typeof(BuildInRoles)).Cast<BuildInRoles>().Where(r => r != BuildInRoles.MaxValue).ToArray() : new[] { BuildInRoles.UserSelf },
                AdministrativeProfile = m_Store.AdminProfiles.Where(p => p.m_AdminProfileID == user.m_AdminProfileID).Select(p => p.m_Name).FirstOrDefault()
            };
        }

        /// <summary>The stored TLS configuration of that name (null when none is stored under it).</summary>
        public ScstConfiguration GetScstConfiguration(string name) { return m_Store.Item<ScstConfiguration>("CDS/Scst/" + name); }

        /// <summary>The stored description of the certificate of the TLS configuration of that name (null when none).</summary>
        public ScstCertificateInfo GetScstCertificateInfo(string name) { return m_Store.Item<ScstCertificateInfo>("CDS/Scst/" + name + "/Certificate"); }

        /// <summary>Each stored internal number with its owner (a user or a group).</summary>
        public IpPbx.Configuration.Model.Info.InternalNumberInfo[] GetInternalNumberInfos()
        {
            return m_Store.InternalNumbers.Where(n => true).Select(n => new IpPbx.Configuration.Model.Info.InternalNumberInfo
            {
                InternalNumberId = n.m_InternalNumberID,
                InternalNumber = n.m_Number,
                IsGroup = n.m_GroupID > 0,
                Hide = n.m_Hide,
                PrincipalId = n.m_GroupID > 0 ? n.m_GroupID : n.m_UserID,
                PrincipalName = n.m_GroupID > 0 ? m_Store.Groups.Where(g => g.m_GroupID == n.m_GroupID).Select(g => g.m_Name).FirstOrDefault()
                    : m_Store.Users.Where(u => u.m_UserID == n.m_UserID).Select(u => u.m_Name).FirstOrDefault(),
                PublicNumbers = Services.PublicNumbersOf(n).ToList()
            }).ToArray();
        }
    }

    public partial class CdsStore
    {
        /// <summary>
        /// Stores what the server holds of its certificate (a file), installed at the service named: the TLS
        /// configuration under the default name (the certificate's server name, the instance address, self-signed),
        /// the certificate's description, and the remote connector's server certificate and root (a self-signed
        /// certificate is its own root).
        /// </summary>
        public void InstallCertificate(string file, string service)
        {
            X509Certificate2 certificate = new X509Certificate2(file);
            ScstConfiguration configuration = new ScstConfiguration
            {
                ServerName = certificate.GetNameInfo(X509NameType.SimpleName, false), PublicIpAddress = Settings.InstanceAddress, LetsEncryptEmail = string.Empty,
                TlsCertificateMode = ScstCertificateMode.SelfSigned
            };
            ScstCertificateInfo info = new ScstCertificateInfo
            {
                Name = configuration.ServerName, ThumbPrint = certificate.Thumbprint, Issuer = certificate.Issuer, ValidUntil = certificate.NotAfter,
                StoreName = System.Security.Cryptography.X509Certificates.StoreName.My, StoreLocation = StoreLocation.CurrentUser, ConfigName = configuration.ConfigName
            };
            info.InstallationStates[service] = InstallationState.Installed;
            SetItem("CDS/Scst/" + configuration.ConfigName, configuration);
            SetItem("CDS/Scst/" + configuration.ConfigName + "/Certificate", info);
            SetItem("CDS/RemoteConnector/ServerCertificate", info);
            SetItem("CDS/RemoteConnector/RootCertificate", info);
        }
    }
}
