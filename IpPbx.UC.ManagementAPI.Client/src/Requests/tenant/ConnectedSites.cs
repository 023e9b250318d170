/*
 * Lists, updates and deletes the tenant's connected sites, all on one collection route. List and
 * update take no caller parameters and send a new empty parameters object. Delete selects a site
 * through a siteId query value.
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
    public class ConnectedSites
    {
        private IClientFactory clientFactory;
        public ConnectedSites(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<ConnectedSite[]>> ConnectedSites_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<EmptyParametersRequest, ConnectedSite[]>().GetAsync("/ippbx/api/v1.0/tenant/connectedsites", new EmptyParametersRequest(), exceptionHandler);
        }

        public async Task<RequestResponse<object>> ConnectedSites_PutAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // Update sends no body or ids, only the verb to the collection route, and returns an
            // untyped object.
            return await clientFactory.Get<EmptyParametersRequest, object>().PutAsync("/ippbx/api/v1.0/tenant/connectedsites", new EmptyParametersRequest(), exceptionHandler);
        }

        public async Task<RequestResponse<bool>> ConnectedSites_DeleteAsync(ConnectedSitesDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Delete returns a bool rather than an untyped object, and it addresses the site
            // through the query string, not a path segment.
            return await clientFactory.Get<ConnectedSitesDeleteParameters, bool>().DeleteAsync("/ippbx/api/v1.0/tenant/connectedsites", callParams, exceptionHandler);
        }


        public class ConnectedSitesDeleteParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string> [] BuiltInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("siteId", Serialize(SiteId)),
                };
            }


            /// <summary>
            /// Non-nullable, so if left unset it is 0; a new parameters object with no SiteId set
            /// sends siteId as 0.
            /// </summary>
            public System.Int32 SiteId { get; set; }
            
        }

        
    }
}
