/*
 * Reads and replaces the global client preferences as one GlobalClientPreferences object.
 */
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IGlobalClientPreferencesDP
    {
        GlobalClientPreferences GetClientPreferences();
        void SetClientPreferences(GlobalClientPreferences clientPreferences);
    }
}
