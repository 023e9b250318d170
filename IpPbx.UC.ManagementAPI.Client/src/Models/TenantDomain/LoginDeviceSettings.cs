/*
 * Holds four independent on/off flags, one per device kind; any mix, all false included, can be
 * set.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class LoginDeviceSettings
    {
        public bool IsVelvodexIt { get; set; }

        public bool IsVelvodexPhone { get; set; }

        public bool IsSipDevice { get; set; }

        public bool IsBasicClient { get; set; }
    }
}
