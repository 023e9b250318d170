using System.Collections.Generic;
using System.Linq;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class DevicesDP : DataProvider, IDevicesDP
    {
        public DevicesDP(DataProviderContext dpc)
            : base(dpc) { }

        public ICollection<ActiveDeviceInfo> GetActiveDevices()
        {
            var userActiveDevices = AdminFacade.GetActiveUserDevices(null).Select(activeUserDevice => activeUserDevice.ToDocumentModel()).ToList();
            // A null trunk list from the facade becomes an empty array, so AddRange still succeeds
            // and only user devices are returned.
            var trunkActiveDevices = AdminFacade.GetActiveTrunkDevices()
                                               ?.Select(activeTrunkDevice => activeTrunkDevice.ToDocumentModel()) ?? new ActiveDeviceInfo[0];
            userActiveDevices.AddRange(trunkActiveDevices);
            return userActiveDevices;
        }
    }
}
