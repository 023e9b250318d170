/*
 * Exposes one read of the active devices as a collection of ActiveDeviceInfo.
 */
using System.Collections.Generic;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{    
    public interface IDevicesDP
    {
        /// <summary>
        /// GetActiveDevices
        /// </summary>
        ICollection<ActiveDeviceInfo> GetActiveDevices();

    }
}
