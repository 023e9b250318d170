/*
 * Manages federated identities for tenant users. Two calls target one user by id, to delete or to
 * sync that user's identity. The other two act on the whole tenant, to list all identities or to
 * start an import. The per-user calls share one parameters type whose UserId fills the {userId}
 * route segment, and the tenant-wide calls send an empty parameters object. All four use typed
 * clients from the factory passed to the constructor.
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
        public class IdentityProviderSync
        {
            IClientFactory factory;
            public IdentityProviderSync(IClientFactory clientFactory)
            {
                factory = clientFactory;
            }
            /// <summary>
            /// Unlike the list and import calls, this returns Task&lt;object?&gt; rather than a
            /// RequestResponse wrapper, passing on whatever the client's DeleteAsync yields.
            /// </summary>
            public async Task<object?> FederatedIdentity_DeleteByUserIdAsync(FederatedIdentityParameters callParams, IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<FederatedIdentityParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/federatedidentity/{userId}", callParams, exceptionHandler);
            }
            /// <summary>
            /// Uses the same route as the delete and differs from it only by the POST verb.
            /// </summary>
            public async Task<object?> FederatedIdentity_SyncByUserIdAsync(FederatedIdentityParameters callParams, IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<FederatedIdentityParameters, object>().PostAsync("/ippbx/api/v1.0/tenant/federatedidentity/{userId}", callParams, exceptionHandler);
            }
            public async Task<RequestResponse<FederatedIdentityUserList>> FederatedIdentity_GetAllIdentitiesAsync(IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<EmptyParametersRequest, FederatedIdentityUserList>().GetAsync("/ippbx/api/v1.0/tenant/federatedidentity", new EmptyParametersRequest(), exceptionHandler);
            }
            /// <summary>
            /// Posts to the collection route with no user id and reads the reply as a bool.
            /// </summary>
            public async Task<RequestResponse<bool>> FederatedIdentity_StartImportAsync(IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<EmptyParametersRequest, bool>().PostAsync("/ippbx/api/v1.0/tenant/federatedidentity", new EmptyParametersRequest(), exceptionHandler);
            }
            public class FederatedIdentityParameters : RequestParametersBase
            {
                public int UserId { get; set; }
                /// <summary>
                /// The "userId" key matches the {userId} placeholder in both per-user routes.
                /// </summary>
                protected override KeyValuePair<string, string>[] BuiltInPathParameters()
                {
                    return [
                        new KeyValuePair<string, string>("userId", Serialize(UserId)),
                    ];
                }
            }

        }
    }
}
