using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    /// <summary>
    /// Wraps the tenant group endpoints. Each method asks the factory for an executor typed by its
    /// parameter class and result type, so the path template, the HTTP verb and the parameter class
    /// have to agree.
    /// </summary>
    public class Groups
    {

        /// <summary>
        /// Held for the life of the object. The constructor does not check it for null, so a null
        /// factory only fails at the first call.
        /// </summary>
        private readonly IClientFactory clientFactory;

        
        public Groups(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        ///  Gets the group list.
        /// </summary>
        /// <remarks>
        /// Available since R15.0.
        ///         
        /// Sign of success. true/false - success/failure                    
        /// An array of object GroupInfo.
        /// The number of items in the list                    
        /// An instance of the TenantDomain class containing the following fields:
        /// gci: common identifier for the direct inward system access (DISA)
        /// isDefault: true - if a default group.
        /// isDomainDefault: true if the default group has dialing prefix = 0, enabling it to be reached by subscribers located in other groups that are not explicitly specified in their own settings.
        /// Name: name of the group.
        /// Description: description of the group.
        /// number: all the values in the element except those which are mentioned previously apply only if this field has this value (prefix, synchronization settings).
        /// gciNumber: numerical DISA group identifier.
        /// createDate: the date the group was created.
        /// updateDate: the date the group was last updated.
        /// isBasic: true - if the group is a "main" (when user-groups are configured).
        /// isOverlap: true - if global user.
        /// overlaps: prefix of the DISA for global users.
        /// tenantId: identifier of the subscriber to which the group belongs.  
        /// </remarks>
        public async Task<RequestResponse<DomainList_TenantDomain_GroupInfo>> Groups_GetAsync(Groups_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The "{tenantId}" placeholder must match the key returned by BuildInPathParameters,
            // which here is "tenantId".
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/groups";
            // The result type has to match the list shape the service returns, or the response
            // cannot be read into it.
            var executor = clientFactory.Get<Groups_Get_Parameters, DomainList_TenantDomain_GroupInfo>();

            return await executor.GetAsync(path, callParams, exceptionHandler);
        }
        
        /// <summary>
        ///  Creates a new user group.
        /// </summary>
        /// <remarks>
        /// Available since R15.0
        ///  
        /// group id of new created group
        /// </remarks>
        public async Task<RequestResponse<int>> Groups_PostAsync(Groups_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Same path as the list call. The POST verb is the only thing that makes this a
            // create.
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/groups";
            // The result is typed as int because the service answers with the id of the new group.
            var executor = clientFactory.Get<Groups_Post_Parameters, int>();

            return await executor.PostAsync(path, callParams, exceptionHandler);
        }
        
        /// <summary>
        ///  Gets group information - name, description and prefix.
        /// </summary>
        /// <remarks>
        /// Available since R15.0.
        ///         
        /// Sign of success. true/false - success/failure
        /// gci: common identifier for the direct inward system access (DISA)
        /// isDefault: true if the default group(always exists).
        /// isDomainDefault: true if the default group has dialing prefix = 0, enabling it to be reached by subscribers located in other groups that are not explicitly specified in their own settings.
        /// Name: name of the group.
        /// Description: description of the group.
        /// number: all the values in the element except those which are mentioned previously apply only if this field has this value (prefix, synchronization settings).
        /// gciNumber: numerical DISA group identifier.
        /// createDate: the date the group was created.
        /// updateDate: the date the group was last updated.
        /// isBasic: true - if the group is a "main" (when user-groups are configured).
        /// isOverlap: true - if global user.
        /// overlaps: prefix of the DISA for global users.
        /// tenantId: identifier of the subscriber to which the group belongs.
        /// </remarks>
        public async Task<RequestResponse<GroupFullInfo>> Groups_GetByGroupIdAsync(Groups_GetByGroupId_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Both placeholders must be filled by the path parameters of
            // Groups_GetByGroupId_Parameters, which returns "tenantId" and "groupId".
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}";
            var executor = clientFactory.Get<Groups_GetByGroupId_Parameters, GroupFullInfo>();

            return await executor.GetAsync(path, callParams, exceptionHandler);
        }
        
        /// <summary>
        ///  Updates group parameters.
        /// </summary>
        /// <remarks>
        /// Available since R15.0.         
        /// </remarks>
        public async Task<RequestResponse<object>> Groups_PutAsync(Groups_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}";
            // The result is typed as object because the update call reads no typed body back.
            var executor = clientFactory.Get<Groups_Put_Parameters, object>();

            return await executor.PutAsync(path, callParams, exceptionHandler);
        }
        
        /// <summary>
        ///  Deletes a group.
        /// </summary>
        /// <remarks>
        /// Available since R15.0.         
        /// </remarks>
        public async Task<RequestResponse<object>> Groups_DeleteAsync(Groups_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Delete uses the same path as get and update; only the verb differs.
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}";
            var executor = clientFactory.Get<Groups_Delete_Parameters, object>();

            return await executor.DeleteAsync(path, callParams, exceptionHandler);
        }
        #region Request Parameters Classes
        
        /// <summary>
        /// Authorization is not returned by any of the Build methods here, so setting it adds
        /// nothing to the request built from these lists.
        /// </summary>
        public class Groups_Get_Parameters : RequestParametersBase
        {
            public System.String Authorization { get; set; }
            /// <summary>
            /// subscriber id
            /// </summary>
            /// <example>5</example>
            public System.Int32 tenantId { get; set; }
            /// <summary>
            /// limits the data to the group by name
            /// </summary>
            public System.String name { get; set; }
            /// <summary>
            /// number of requested page for cases when the total amount of data is bigger than it can be received at one query and the data should be received page by page
            /// </summary>
            public System.Int32? page { get; set; }
            /// <summary>
            /// number of returned records per a page
            /// </summary>
            public System.Int32? pageSize { get; set; }
            
            /// <summary>
            /// The empty array means no extra headers, and so the multipart builders of the other
            /// classes add none either.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            
            /// <summary>
            /// tenantId is an Int32 and not nullable, so it is always sent. An unset value goes out
            /// as 0.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {

                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
                };
                
            }

            /// <summary>
            /// name, page and pageSize are always listed, even when null. Whether a null value is
            /// left out of the query depends on Serialize and the executor.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("name", Serialize(name)),
                    new KeyValuePair<string, string>("page", Serialize(page)),
                    new KeyValuePair<string, string>("pageSize", Serialize(pageSize))
                };
            }

            /// <summary>
            /// A GET sends no body, so the list is empty.
            /// </summary>
            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }
        
        /// <summary>
        /// The tenant goes in the path and the group model in the body. Nothing goes in the query.
        /// </summary>
        public class Groups_Post_Parameters : RequestParametersBase
        {
            public System.String Authorization { get; set; }
            /// <summary>
            /// subscriber id
            /// </summary>
            /// <example>5</example>
            public System.Int32 tenantId { get; set; }
            /// <summary>
            /// group name
            /// </summary>
            public CreateGroupModel group { get; set; }
            
            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            
            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {

                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
                };
                
            }

            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                // The body key "group" must match the name the service binds the body to.
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("group", JsonSerialize(group))
                };
            }

            /// <summary>
            /// Builds one JSON part from group. The part is added without a name, so the service
            /// has to accept an unnamed part.
            /// </summary>
            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                System.Net.Http.MultipartFormDataContent multipartContent = new System.Net.Http.MultipartFormDataContent();
                // The JSON text here must stay the same as the one in BuildInBodyParameters, so
                // both ways of sending produce the same body.
                System.Net.Http.StringContent groupContent = new System.Net.Http.StringContent(JsonSerialize(group), Encoding.UTF8, "application/json");
                multipartContent.Add(groupContent);
                // With the current empty header list this loop adds nothing. Any pair added later
                // goes onto the multipart container, not onto the JSON part.
                foreach (KeyValuePair<string, string> headerParam in BuildInHeaderParameters())
                {
                    multipartContent.Headers.Add(headerParam.Key, headerParam.Value);
                }
                return multipartContent;
            }
        }
        
        /// <summary>
        /// The integer ids always appear in the path; 0 is sent when they are left unset.
        /// </summary>
        public class Groups_GetByGroupId_Parameters : RequestParametersBase
        {
            public System.String Authorization { get; set; }
            /// <summary>
            /// subscriber id
            /// </summary>
            /// <example>5</example>
            public System.Int32 tenantId { get; set; }
            /// <summary>
            /// group identifier
            /// </summary>
            /// <example>5</example>
            public System.Int32 groupId { get; set; }
            
            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            
            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {

                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
                    new KeyValuePair<string, string>("groupId", Serialize(groupId))
                };
                
            }

            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }
        
        /// <summary>
        /// The key is "group" as for create, but the model is EditGroupModel. The group to edit is
        /// picked by groupId in the path.
        /// </summary>
        public class Groups_Put_Parameters : RequestParametersBase
        {
            public System.String Authorization { get; set; }
            /// <summary>
            /// subscriber id
            /// </summary>
            /// <example>5</example>
            public System.Int32 tenantId { get; set; }
            /// <summary>
            /// group identifier
            /// </summary>
            /// <example>5</example>
            public System.Int32 groupId { get; set; }
            /// <summary>
            /// A new group name and( or) prefix corresponding to the number of digits of the DISA access [currently, their maximum number is 19 (0..9)]
            /// </summary>
            public EditGroupModel group { get; set; }
            
            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            
            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {

                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
                    new KeyValuePair<string, string>("groupId", Serialize(groupId))
                };
                
            }

            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("group", JsonSerialize(group))
                };
            }

            /// <summary>
            /// Same layout as the create body: one unnamed JSON part built from group.
            /// </summary>
            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                System.Net.Http.MultipartFormDataContent multipartContent = new System.Net.Http.MultipartFormDataContent();
                System.Net.Http.StringContent groupContent = new System.Net.Http.StringContent(JsonSerialize(group), Encoding.UTF8, "application/json");
                multipartContent.Add(groupContent);
                foreach (KeyValuePair<string, string> headerParam in BuildInHeaderParameters())
                {
                    multipartContent.Headers.Add(headerParam.Key, headerParam.Value);
                }
                return multipartContent;
            }
        }
        
        /// <summary>
        /// Only path values identify the group to delete. Nothing is sent in the query or the body.
        /// </summary>
        public class Groups_Delete_Parameters : RequestParametersBase
        {
            public System.String Authorization { get; set; }
            /// <summary>
            /// subscriber id
            /// </summary>
            /// <example>5</example>
            public System.Int32 tenantId { get; set; }
            /// <summary>
            /// group identifier
            /// </summary>
            /// <example>5</example>
            public System.Int32 groupId { get; set; }
            
            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            
            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {

                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
                    new KeyValuePair<string, string>("groupId", Serialize(groupId))
                };
                
            }

            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }
        
        #endregion
    }
}
