/*
 * Reads and writes entries in the tenant key-value session store. Both calls build a fresh request
 * from the shared client factory and return the awaited result's Value.
 */
using System;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using KvSessionStoreRequests = IpPbx.UC.ManagementAPI.Client.Requests.tenant.KvSessionStore;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class KvSessionStoreService : BaseService, IKvSessionStoreService
    {
        public KvSessionStoreService(IClientFactory clientFactory) : base(clientFactory)
        { }

        public async Task<KvSessionStoreModel> GetSession(string session, int targetTenantId)
        {
            var request = new KvSessionStoreRequests(clientFactory);
            // The lookup is keyed by the session string together with the target tenant id.
            var parameter = new KvSessionStoreRequests.KvSessionStoreGetParameters() { Session = session, TargetTenantId = targetTenantId, };
            return (await request.KvSessionStore_GetAsync(parameter)).Value;
        }

        public async Task<bool> PostSession(string session, int targetTenantId, string accessToken)
        {
            var request = new KvSessionStoreRequests(clientFactory);
            // The three arguments are packed into one KvSessionStoreModel, the same type
            // GetSession returns, so an entry that is written and an entry that is read share one
            // shape.
            var parameters = new KvSessionStoreRequests.KvSessionStorePostParameters()
            { 
                SessionInfo = new KvSessionStoreModel() { Session = session, TargetTenantId = targetTenantId, AccessToken = accessToken }
            };
            return (await request.KvSessionStore_PostAsync(parameters)).Value;
        }
    }
}
