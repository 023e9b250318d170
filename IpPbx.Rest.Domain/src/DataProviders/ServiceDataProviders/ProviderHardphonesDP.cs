/*
 * Reads and writes provider-wide hardphone provisioning settings (SNTP server, firmware URI and
 * firmware HTTPS root certificate) through the DCF facade. The certificate travels as a base64
 * string. Setting treats a null field as "leave unchanged", which allows partial updates.
 */
using System;
using TorveRia.Proxies.Dcf;
using IpPbx.Rest.Domain.ServiceProviderDomain;
using IpPbx.Rest.Domain.Infrastructure;
using System.Security.Cryptography.X509Certificates;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
    public class ProviderHardphonesDP : DataProvider, IProviderHardphonesDP
    {
        public ProviderHardphonesDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        public ProviderHardphoneSettings GetProviderHardphoneSettings()
        {
            ProviderHardphoneSettings s = new ProviderHardphoneSettings();
            DcfFacade df = libManager.GetDcfFacade();
            s.SntpServer = df.GetSntpServer();
            s.FirmwareUri = df.GetFirmwareUri();
            X509Certificate2 hc = df.GetHttpsRootCertificate();
            if (hc != null)
            {
                // The certificate is exported as PFX bytes, then base64-encoded. When the facade
                // returns none, the field is set to null.
                s.FirmwareHttpsRootCertificate = Convert.ToBase64String(hc.Export(X509ContentType.Pfx));
            }
            else
            {
                s.FirmwareHttpsRootCertificate = null;
            }
            return s;
        }

        public void SetProviderHardphoneSettings(ProviderHardphoneSettings settings)
        {
            DcfFacade df = libManager.GetDcfFacade();
            // Only null skips a field. An empty SntpServer or FirmwareUri is still passed to the
            // facade.
            if (settings.SntpServer != null)
            {
                df.SetSntpServer(settings.SntpServer);
            }
            if (settings.FirmwareUri != null)
            {
                df.SetFirmwareUri(settings.FirmwareUri);
            }
            // An empty certificate string is skipped as well as null.
            if (settings.FirmwareHttpsRootCertificate != null && settings.FirmwareHttpsRootCertificate.Length > 0)
            {
                X509Certificate2Collection c = new X509Certificate2Collection();
                // Invalid base64 throws in FromBase64String. At that point SntpServer and
                // FirmwareUri may already have been applied.
                c.Import(Convert.FromBase64String(settings.FirmwareHttpsRootCertificate));
                df.SetHttpsRootCertificate(c);
            }

        }
    }
}
