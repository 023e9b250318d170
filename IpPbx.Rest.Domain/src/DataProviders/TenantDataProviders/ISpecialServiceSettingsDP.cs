/*
 * Reads and sets the special service settings as a collection, and separately sends a reload
 * notification to services.
 */
using System.Collections.Generic;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface ISpecialServiceSettingsDP
    {
        IEnumerable<SpecialServiceSetting> GetSettings();

        void SetSettings(IEnumerable<SpecialServiceSetting> serviceSettings);

        void SendReloadNotifyToServices();
    }
}
