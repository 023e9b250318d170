/*
 * Handles tenant certificate work by calling the admin facade: it creates a client certificate for
 * a user, reads a user's thumbprint along with the server's remote connector certificate details,
 * and reads the configuration and certificate for the "IpPbxServer" instance. The read methods
 * turn facade results into domain types and return empty defaults when the facade returns null.
 */
using System.Collections.Generic;
using System.Linq;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public class CertificatesDP : DataProvider, ICertificatesDP
    {
        public CertificatesDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public bool CreateClientCertificate(ClientCertificateInfo remoteConnectorInfo)
        {
            // The old timeout is saved so the finally block can put it back, since the timeout is
            // state on the facade and keeping 30000 would change later calls made through it.
            var originalTimeout = AdminFacade.Timeout;

            try
            {
                AdminFacade.Timeout = 30000; // 30 seconds

                return AdminFacade.CreateClientCertificate(remoteConnectorInfo.UserId, remoteConnectorInfo.Password);
            }
            finally
            {
                AdminFacade.Timeout = originalTimeout;
            }

        }

        public RemoteConnectorInfo GetRemoteConnectorInfo(int userId)
        {
            var thumbprint = string.Empty;
            // The out argument overwrites the empty initializer, and the second out value is
            // discarded.
            AdminFacade.GetThumbprint(userId, out thumbprint, out var _);
            var info = AdminFacade.GetRemoteConnectorCertificateInfo();

            return new RemoteConnectorInfo()
            {
                CertificateThumbprint = thumbprint,
                ManagedCertificateSecurity = info.ManagedCertificateSecurity,
                ServerCertExpirationDate = info.ServerCertExpirationDate
            };
        }

        public ScstConfigurationInfo GetScstConfiguration()
        {
            var scstConfiguration = AdminFacade.GetScstConfiguration("IpPbxServer");
            
            // When no configuration exists, empty strings and SelfSigned mode are returned instead
            // of null.
            if(scstConfiguration == null)
            {
                return new ScstConfigurationInfo()
                {
                    ServerName = string.Empty,
                    PublicIpAddress = string.Empty,
                    LetsEncryptEmail = string.Empty,
                    Mode = TenantDomain.Mode.SelfSigned
                };
            }
            else
            {
                // The mode is a numeric cast, so TlsCertificateMode values must match the domain
                // Mode values.
                return new ScstConfigurationInfo()
                {
                    ServerName = scstConfiguration.ServerName,
                    Mode = (TenantDomain.Mode)scstConfiguration.TlsCertificateMode,
                    PublicIpAddress = scstConfiguration.PublicIpAddress,
                    LetsEncryptEmail = scstConfiguration.LetsEncryptEmail
                };
            }
        }

        public CertificateInfo GetScstCertificateInfo()
        {
            var scstCertificateInfo = libManager.GetAdminFacade().GetScstCertificateInfo("IpPbxServer");

            // A missing certificate gives an object with only an empty InstallationStates
            // dictionary, so callers can loop over it without a null check.
            if(scstCertificateInfo == null)
            {
                return new CertificateInfo()
                {
                    InstallationStates = new Dictionary<string, TenantDomain.InstallationState>()
                };
            }
            else
            {
                // Each installation state keeps its key and is cast by number to the domain enum.
                return new CertificateInfo()
                {
                    Name = scstCertificateInfo.Name,
                    Thumbprint = scstCertificateInfo.ThumbPrint,
                    Issuer = scstCertificateInfo.Issuer,
                    ValidUntil = scstCertificateInfo.ValidUntil,
                    InstallationStates = scstCertificateInfo.InstallationStates.ToDictionary(key => key.Key, key => (TenantDomain.InstallationState)key.Value)
                };
            }
        }
    }
}
