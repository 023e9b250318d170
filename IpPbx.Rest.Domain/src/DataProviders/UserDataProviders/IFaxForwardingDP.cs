/*
 * Reads and updates a user's FaxForwardingConfiguration, keyed by userId, and the update takes the
 * whole configuration object.
 */
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IFaxForwardingDP
    {
        FaxForwardingConfiguration GetFaxForwardingConfiguration(int userId);

        void UpdateFaxForwardingConfiguration(int userId, FaxForwardingConfiguration faxForwardingConfig);
    }
}
