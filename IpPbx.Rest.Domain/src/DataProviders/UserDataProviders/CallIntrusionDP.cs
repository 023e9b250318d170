using System.Collections.Generic;
using System.Linq;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    /// <summary>
    /// The numbers whose calls a user may intrude into, read and written through the user
    /// enumerator of the configuration library.
    /// </summary>
    internal class CallIntrusionDP : DataProvider, ICallIntrusionDP
    {
        public CallIntrusionDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public IEnumerable<CallIntrusionInfo> GetNumbers(int userId)
        {
            return libManager.GetUserEnum().GetIntrusionInfo(userId).Select(info => new CallIntrusionInfo
            {
                NumberId = info.NumberId,
                Number = info.Number,
                UserName = info.UserName
            }).ToList();
        }

        public void SetNumbers(int userId, List<string> numbers)
        {
            libManager.GetUserEnum().SetIntrusionNumbers(userId, numbers ?? new List<string>());
        }
    }
}
