/*
 * Reads and writes a user's phone-client settings as a BlobUserSettings wrapped around the
 * facade's raw config data. A change is a read with GetBlobUserSettings, an edit, then
 * UpdateUserSettings with the same user id.
 */
using IpPbx.Rest.Domain.Infrastructure;
using TorveRia.Proxies.PhoneClient;

namespace IpPbx.Rest.Domain.Extensions
{
    public static class PhoneClientFacadeExtensions
    {
        public static BlobUserSettings GetBlobUserSettings(this PhoneClientFacade facade, int userId)
        {
            return new BlobUserSettings(facade.GetUserConfigData(userId));
        }

        public static void UpdateUserSettings(this PhoneClientFacade facade, int userId, BlobUserSettings userSettings)
        {
            facade.SetUserConfigData(userId, userSettings.GetBlob());
        }
    }
}
