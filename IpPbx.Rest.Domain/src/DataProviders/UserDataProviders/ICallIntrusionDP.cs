/*
 * Reads a user's call intrusion entries and sets them from a list of number strings.
 */
using IpPbx.Rest.Domain.UserDomain;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface ICallIntrusionDP
    {
        IEnumerable<CallIntrusionInfo> GetNumbers(int userId);

        void SetNumbers(int userId, List<string> numbers);
    }
}
