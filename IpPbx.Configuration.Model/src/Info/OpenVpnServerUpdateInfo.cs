/*
 * Reports an OpenVPN server update: success flag, server certificate thumbprint and revocation
 * list count.
 */
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.Info
{
    public class OpenVpnServerUpdateInfo
    {
        public bool Success { get; set; }
        public string ServerCertThumbprint { get; set; }
        public int RevocationListCount { get; set; }

        /// <summary>
        /// Builds a failed result whose thumbprint is empty text rather than null;
        /// RevocationListCount stays 0.
        /// </summary>
        public static OpenVpnServerUpdateInfo FalseResult()
        {
            return new OpenVpnServerUpdateInfo
            {
                Success = false,
                ServerCertThumbprint = string.Empty
            };
        }
    }
}
