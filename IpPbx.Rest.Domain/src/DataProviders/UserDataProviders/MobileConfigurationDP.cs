/*
 * Builds the text for a mobile client QR code. It fills a caller-supplied format template with the
 * URL-escaped username, the PBX server address for this installation type, and the remote
 * connector authentication host and port if one is set.
 */
using System;
using System.Web;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Proxies.Dcf;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IMobileConfigurationDP : IDataProvider
    {
        string GetQrCodeContent(string username, string urlTemplate);
    }

    public class MobileConfigurationDP : DataProvider, IMobileConfigurationDP
    {
        public MobileConfigurationDP(DataProviderContext dataProviderContext) : base(dataProviderContext)
        {
        }

        public string GetQrCodeContent(string username, string urlTemplate)
        {
            var remoteConnectorConfig = libManager.GetGlobalConfigEnum().GetRemoteConnectorConfig();

            string serverAddress;
            // On this installation type only the host part of the provisioning URL is used, with
            // no scheme, port or path. An empty or missing URL gives an empty address.
            if (DataProviderContext.libManager.GetInstallationType() == InstallationType.VelvodexOn)
            {
                var provUrl = DcfFacade.GetProvisioningUrl();
                serverAddress = !string.IsNullOrEmpty(provUrl) ? new Uri(provUrl).Host : string.Empty;
            }
            else
            {
                serverAddress = DcfFacade.GetServerAddress();
            }

            // The host:port pair is added only when the remote connector is enabled and has an
            // authentication host. Otherwise the third placeholder is filled with an empty string.
            var remoteConnectorHostAndPort = remoteConnectorConfig.Enabled &&
                                             !string.IsNullOrEmpty(remoteConnectorConfig.AuthenticationEndpoint.Host)
                ? $"{remoteConnectorConfig.AuthenticationEndpoint.Host}:{remoteConnectorConfig.AuthenticationEndpoint.Port}"
                : string.Empty;

            // The template is expected to hold placeholders {0}, {1} and {2}. The username is
            // escaped with EscapeDataString, so a space becomes %20. The other two values use
            // UrlEncode, so a space becomes +.
            return string.Format(urlTemplate,
                Uri.EscapeDataString(username),
                HttpUtility.UrlEncode(serverAddress, System.Text.Encoding.GetEncoding("utf-8")),
                HttpUtility.UrlEncode(remoteConnectorHostAndPort, System.Text.Encoding.GetEncoding("utf-8")));
        }
    }
}
