/*
 * Reads a user's call intrusion entries and sets them from a list of number strings.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface ICallIntrusionService
    {
        Task<IEnumerable<CallIntrusionInfo>> GetCallIntrusionInfo(int userId);

        Task SetCallIntrusion(int userId, List<string> callIntrusionNumbers);
    }
}
