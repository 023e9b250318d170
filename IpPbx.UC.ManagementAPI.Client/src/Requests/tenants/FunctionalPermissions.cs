/*
 * Reads and replaces the functional permissions of one user in a tenant through two endpoints that
 * share one URL template keyed by tenantId and userId. Each method asks the shared IClientFactory
 * for a client typed by its parameter class and result, then passes the parameters object and an
 * optional exception handler to GetAsync or PutAsync. The parameter classes turn their properties
 * into path pairs. For the update they also build a JSON body pair and a one-part multipart body
 * from the same array.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    /// <summary>
    /// FunctionalPermissions controller
    /// </summary>
    public class FunctionalPermissions
    {
        /// <summary>
        /// Stored by the constructor; both request methods ask it for a typed client on each call.
        /// </summary>
        readonly IClientFactory clientFactory;
        
        public FunctionalPermissions(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
            
            
        /// <summary>
        /// Gets the functional permissions of a user
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<FunctionalPermission[]>> FunctionalPermissions_GetAsync(FunctionalPermissions_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Here userId is a path segment, not a query filter as in the tenant files list; both
            // placeholders must keep matching the keys from BuildInPathParameters.
            var relativeUrl = "/ippbx/api/v1.0/tenants/{tenantId}/functionalpermissions/{userId}";

            // The result type is an array of FunctionalPermission carried in the RequestResponse.
            return await clientFactory
                .Get<FunctionalPermissions_Get_Parameters, FunctionalPermission[]>()
                .GetAsync(relativeUrl, callParams, exceptionHandler);
        }

        #region Parameters

        /// <summary>Wrapper for parameters of API method Get</summary>
        public class FunctionalPermissions_Get_Parameters : RequestParametersBase
        {
            /// <summary>Authorization value. See "convention for authorization header" in general specifications</summary>
            public string Authorization { get; set; }
            /// <summary>The identifier of the associated tenant</summary>
            public int tenantId { get; set; }
            /// <summary>
            /// A plain int, so an unset userId is 0 and still fills the {userId} segment.
            /// </summary>
            public int userId { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[] {  };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[] {  new KeyValuePair<string, string>("tenantId", Serialize(tenantId)), new KeyValuePair<string, string>("userId", Serialize(userId)) };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[] {  };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[] {  };
            }
        }

        #endregion
        
            
            
        /// <summary>
        /// Set the functional permissions of a user
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<object>> FunctionalPermissions_PutAsync(FunctionalPermissions_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var relativeUrl = "/ippbx/api/v1.0/tenants/{tenantId}/functionalpermissions/{userId}";

            // PutAsync receives the whole parameters object, so both BuildInBodyParameters and
            // GetMultipartContent are open to it for sending the array.
            return await clientFactory
                .Get<FunctionalPermissions_Put_Parameters, object>()
                .PutAsync(relativeUrl, callParams, exceptionHandler);
        }

        #region Parameters

        /// <summary>Wrapper for parameters of API method Put</summary>
        public class FunctionalPermissions_Put_Parameters : RequestParametersBase
        {
            /// <summary>Authorization value. See "convention for authorization header" in general specifications</summary>
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public int userId { get; set; }
            /// <summary>
            /// The set of permissions to send for the user; the same array feeds both the JSON body
            /// pair and the multipart part.
            /// </summary>
            public FunctionalPermission[] functionalPermissions { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[] {  };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[] {  new KeyValuePair<string, string>("tenantId", Serialize(tenantId)), new KeyValuePair<string, string>("userId", Serialize(userId)) };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[] {  };
            }


            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                // The whole array becomes one JSON value under the single key
                // functionalPermissions.
                return new KeyValuePair<string, string>[] { new KeyValuePair<string, string>("functionalPermissions", JsonSerialize(functionalPermissions)) };
            }

            /// <summary>
            /// Builds a multipart body with one part holding the array as UTF-8 JSON, with no form
            /// field name and, unlike the file uploads, no stream part.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartContent = new MultipartFormDataContent();
                
                // Add the description part
                var descriptionContent = new StringContent(JsonSerialize(functionalPermissions), Encoding.UTF8, "application/json");
                multipartContent.Add(descriptionContent);
                // The header list is empty in this class, so this loop adds no headers.
                foreach(var header in BuildInHeaderParameters()) 
                {
                    multipartContent.Headers.Add(header.Key, header.Value);
                }

                return multipartContent;
            }

        }

        #endregion
        
    }
}
