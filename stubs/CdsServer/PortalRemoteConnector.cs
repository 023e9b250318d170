// Stand-in for the configuration server: the remote connector's certificates that the portal's
// user popup reads through the REST API (tenant/remoteConnector/{UserId}); members of the
// AdminService handler in Services.cs. The remote connector's root and server certificate are the
// stand-in's own (CdsStore.InstallCertificate); a user's client certificate is the thumbprint
// stored with the user.
using System.Linq;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;

namespace CdsServer
{
    public partial class AdminService
    {
        /// <summary>The thumbprint of the user's client certificate (empty when the user has none); a user not stored is a fault.</summary>
        public bool GetThumbprint(out string Thumbprint, out bool CertificateAvailable, int UserID)
        {
            Thumbprint = m_Store.Users.Get(UserID).m_CertificateThumbprint ?? string.Empty;
            CertificateAvailable = Thumbprint.Length > 0;
            return true;
        }

        /// <summary>
        /// Which of the remote connector's certificates are stored, the users' client certificates among them,
        /// the server certificate's expiry, and whether the stored remote connector config has the system manage
        /// the certificates' security.
        /// </summary>
        public RemoteConnectorCertificateInfo GetRemoteConnectorCertificateInfo()
        {
            ScstCertificateInfo server = m_Store.Item<ScstCertificateInfo>("CDS/RemoteConnector/ServerCertificate");
            RemoteConnectorConfig config = m_Store.Item<RemoteConnectorConfig>("CDS/RemoteConnector");
            int clientCertificates = m_Store.Users.Where(u => !string.IsNullOrEmpty(u.m_CertificateThumbprint)).Length;
            return new RemoteConnectorCertificateInfo
            {
                RootCert = m_Store.Item<ScstCertificateInfo>("CDS/RemoteConnector/RootCertificate") != null,
                ServerCert = server != null,
                ServerCertExpirationDate = server != null ? server.ValidUntil.DateTime : (System.DateTime?)null,
                ClientCert = clientCertificates > 0,
                NumberUserClientCerts = clientCertificates,
                ManagedCertificateSecurity = config != null && config.SystemManagedCertificateSecurity
            };
        }
    }
}
