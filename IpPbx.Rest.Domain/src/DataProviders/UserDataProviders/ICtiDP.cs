/*
 * Reads and writes a user's CtiConfiguration as one object, keyed by userId.
 */
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface ICtiDP
    {
        CtiConfiguration GetCtiConfiguration(int userId);

        void SetCtiConfiguration(int userId, CtiConfiguration ctiConfiguration);
    }
}
