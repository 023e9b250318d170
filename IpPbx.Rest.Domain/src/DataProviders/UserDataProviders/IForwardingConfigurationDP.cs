/*
 * Reads and writes a user's ForwardingConfiguration as one object through a get and set pair keyed
 * by userId.
 */
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IForwardingConfigurationDP
    {
        ForwardingConfiguration GetForwardingConfiguration(int userId);

        void SetForwardingConfiguration(int userId, ForwardingConfiguration forwarding);
    }
}
