/*
 * Bundles the service-administration data providers behind one object. The constructor builds each
 * provider from the DataProviderContext held by the base class, except Profiles, which is created
 * on its first read and then reused. Trunks is handed the NumberRanges instance built just before
 * it, so both use the same number-range provider.
 */
using System;
using IpPbx.Rest.Domain.DataProviders.ServiceDataProviders;
namespace IpPbx.Rest.Domain.DataProviders
{
    public class ServiceAdministrationDataProvider : DataProvider, IServiceAdministrationDataProvider
    {
        private readonly Lazy<IProfilesDP> lazyProfiles;

        public IProfilesDP Profiles
        {
            get { return lazyProfiles.Value; }
        }

        public INumberRangesDP NumberRanges { get; private set; }
        public IMediaEncriptionDP MediaEncription { get; private set; }
        public ITrunksDP Trunks { get; private set; }
        public TenantDataProviders.ITrunkGroupDP TrunkGroups { get; private set; }
        public IFirmwaresDP Firmwares { get; private set; }
        public IProductInfoDP ProductInfos { get; private set; }

        public ISystemSettingsDP SystemSettings { get; private set; }

        public IServerDP Server { get; private set; }

        public IProviderHardphonesDP ProviderHardphones { get; private set; }

        public ServiceAdministrationDataProvider(DataProviderContext dpc)
            : base(dpc)
        {
            // Lazy with its default mode builds ProfilesDP at most once, even when the first reads
            // come at the same time; the lambda reads DataProviderContext when it runs, not here.
            lazyProfiles = new Lazy<IProfilesDP>(() => new ProfilesDP(DataProviderContext));
            NumberRanges = new NumberRangesDP(DataProviderContext);
            MediaEncription = new MediaEncriptionDP(DataProviderContext);
            // NumberRanges must be assigned above this line, or TrunksDP receives null.
            Trunks = new TrunksDP(DataProviderContext, NumberRanges);
            TrunkGroups = new TenantDataProviders.TrunkGroupDP(DataProviderContext);
            Firmwares = new FirmwaresDP(DataProviderContext);
            ProductInfos = new ProductInfoDP(DataProviderContext);
            SystemSettings = new SystemSettingsDP(DataProviderContext);
            Server = new ServerDP(DataProviderContext);
            ProviderHardphones = new ProviderHardphonesDP(DataProviderContext);
        }
    }
}
