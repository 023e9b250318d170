/*
 * Reads and writes the VoiceCodecConfiguration object as a whole through a matching get and set
 * pair.
 */
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IVoiceCodecDP
    {
        VoiceCodecConfiguration GetVoiceCodecConfiguration();

        void SetVoiceCodecConfiguration(VoiceCodecConfiguration codecConfiguration);
    }
}
