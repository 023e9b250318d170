/*
 * Reads and writes the MediaEncryptionSettings object as a whole through a matching get and set
 * pair.
 */
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IMediaEncriptionDP
    {
        MediaEncryptionSettings GetMediaEncryptionSettings();

        void SetMediaEncryptionSettings(MediaEncryptionSettings mediaEncryptionSettings);
    }
}
