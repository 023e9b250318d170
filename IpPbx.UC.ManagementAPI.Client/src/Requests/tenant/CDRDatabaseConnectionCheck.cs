/*
 * Sends a database connection string to the tenant CDR connection-check endpoint and returns the
 * server's boolean answer. The caller builds a parameters object, and the single POST method hands
 * it, together with the route, to a client obtained from the injected factory.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Dynamic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.WebSockets;
using System.Threading.Tasks;
using System.Web;
using System.Xml.Serialization;

using Newtonsoft.Json;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant 
{
    public class CdrDatabaseConnectionCheck
    {
        private IClientFactory clientFactory;
        public CdrDatabaseConnectionCheck(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<bool>> CDRDatabaseConnectionCheck_PostAsync(CdrDatabaseConnectionCheckPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The connection string travels as a query parameter rather than in a request body,
            // because the parameters class overrides only the query hook.
            return await clientFactory.Get<CdrDatabaseConnectionCheckPostParameters, bool>().PostAsync("/ippbx/api/v1.0/tenant/cdrDatabaseConnectionCheck", callParams, exceptionHandler);
        }


        public class CdrDatabaseConnectionCheckPostParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string> [] BuiltInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("connectionString", Serialize(ConnectionString)),
                };
            }


            /// <summary>
            /// Passed through Serialize as it is; a null value is not checked here.
            /// </summary>
            public string ConnectionString { get; set; }
            
        }

        
    }
}
