/*
 * Ringing options: two second-call signaling flags and a CtiRingingMode value.
 */
using Newtonsoft.Json;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class UserRingingSettings
    {
        public bool AcousticSecondCallSignaling { get; set; }
        public bool AttentionToneForSignaledCalls { get; set; }
        public CtiRingingMode RingingOfCtiDevices { get; set; }
    }
}
