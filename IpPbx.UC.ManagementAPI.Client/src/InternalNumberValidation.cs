/*
 * Asks the tenant API to validate an internal number with a GET. The caller sets the number and,
 * optionally, an id, and both are sent as query parameters. The server's reply comes back as a
 * string inside the response wrapper.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client
{
    namespace Requests.tenant
    {
        public class InternalNumberValidation
        {
            IClientFactory factory;
            public InternalNumberValidation(IClientFactory clientFactory)
            {
                factory = clientFactory;
            }
            public async Task<RequestResponse<string>> InternalNumberValidation_GetAsync(InternalNumberValidationGetParameters callParams, IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<InternalNumberValidationGetParameters, string>().GetAsync("/ippbx/api/v1.0/tenant/internalnumber/validate", callParams, exceptionHandler);
            }
            public class InternalNumberValidationGetParameters : RequestParametersBase
            {
                public string InternalNumber { get; set; }
                /// <summary>
                /// This is nullable, so the query can be built without an id. How a null value is
                /// rendered depends on Serialize.
                /// </summary>
                public int? InternalNumberId { get; set; }
                protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
                {
                    return [
                        new KeyValuePair<string, string>("internalNumber", Serialize(InternalNumber)),
                    new KeyValuePair<string, string>("internalNumberId", Serialize(InternalNumberId)),
                    ];
                }
            }

        }
    }
}
