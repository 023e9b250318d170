/*
 * Groups nine service administration data providers behind one interface. Eight of them have the
 * same types as the same-named properties of ITenantDataProvider, and only ProviderHardphones has
 * no counterpart there.
 */
using IpPbx.Rest.Domain.AsyncRequest;
using IpPbx.Rest.Domain.DataProviders.ServiceDataProviders;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia;

namespace IpPbx.Rest.Domain.DataProviders
{
    public interface IServiceAdministrationDataProvider
    {
        IProfilesDP Profiles { get; }
        INumberRangesDP NumberRanges { get; }
        IMediaEncriptionDP MediaEncription { get; }
        ITrunksDP Trunks { get; }
        IFirmwaresDP Firmwares { get; }
        IProductInfoDP ProductInfos { get; }
        ISystemSettingsDP SystemSettings { get; }
        IServerDP Server { get; }
        IProviderHardphonesDP ProviderHardphones { get; }
    }
}
