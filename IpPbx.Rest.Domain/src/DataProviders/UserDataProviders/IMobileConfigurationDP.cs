/*
 * Builds a QR code content string for a username from a URL template.
 */
namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IMobileConfigurationDP
    {
        string GetQrCodeContent(string username, string urlTemplate);
    }
}
