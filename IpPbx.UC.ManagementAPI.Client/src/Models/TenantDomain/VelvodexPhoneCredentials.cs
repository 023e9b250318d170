/*
 * Phone login data: PIN, MAC address, allow-login and automatic logon flags, and a voice codec
 * quality string.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class VelvodexPhoneCredentials
    {
        public string VelvodexPhonePin { get; set; }

        public bool AllowVelvodexPhoneLogin { get; set; }

        public string VelvodexPhoneMacAddress { get; set; }

        public bool AutomaticLogonEnabled { get; set; }

        public string VoiceCodecQuality { get; set; }
    }
}
