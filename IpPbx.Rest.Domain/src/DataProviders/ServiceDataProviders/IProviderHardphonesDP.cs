/*
 * Gets and replaces the provider hardphone settings, passing the whole settings object each way.
 */
using IpPbx.Rest.Domain.ServiceProviderDomain;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
    public interface IProviderHardphonesDP
    {
        ProviderHardphoneSettings GetProviderHardphoneSettings();
        void SetProviderHardphoneSettings(ProviderHardphoneSettings settings);
    }
}
