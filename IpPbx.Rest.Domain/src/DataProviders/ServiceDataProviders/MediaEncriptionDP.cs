/*
 * Reads and stores the server-wide media encryption type in the global configuration. Each method
 * fetches the current global config object, and the setter changes only that field before calling
 * Update.
 */
using TorveRia.Proxies.GlobalConfig;
using IpPbx.Rest.Domain.ServiceProviderDomain;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{

    internal class MediaEncriptionDP : DataProvider, IMediaEncriptionDP
    {

        public MediaEncriptionDP(DataProviderContext dpc) : base(dpc)
        {
        }


        public MediaEncryptionSettings GetMediaEncryptionSettings()
        {
            GlobalConfigEntry globalConfigEntry = libManager.GetGlobalConfigEnum().GetCurrentObject();
            // The cast maps by underlying number, so a value keeps its meaning only where both
            // enums use the same numbers.
            var mediaEncriptionSettings = new MediaEncryptionSettings
            {
                MediaEncryptionTypeEnum = (IpPbx.Rest.Domain.ServiceProviderDomain.MediaEncryptionType)(globalConfigEntry.MediaEncryptionType)
            };
            return mediaEncriptionSettings;
        }

        public void SetMediaEncryptionSettings(MediaEncryptionSettings mediaEncryptionSettings)
        {
            GlobalConfigEntry globalConfigEntry = libManager.GetGlobalConfigEnum().GetCurrentObject();
            // A null MediaEncryptionTypeEnum makes Value throw here, before anything is saved.
            globalConfigEntry.MediaEncryptionType = (TorveRia.Proxies.GlobalConfig.ServerMediaEncryptionType)(mediaEncryptionSettings.MediaEncryptionTypeEnum.Value);
            libManager.GetGlobalConfigEnum().Update();
        }
    }
} // end namespace
