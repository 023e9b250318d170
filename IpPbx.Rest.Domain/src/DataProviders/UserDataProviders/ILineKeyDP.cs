/*
 * Reads and writes a user's line key configurations, either the whole list at once or one entry at
 * a time.
 */
using System.Collections.Generic;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface ILineKeyDP
    {
        DomainList<LineKeyConfiguration> GetUserLineKeysConfiguration(int userId);

        /// <summary>
        /// A single entry is read by index, while the single put takes no separate index argument.
        /// </summary>
        LineKeyConfiguration GetUserLineKeyConfiguration(int userId, int index);

        void PutUserLineKeysConfiguration(int userId, IEnumerable<LineKeyConfiguration> lineKeysConfiguration);

        void PutUserLineKeyConfiguration(int userId, LineKeyConfiguration lineKeyConfiguration);
    }
}
