/*
 * Wraps the REST calls for a tenant group's number mappings around a shared client factory,
 * covering both the whole collection and single entries chosen by internal number ID. Each async
 * method fixes a path template, asks the factory for a client typed by its nested parameter class
 * and result type, and passes the template, the parameters and an optional exception handler to
 * the matching verb call. Collection calls use the tenant and group placeholders, while
 * single-entry calls add {internalNumberId}, which only the by-ID parameter classes fill. The
 * nested classes derived from RequestParametersBase sort their values into header, path, query and
 * body lists. Those that send a NumberMapping body also build a multipart JSON form of it.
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
    /// Holds nothing but the factory, so one instance is reused across calls, with a fresh
    /// parameter object built for each.
    /// </summary>
    public class GroupNumber
    {
        /// <summary>
        /// Typed client source shared by every request method; being readonly, it stays the one
        /// given to the constructor.
        /// </summary>
        private readonly IClientFactory clientFactory;
        
        /// <summary>
        /// No null check is made, so a null factory fails only when a request method first calls
        /// Get on it.
        /// </summary>
        public GroupNumber(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        /// Get all group numbers
        /// </summary>
        /// <returns></returns>
        public async Task<RequestResponse<NumberMapping[]>> GroupNumber_GetAsync(GroupNumber.GroupNumber_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The two placeholders match the keys that GroupNumber_Get_Parameters returns from
            // BuildInPathParameters, so renaming one side means renaming the other.
            var apiPath = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}/numbermappings";
            
            // The client is typed with NumberMapping[], so the response is read as an array of
            // mappings; a null exceptionHandler is passed through as is.
            return await this.clientFactory.Get<GroupNumber.GroupNumber_Get_Parameters, NumberMapping[]>()
                .GetAsync(apiPath, callParams, exceptionHandler);
        }

        /// <summary>
        /// Update multiple group numbers
        /// </summary>
        /// <returns></returns>
        public async Task<RequestResponse<object>> GroupNumber_PutAsync(GroupNumber.GroupNumber_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Bulk update on the collection path; the new mappings travel in the body, not the
            // path.
            var apiPath = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}/numbermappings";
            
            // The response type is System.Object, so no model is bound to what comes back.
            return await this.clientFactory.Get<GroupNumber.GroupNumber_Put_Parameters, System.Object>()
                .PutAsync(apiPath, callParams, exceptionHandler);
        }

        /// <summary>
        /// Create single group number
        /// </summary>
        /// <returns></returns>
        public async Task<RequestResponse<int>> GroupNumber_PostAsync(GroupNumber.GroupNumber_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Same collection path as the list and bulk update calls; the verb and parameter type
            // alone select the create operation.
            var apiPath = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}/numbermappings";
            
            // Unlike the other calls here, the result type is System.Int32, so the response is
            // read as a single integer.
            return await this.clientFactory.Get<GroupNumber.GroupNumber_Post_Parameters, System.Int32>()
                .PostAsync(apiPath, callParams, exceptionHandler);
        }

        /// <summary>
        /// Get a single group number
        /// </summary>
        /// <returns></returns>
        public async Task<RequestResponse<NumberMapping>> GroupNumber_Get_ByInternalNumberIdAsync(GroupNumber.GroupNumber_Get_ByInternalNumberId_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Single-entry path: {internalNumberId} is a third placeholder, so the parameter class
            // must supply a third path pair.
            var apiPath = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}/numbermappings/{internalNumberId}";
            
            return await this.clientFactory.Get<GroupNumber.GroupNumber_Get_ByInternalNumberId_Parameters, NumberMapping>()
                .GetAsync(apiPath, callParams, exceptionHandler);
        }

        /// <summary>
        /// Update a single group number
        /// </summary>
        /// <returns></returns>
        public async Task<RequestResponse<object>> UserNumber_Put_ByInternalNumberIdAsync(GroupNumber.UserNumber_Put_ByInternalNumberId_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Same single-entry template as the by-ID Get; the replacement mapping goes in the
            // body.
            var apiPath = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}/numbermappings/{internalNumberId}";
            
            // Uses the nested UserNumber_Put_ByInternalNumberId_Parameters class, and the response
            // is left untyped as System.Object.
            return await this.clientFactory.Get<GroupNumber.UserNumber_Put_ByInternalNumberId_Parameters, System.Object>()
                .PutAsync(apiPath, callParams, exceptionHandler);
        }
        /// <summary>
        /// Delete a single group number
        /// </summary>
        /// <returns></returns>
        public async Task<RequestResponse<object>> GroupNumber_DeleteAsync(GroupNumber.GroupNumber_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Delete addresses the entry through the path alone; its parameter class sends no
            // query or body values.
            var apiPath = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}/numbermappings/{internalNumberId}";
            
            return await this.clientFactory.Get<GroupNumber.GroupNumber_Delete_Parameters, System.Object>()
                .DeleteAsync(apiPath, callParams, exceptionHandler);
        }

        
            /// <summary>
            /// Listing needs only the two IDs, both placed in the path; the header, query and body
            /// lists are empty arrays, never null.
            /// </summary>
            public class GroupNumber_Get_Parameters : RequestParametersBase
            {
                
                /// <summary>
                /// ID of the tenant
                /// </summary>
                public int tenantId { get; set; }
                
                /// <summary>
                /// The ID of the group that the numbers belongs to
                /// </summary>
                public int groupId { get; set; }
                
                /// <summary>
                /// Authorization access token
                /// </summary>
                public string Authorization { get; set; }
                
                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{};
                }

                /// <summary>
                /// The pairs appear in template order; for tenantId 5 and groupId 12 this returns
                /// two entries keyed tenantId and groupId, each value being Serialize applied to
                /// its number.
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
            /// Bulk update parameters: the IDs go in the path, the numberMappings array is the
            /// single body entry, and a multipart form of the same array is also built.
            /// </summary>
            public class GroupNumber_Put_Parameters : RequestParametersBase
            {
                
                /// <summary>
                /// ID of the tenant
                /// </summary>
                public int tenantId { get; set; }
                
                /// <summary>
                /// The ID of the group that the numbers belong to
                /// </summary>
                public int groupId { get; set; }
                
                /// <summary>
                /// Group numbers definitions
                /// </summary>
                public NumberMapping[] numberMappings { get; set; }
                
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

                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{};
                }

                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
                {
                    // The whole array becomes one body entry keyed numberMappings, whose value is
                    // the JSON text from JsonSerialize.
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{
                    new System.Collections.Generic.KeyValuePair<string, string>("numberMappings", JsonSerialize(this.numberMappings))
                    };
                }

                /// <summary>
                /// Wraps the array's JSON, UTF-8 encoded with an application/json content type, as
                /// one unnamed part of a multipart form.
                /// </summary>
                public override HttpContent GetMultipartContent()
                {
                    var multiPartData = new MultipartFormDataContent();
                    var fileContent = new StringContent(JsonSerialize(numberMappings), Encoding.UTF8, "application/json");

                    multiPartData.Add(fileContent);
                    // BuildInHeaderParameters returns an empty array, so nothing is added; any
                    // header returned there later would go on the multipart container, not on the
                    // JSON part.
                    foreach(var param in BuildInHeaderParameters())
                    {
                        multiPartData.Headers.Add(param.Key, param.Value);
                    }
                    return multiPartData;
                }
            }
            
            /// <summary>
            /// Create parameters: a single NumberMapping forms the body, and there is no query
            /// entry and no number ID in the path.
            /// </summary>
            public class GroupNumber_Post_Parameters : RequestParametersBase
            {
                
                /// <summary>
                /// ID of the tenant
                /// </summary>
                public int tenantId { get; set; }
                
                /// <summary>
                /// The ID of the group that the number belongs to and is going to be assigned to
                /// </summary>
                public int groupId { get; set; }
                
                /// <summary>
                /// Number definition
                /// </summary>
                public NumberMapping numberMapping { get; set; }
                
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

                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{};
                }

                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
                {
                    // One body entry keyed numberMapping in the singular, while a list of mappings
                    // is sent by GroupNumber_Put_Parameters under numberMappings.
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{
                    new System.Collections.Generic.KeyValuePair<string, string>("numberMapping", JsonSerialize(this.numberMapping))
                    };
                }

                /// <summary>
                /// Same shape as the bulk multipart body, but the one part holds a single mapping's
                /// JSON rather than an array.
                /// </summary>
                public override HttpContent GetMultipartContent()
                {
                    var multiPartData = new MultipartFormDataContent();
                    var fileContent = new StringContent(JsonSerialize(numberMapping), Encoding.UTF8, "application/json");

                    multiPartData.Add(fileContent);
                    foreach(var param in BuildInHeaderParameters())
                    {
                        multiPartData.Headers.Add(param.Key, param.Value);
                    }
                    return multiPartData;
                }
            }
            
            /// <summary>
            /// By-ID lookup parameters: they add internalNumberId to the path and send nothing
            /// else.
            /// </summary>
            public class GroupNumber_Get_ByInternalNumberId_Parameters : RequestParametersBase
            {
                
                /// <summary>
                /// ID of the tenant
                /// </summary>
                public int tenantId { get; set; }
                
                /// <summary>
                /// The ID of the group that the number belongs to 
                /// </summary>
                public int groupId { get; set; }
                
                /// <summary>
                /// The unique internal number ID
                /// </summary>
                public int internalNumberId { get; set; }
                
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
                    // Three pairs, one per placeholder; with tenantId 5, groupId 12 and
                    // internalNumberId 40 they are keyed tenantId, groupId and internalNumberId to
                    // match the braces in the single-entry template.
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{
                    new System.Collections.Generic.KeyValuePair<string, string>("tenantId", Serialize(this.tenantId))
                        , new System.Collections.Generic.KeyValuePair<string, string>("groupId", Serialize(this.groupId))
                        , new System.Collections.Generic.KeyValuePair<string, string>("internalNumberId", Serialize(this.internalNumberId))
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
            /// Parameters for replacing one mapping: the three IDs go in the path, and
            /// numberMapping is both the body entry and the multipart JSON part.
            /// </summary>
            public class UserNumber_Put_ByInternalNumberId_Parameters : RequestParametersBase
            {
                
                /// <summary>
                /// ID of the tenant
                /// </summary>
                public int tenantId { get; set; }
                
                /// <summary>
                /// The ID of the group that the number belongs to
                /// </summary>
                public int groupId { get; set; }
                
                /// <summary>
                /// The unique internal number to update
                /// </summary>
                public int internalNumberId { get; set; }
                
                /// <summary>
                /// Group number definition
                /// </summary>
                public NumberMapping numberMapping { get; set; }
                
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
                        , new System.Collections.Generic.KeyValuePair<string, string>("internalNumberId", Serialize(this.internalNumberId))
                    };
                }

                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
                {
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{};
                }

                protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
                {
                    // Keyed numberMapping, the same body key the create parameters use.
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{
                    new System.Collections.Generic.KeyValuePair<string, string>("numberMapping", JsonSerialize(this.numberMapping))
                    };
                }

                /// <summary>
                /// Builds the same one-part JSON multipart body as the create parameters; the
                /// header loop adds nothing while the header list stays empty.
                /// </summary>
                public override HttpContent GetMultipartContent()
                {
                    var multiPartData = new MultipartFormDataContent();
                    var fileContent = new StringContent(JsonSerialize(numberMapping), Encoding.UTF8, "application/json");

                    multiPartData.Add(fileContent);
                    foreach(var param in BuildInHeaderParameters())
                    {
                        multiPartData.Headers.Add(param.Key, param.Value);
                    }
                    return multiPartData;
                }
            }
            
            /// <summary>
            /// Delete parameters: the three IDs fully name the entry in the path, no query or body
            /// values are sent, and GetMultipartContent is not overridden here.
            /// </summary>
            public class GroupNumber_Delete_Parameters : RequestParametersBase
            {
                
                /// <summary>
                /// ID of the tenant
                /// </summary>
                public int tenantId { get; set; }
                
                /// <summary>
                /// The ID of the group that the number belongs to
                /// </summary>
                public int groupId { get; set; }
                
                /// <summary>
                /// The unique internal number ID
                /// </summary>
                public int internalNumberId { get; set; }
                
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
                    // All three IDs are required here, because the delete template has three
                    // placeholders, unlike the alternative-number delete, which selects its entry
                    // by query string.
                    return new System.Collections.Generic.KeyValuePair<string,string>[]{
                    new System.Collections.Generic.KeyValuePair<string, string>("tenantId", Serialize(this.tenantId))
                        , new System.Collections.Generic.KeyValuePair<string, string>("groupId", Serialize(this.groupId))
                        , new System.Collections.Generic.KeyValuePair<string, string>("internalNumberId", Serialize(this.internalNumberId))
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
        }
}
