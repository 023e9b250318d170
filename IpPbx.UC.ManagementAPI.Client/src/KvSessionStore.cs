/*
 * Reads and writes key/value session entries for a tenant on one route, told apart by verb and by
 * parameters type. A GET sends a session id and a target tenant id as query parameters and returns
 * a KvSessionStoreModel. A POST sends a whole model as the JSON-serialized "sessionInfo" body
 * parameter and returns a bool.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client
{
    namespace Requests.tenant
    {
        public class KvSessionStore
        {
            IClientFactory factory;
            public KvSessionStore(IClientFactory clientFactory)
            {
                factory = clientFactory;
            }
            public async Task<RequestResponse<KvSessionStoreModel>> KvSessionStore_GetAsync(KvSessionStoreGetParameters callParams, IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<KvSessionStoreGetParameters, KvSessionStoreModel>().GetAsync("/ippbx/api/v1.0/tenant/kvsessionstore", callParams, exceptionHandler);
            }
            public async Task<RequestResponse<bool>> KvSessionStore_PostAsync(KvSessionStorePostParameters callParams, IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<KvSessionStorePostParameters, bool>().PostAsync("/ippbx/api/v1.0/tenant/kvsessionstore", callParams, exceptionHandler);
            }
            public class KvSessionStoreGetParameters : RequestParametersBase
            {
                /// <summary>
                /// This is sent under the query key "sessionId", not "session". Renaming the
                /// property therefore leaves the wire name unchanged.
                /// </summary>
                public string Session { get; set; }
                /// <summary>
                /// This is sent as "tenantId". Because it is a non-nullable int, it is sent as 0
                /// when the caller leaves it unset.
                /// </summary>
                public int TargetTenantId { get; set; }
                protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
                {
                    return [
                        new KeyValuePair<string, string>("sessionId", Serialize(Session)),
                    new KeyValuePair<string, string>("tenantId", Serialize(TargetTenantId)),
                    ];
                }
            }

            public class KvSessionStorePostParameters : RequestParametersBase
            {
                /// <summary>
                /// JsonSerialize turns the whole model into a single body field.
                /// </summary>
                public KvSessionStoreModel? SessionInfo { get; set; }
                protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
                {
                    return [
                        new KeyValuePair<string, string>("sessionInfo", JsonSerialize(SessionInfo)),
                    ];
                }
            }

        }
    }
}
