/*
 * Reads and writes the system settings as one object per call.
 */
using IpPbx.Rest.Domain.ServiceProviderDomain;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
    public interface ISystemSettingsDP
    {
        SystemSettings GetSystemSettings();
        void SetSystemSettings(SystemSettings systemSettings);
    }
}
