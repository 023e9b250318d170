/*
 * Looks up the location object for a user by id.
 */
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface ILocationDP
    {
        Location GetLocation(int userId);
    }
}
