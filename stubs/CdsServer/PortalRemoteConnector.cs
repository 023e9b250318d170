// Stand-in for the configuration server: the remote connector's certificates that the portal's
// user popup reads through the REST API (tenant/remoteConnector/{UserId}); members of the
// AdminService handler in Services.cs. The stand-in holds no certificates.
using IpPbx.Configuration.Model.Info;

namespace CdsServer
{
    public partial class AdminService
    {
        /// <summary>No client certificate is stored for the user, so there is no thumbprint.</summary>
        public bool GetThumbprint(out string Thumbprint, out bool CertificateAvailable, int UserID)
        {
            m_Store.Users.Get(UserID);
            Thumbprint = string.Empty;
            CertificateAvailable = false;
            return false;
        }

        /// <summary>No root, server or client certificate is stored.</summary>
        public RemoteConnectorCertificateInfo GetRemoteConnectorCertificateInfo() { return new RemoteConnectorCertificateInfo(); }
    }
}
