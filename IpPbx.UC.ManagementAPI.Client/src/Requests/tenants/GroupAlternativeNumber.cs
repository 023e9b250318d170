/*
 * Wraps the four HTTP verbs on one REST collection, the alternative numbers of a tenant's group,
 * around a shared client factory. Each async method uses the same path template with {tenantId}
 * and {groupId} placeholders. It asks the factory for a client typed by its nested parameter class
 * and result type, then hands that client the template, the parameters and an optional exception
 * handler. The nested parameter classes derive from RequestParametersBase and sort their
 * properties into header, path, query and body key-value lists for the base machinery to draw on
 * when the request is built. Get and Put return arrays of AlternativeNumber, while Post and Delete
 * return a plain object response.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    /// <summary>
    /// Holds no state besides the factory, so one instance is reused across calls, with a fresh
    /// nested parameter object built for each request.
    /// </summary>
    public class GroupAlternativeNumber
    {
        /// <summary>
        /// Source of typed REST clients used by every request method; being readonly, it stays the
        /// instance given to the constructor.
        /// </summary>
        private readonly IClientFactory clientFactory;
        
        /// <summary>
        /// The factory is stored without a null check, so a null argument surfaces only when a
        /// request method first calls Get on it.
        /// </summary>
        public GroupAlternativeNumber(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        /// Get all alternative numbers
        /// </summary>
        /// <returns></returns>
        public async Task<RequestResponse<AlternativeNumber[]>> GroupAlternativeNumber_GetAsync(GroupAlternativeNumber.GroupAlternativeNumber_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The braces name keys that BuildInPathParameters supplies, so keep the placeholder
            // spellings and the pair keys in step when either changes.
            var apiPath = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}/alternativenumbers";
            
            // The client is typed by this call's parameter class and AlternativeNumber[], so the
            // response is read as an array; a null exceptionHandler is passed through as is.
            return await this.clientFactory.Get<GroupAlternativeNumber.GroupAlternativeNumber_Get_Parameters, AlternativeNumber[]>()
                .GetAsync(apiPath, callParams, exceptionHandler);
        }

        /// <summary>
        /// Update multiple alternative numbers
        /// </summary>
        /// <returns></returns>
        public async Task<RequestResponse<AlternativeNumber[]>> GroupAlternativeNumber_PutAsync(GroupAlternativeNumber.GroupAlternativeNumber_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Same template as the Get call; only the verb and the parameter type differ, and the
            // new list travels in the body rather than the path.
            var apiPath = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}/alternativenumbers";
            
            // PutAsync receives the whole parameter object, whose BuildInBodyParameters and
            // GetMultipartContent both carry the alternativeNumbers array as JSON.
            return await this.clientFactory.Get<GroupAlternativeNumber.GroupAlternativeNumber_Put_Parameters, AlternativeNumber[]>()
                .PutAsync(apiPath, callParams, exceptionHandler);
        }

        /// <summary>
        /// Create single alternative number
        /// </summary>
        /// <returns></returns>
        public async Task<RequestResponse<object>> GroupAlternativeNumber_PostAsync(GroupAlternativeNumber.GroupAlternativeNumber_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The template has no placeholder for the number itself, so the internal number to
            // create reaches the server through the query list of the parameter object.
            var apiPath = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}/alternativenumbers";
            
            // The result type is System.Object, so the response is not bound to any model class.
            return await this.clientFactory.Get<GroupAlternativeNumber.GroupAlternativeNumber_Post_Parameters, System.Object>()
                .PostAsync(apiPath, callParams, exceptionHandler);
        }

        /// <summary>
        /// Delete a single alternative number
        /// </summary>
        /// <returns></returns>
        public async Task<RequestResponse<object>> GroupAlternativeNumber_DeleteAsync(GroupAlternativeNumber.GroupAlternativeNumber_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Deletion targets the same collection path; the entry to remove is chosen by the
            // internalNumber query parameter, not by the path.
            var apiPath = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}/alternativenumbers";
            
            return await this.clientFactory.Get<GroupAlternativeNumber.GroupAlternativeNumber_Delete_Parameters, System.Object>()
                .DeleteAsync(apiPath, callParams, exceptionHandler);
        }

        
            /// <summary>
            /// Parameters for listing: only the two IDs are sent, both in the path, and the header,
            /// query and body lists are empty.
            /// </summary>
            public class GroupAlternativeNumber_Get_Parameters : RequestParametersBase
            {
                
                /// <summary>
                /// ID of the tenant
                /// </summary>
                public int tenantId { get; set; }
                
                /// <summary>
                /// ID of the group
                /// </summary>
                public int groupId { get; set; }
                
                /// <summary>
                /// Authorization access token
                /// </summary>
                public string Authorization { get; set; }
                
                /// <summary>
                /// Returns a new empty array rather than null, so any loop over the headers simply
                /// runs zero times.
                /// </summary>
                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{};
                }

                /// <summary>
                /// The pairs appear in template order; for tenantId 5 and groupId 12 the result is
                /// two pairs keyed tenantId and groupId, each holding the Serialize form of its
                /// number.
                /// </summary>
                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{
                    new System.Collections.Generic.KeyValuePair<string, string>("tenantId", Serialize(this.tenantId))
                        , new System.Collections.Generic.KeyValuePair<string, string>("groupId", Serialize(this.groupId))
                    };
                }

                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{};
                }

                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{};
                }
            }
            
            /// <summary>
            /// Parameters for replacing the list: the IDs go in the path, and the
            /// alternativeNumbers array forms the body.
            /// </summary>
            public class GroupAlternativeNumber_Put_Parameters : RequestParametersBase
            {
                
                /// <summary>
                /// ID of the tenant
                /// </summary>
                public int tenantId { get; set; }
                
                /// <summary>
                /// ID of the group
                /// </summary>
                public int groupId { get; set; }
                
                /// <summary>
                /// Group alternative numbers object
                /// </summary>
                public AlternativeNumber[] alternativeNumbers { get; set; }
                
                /// <summary>
                /// Authorization access token
                /// </summary>
                public string Authorization { get; set; }
                
                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{};
                }

                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{
                    new System.Collections.Generic.KeyValuePair<string, string>("tenantId", Serialize(this.tenantId))
                        , new System.Collections.Generic.KeyValuePair<string, string>("groupId", Serialize(this.groupId))
                    };
                }

                /// <summary>
                /// No query entries, since the update is addressed by the path and its data is
                /// carried by the body.
                /// </summary>
                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{};
                }

                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
                {
                    // The whole array becomes one body entry keyed alternativeNumbers, whose value
                    // is the JSON text from the base class's JsonSerialize.
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{
                    new System.Collections.Generic.KeyValuePair<string, string>("alternativeNumbers", JsonSerialize(this.alternativeNumbers))
                    };
                }

                /// <summary>
                /// Builds a multipart form with one unnamed part holding the array as UTF-8 JSON,
                /// the same text that JsonSerialize gives the body list.
                /// </summary>
                public override HttpContent GetMultipartContent()
                {
                    var multiPartData = new MultipartFormDataContent();
                    var fileContent = new StringContent(JsonSerialize(alternativeNumbers), Encoding.UTF8, "application/json");

                    multiPartData.Add(fileContent);
                    // The header list is empty, so this loop adds nothing; any pair later returned
                    // by BuildInHeaderParameters would land on the multipart container itself, not
                    // on the JSON part.
                    foreach(var param in BuildInHeaderParameters())
                    {
                        multiPartData.Headers.Add(param.Key, param.Value);
                    }
                    return multiPartData;
                }
            }
            
            /// <summary>
            /// Parameters for creating one number: the IDs go in the path, internalNumber goes in
            /// the query string and nothing goes in the body, and this class does not override
            /// GetMultipartContent.
            /// </summary>
            public class GroupAlternativeNumber_Post_Parameters : RequestParametersBase
            {
                
                /// <summary>
                /// ID of the tenant
                /// </summary>
                public int tenantId { get; set; }
                
                /// <summary>
                /// ID of the group
                /// </summary>
                public int groupId { get; set; }
                
                /// <summary>
                /// Internal number based URI
                /// </summary>
                public string internalNumber { get; set; }
                
                /// <summary>
                /// Authorization access token
                /// </summary>
                public string Authorization { get; set; }
                
                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{};
                }

                /// <summary>
                /// Only the two IDs go in the path, because the template has no placeholder for the
                /// number being created.
                /// </summary>
                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{
                    new System.Collections.Generic.KeyValuePair<string, string>("tenantId", Serialize(this.tenantId))
                        , new System.Collections.Generic.KeyValuePair<string, string>("groupId", Serialize(this.groupId))
                    };
                }

                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
                {
                    // internalNumber is a string passed through Serialize like the IDs; no check
                    // for null or empty is made here.
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{
                    new System.Collections.Generic.KeyValuePair<string, string>("internalNumber", Serialize(this.internalNumber))
                    };
                }

                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{};
                }
            }
            
            /// <summary>
            /// Parameters for deleting one number, laid out exactly like the Post parameters, with
            /// internalNumber as the only query entry.
            /// </summary>
            public class GroupAlternativeNumber_Delete_Parameters : RequestParametersBase
            {
                
                /// <summary>
                /// ID of the tenant
                /// </summary>
                public int tenantId { get; set; }
                
                /// <summary>
                /// ID of the group
                /// </summary>
                public int groupId { get; set; }
                
                /// <summary>
                /// Internal number based URI
                /// </summary>
                public string internalNumber { get; set; }
                
                /// <summary>
                /// Authorization access token
                /// </summary>
                public string Authorization { get; set; }
                
                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{};
                }

                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
                {
                    // Just the two IDs, since the shared collection template has no third
                    // placeholder.
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{
                    new System.Collections.Generic.KeyValuePair<string, string>("tenantId", Serialize(this.tenantId))
                        , new System.Collections.Generic.KeyValuePair<string, string>("groupId", Serialize(this.groupId))
                    };
                }

                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{
                    new System.Collections.Generic.KeyValuePair<string, string>("internalNumber", Serialize(this.internalNumber))
                    };
                }

                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{};
                }
            }
        }
}
