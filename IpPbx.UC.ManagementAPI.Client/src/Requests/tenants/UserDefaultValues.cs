/*
 * Reads the user default values of one tenant through a single GET call. A nested parameter object
 * supplies the tenantId path value, and the requester that the injected IClientFactory builds for
 * that parameter type returns a RequestResponse of UserDefaultValuesInfo.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;

using Web = System.Web;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    /// <summary>
    /// Holds nothing but the factory; the tenant is chosen per call by the parameter object.
    /// </summary>
    public class UserDefaultValues
    {
        private readonly IClientFactory clientFactory;

        public UserDefaultValues(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        /// Works at tenant level rather than user level, as the template holds only {tenantId};
        /// exceptionHandler is passed through as given.
        /// </summary>
        public async Task<RequestResponse<UserDefaultValuesInfo>> UserDefaultValues_GetAsync(Requests.tenants.UserDefaultValues.UserDefaultValues_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/userdefaultvalues";
            return await clientFactory.Get<Requests.tenants.UserDefaultValues.UserDefaultValues_Get_Parameters, UserDefaultValuesInfo>().GetAsync(path, callParams, exceptionHandler);
        }

        /// <summary>
        /// Only the path list has an entry; the header, query and body lists stay empty, so the
        /// request carries no body.
        /// </summary>
        public class UserDefaultValues_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            /// <summary>
            /// tenantId is an int, so a value left unset is still sent, as Serialize's form of 0,
            /// rather than omitted.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>(@"tenantId", Serialize(tenantId)),
                };
            }
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }

    }
}
