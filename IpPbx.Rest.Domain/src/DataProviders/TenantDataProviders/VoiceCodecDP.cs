/*
 * Maps the tenant's default voice codec flags (G.711 u-law and A-law, G.722, T.38, transparent
 * mode) between the global config entry and a VoiceCodecConfiguration.
 */
namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders;

using IpPbx.Rest.Domain.TenantDomain;

internal class VoiceCodecDP : DataProvider, IVoiceCodecDP
{
    public VoiceCodecDP (DataProviderContext dpc) : base (dpc)
    {
    }

    public VoiceCodecConfiguration GetVoiceCodecConfiguration ()
    {
        var globalConfig = libManager.GetGlobalConfigEntry ();
        return new VoiceCodecConfiguration
        {
            AllowG711u = globalConfig.Default_CodecG711,
            AllowG722 = globalConfig.Default_CodecG722,
            AllowT38 = globalConfig.Default_CodecT38,
            AllowG711a = globalConfig.Default_CodecG711_A_law,
            TransparentModeEnabled = globalConfig.Default_CodecTransparentMode
        };
    }

    public void SetVoiceCodecConfiguration (VoiceCodecConfiguration codecConfiguration)
    {
        var config = libManager.GetGlobalConfigEntry ();

        config.Default_CodecG711 = codecConfiguration.AllowG711u;
        config.Default_CodecG711_A_law = codecConfiguration.AllowG711a;
        config.Default_CodecG722 = codecConfiguration.AllowG722;
        config.Default_CodecT38 = codecConfiguration.AllowT38;
        config.Default_CodecTransparentMode = codecConfiguration.TransparentModeEnabled;

        // All five flags are copied onto the fetched entry first, and a single Update then stores
        // them together.
        config.Update (true);
    }
}
