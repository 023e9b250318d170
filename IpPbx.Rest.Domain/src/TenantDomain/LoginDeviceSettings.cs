/*
 * Four flags, one per client kind: Velvodex It, Velvodex phone, SIP device and basic client.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class LoginDeviceSettings
    {
        public bool IsVelvodexIt { get; set; }

        public bool IsVelvodexPhone { get; set; }

        public bool IsSipDevice { get; set; }

        public bool IsBasicClient { get; set; }
    }
}
