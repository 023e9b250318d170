using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    /// <summary>
    /// The tenant variants read tenant data; the PowerCloud variants need an iCode set up for the
    /// session and throw otherwise.
    /// </summary>
    public interface IUserInfoDP
    {
        /// <summary>
        /// Gets short user info from tenant data
        /// </summary>
        ShortUserInfo GetShortUserInfo(int userId);

        /// <summary>
        /// Gets short user info from power cloud data. Throws exception if iCode is not initialized for session.
        /// </summary>
        ShortUserInfo GetShortUserInfoFromPowerCloud(int userId);

        /// <summary>
        /// Gets user info from tenant data
        /// </summary>
        User GetFullUserInfo(int userId);

        /// <summary>
        /// Gets user info from power cloud data. Throws exception if iCode is not initialized for session.
        /// </summary>
        User GetFullUserInfoFromPowerCloud(int userId);
    }
}
