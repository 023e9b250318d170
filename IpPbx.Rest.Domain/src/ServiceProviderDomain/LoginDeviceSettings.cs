/*
 * Four independent flags marking which kinds of device apply to login.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class LoginDeviceSettings
    {
        public bool IsVelvodexIt { get; set; }
        public bool IsVelvodexPhone { get; set; }
        public bool IsSipDevice { get; set; }
        public bool IsBasicClient { get; set; }
    }
}
