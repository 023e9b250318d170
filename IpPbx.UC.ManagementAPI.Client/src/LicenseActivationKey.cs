/*
 * Works with a license activation key placed in the {activationKey} segment of one route. A GET
 * and a PUT each send the key and return a bool in the response wrapper. Two parameter classes of
 * identical shape exist, one per verb, so each client the factory builds is typed to its own call.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client
{
    namespace Requests.tenant
    {
        public class LicenseActivationKey
        {
            IClientFactory factory;
            public LicenseActivationKey(IClientFactory clientFactory)
            {
                factory = clientFactory;
            }
            public async Task<RequestResponse<bool>> LicenseActivationKey_GetAsync(LicenseActivationKeyGetParameters callParams, IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<LicenseActivationKeyGetParameters, bool>().GetAsync("/ippbx/api/v1.0/tenant/license/activationkey/{activationKey}", callParams, exceptionHandler);
            }
            public async Task<RequestResponse<bool>> LicenseActivationKey_PutAsync(LicenseActivationKeyPutParameters callParams, IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<LicenseActivationKeyPutParameters, bool>().PutAsync("/ippbx/api/v1.0/tenant/license/activationkey/{activationKey}", callParams, exceptionHandler);
            }
            /// <summary>
            /// Overrides only the path-parameter list, so the key travels in the URL path rather
            /// than in the query or body.
            /// </summary>
            public class LicenseActivationKeyGetParameters : RequestParametersBase
            {
                public string ActivationKey { get; set; }
                /// <summary>
                /// The "activationKey" key matches the route placeholder, and the key text is
                /// passed through Serialize first.
                /// </summary>
                protected override KeyValuePair<string, string>[] BuiltInPathParameters()
                {
                    return [
                        new KeyValuePair<string, string>("activationKey", Serialize(ActivationKey)),
                    ];
                }
            }

            /// <summary>
            /// This has the same shape as the GET parameters. The separate type keeps the PUT
            /// client typed to its own call.
            /// </summary>
            public class LicenseActivationKeyPutParameters : RequestParametersBase
            {
                public string ActivationKey { get; set; }
                protected override KeyValuePair<string, string>[] BuiltInPathParameters()
                {
                    return [
                        new KeyValuePair<string, string>("activationKey", Serialize(ActivationKey)),
                    ];
                }
            }

        }
    }
}
