/*
 * Declares per-user call settings keyed by userId: get and set pairs for call signaling, codec
 * filter settings and media type encryption, plus read-only access to call configuration and call
 * properties.
 */
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface ICallConfigurationDP
    {
        CallSignaling GetCallSignaling(int userId);

        void SetCallSignaling(int userId, CallSignaling callSignaling);

        UserCodecFilterSettings GetUserCodecFilterSettings(int userId);

        void SetUserCodecFilterSettings(int userId, UserCodecFilterSettings userCodecFilterSettings);

        /// <summary>
        /// Media type encryption is passed as a plain int rather than as a typed object.
        /// </summary>
        int GetMediaTypeEncryption(int userId);

        void SetMediaTypeEncryption(int userId, int mediaTypeEncryption);

        CallConfiguration GetCallConfiguration(int userId);

        CallProperties GetCallProperties(int userId);
    }
}
