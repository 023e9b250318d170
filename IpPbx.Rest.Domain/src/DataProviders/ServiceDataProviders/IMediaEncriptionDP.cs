/*
 * Reads the media encryption settings and replaces them as one whole object.
 */
using IpPbx.Rest.Domain.ServiceProviderDomain;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
    public interface IMediaEncriptionDP
    {
        MediaEncryptionSettings GetMediaEncryptionSettings();
        void SetMediaEncryptionSettings(MediaEncryptionSettings mediaEncryptionSettings);
    }
}
