/*
 * Maps the media encryption type between the global configuration record and the domain settings
 * object, reading a read-only entry and writing through the current object, which Update then
 * saves.
 */
using System;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Proxies.GlobalConfig;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    using IpPbx.Configuration.Model.Info;

    using TorveRia.Proxies.Admin;

    internal class MediaEncriptionDP : DataProvider, IMediaEncriptionDP
    {
        public MediaEncriptionDP(DataProviderContext dpc) : base(dpc)
        { }

        public MediaEncryptionSettings GetMediaEncryptionSettings()
        {
            var globalconfigentry = libManager.GetGlobalConfigEnum().GetGlobalConfigReadOnlyEntry();
            // Conversion goes by numeric value, not by name; an unlisted number becomes an
            // undefined enum value rather than an error.
            return new MediaEncryptionSettings() { MediaEncryptionTypeEnum = (MediaEncryptionType)Enum.ToObject(typeof(MediaEncryptionType), globalconfigentry.MediaEncryptionType) };
        }

        public void SetMediaEncryptionSettings(MediaEncryptionSettings mediaEncryptionSettings)
        {
            var globalconfigentry = libManager.GetGlobalConfigEnum().GetCurrentObject();
            // The value passes through byte before the server enum cast, so both enums must share
            // the same numbering.
            globalconfigentry.MediaEncryptionType = (TorveRia.Proxies.GlobalConfig.ServerMediaEncryptionType)(byte)Enum.ToObject(typeof(IpPbx.Configuration.Model.Entities.MediaEncryptionType), mediaEncryptionSettings.MediaEncryptionTypeEnum.Value);
            globalconfigentry.Update(true);
        }
    }
}
