/*
 * Reads and sets the numbers allowed for call intrusion on a user. Each call creates its own
 * request from the client factory and passes the user id.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class CallIntrusionService : BaseService, ICallIntrusionService
    {
        public CallIntrusionService(IClientFactory clientFactory) : base(clientFactory)
        {
        }

        public async Task<IEnumerable<CallIntrusionInfo>> GetCallIntrusionInfo(int userId)
        {
            var r = new CallIntrusion(clientFactory);
            var p = new CallIntrusion.CallIntrusionGetParameters();
            p.UserId = userId;

            return (await r.CallIntrusion_GetAsync(p)).Value;
        }

        public async Task SetCallIntrusion(int userId, List<string> callIntrusionNumbers)
        {
            var r = new CallIntrusion(clientFactory);
            var p = new CallIntrusion.CallIntrusionPostParameters();
            p.UserId = userId;
            // List.ToArray copies the numbers into a new array for the request; a null list throws
            // before any request is sent, and an empty list sends an empty array.
            p.Numbers = callIntrusionNumbers.ToArray();

            await r.CallIntrusion_PostAsync(p);
        }
    }
}
