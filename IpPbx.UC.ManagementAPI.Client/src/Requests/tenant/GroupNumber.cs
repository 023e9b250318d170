#pragma warning disable CS1591, CS8613

using System;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary><para>Gets a list of Number mappings for a group </para><para>Required permission(s): Write access to Groups domain </para></summary>
    public class GroupNumber
    {
        private RequestsBase.IClientFactory clientFactory;
        
        public GroupNumber(RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        
        /// <name> GroupNumber_Get </name>
        /// <url>/ippbx/api/v1.0/tenant/groups/{groupId}/numbermappings</url>
        /// <param>        int  GroupId : Id of the group </param>
        public async Task<RequestsBase.RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping[]>> GroupNumber_GetAsync(GroupNumberGetParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Returns every mapping of the group as an array; a single mapping is fetched with
            // GroupNumber_Get_ByInternalNumberIdAsync instead.
            return await clientFactory.Get<GroupNumberGetParameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping[]>().GetAsync("/ippbx/api/v1.0/tenant/groups/{groupId}/numbermappings", callParams, exceptionHandler);
        }
        
        /// <name> GroupNumber_Put </name>
        /// <url>/ippbx/api/v1.0/tenant/groups/{groupId}/numbermappings</url>
        /// <param>        int  GroupId : {Required} Id of the group </param>
        /// <param>  body  IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping[]  NumberMappings : {Required} New set of number mappings for the group. Please note that the modification will affect all users of this group. </param>
        public async Task<RequestsBase.RequestResponse<object>> GroupNumber_PutAsync(GroupNumberPutParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Replaces the whole set of mappings for the group, which also changes it for every
            // user in that group.
            return await clientFactory.Get<GroupNumberPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/groups/{groupId}/numbermappings", callParams, exceptionHandler);
        }
        
        /// <name> GroupNumber_Post </name>
        /// <url>/ippbx/api/v1.0/tenant/groups/{groupId}/numbermappings</url>
        /// <param>        int  GroupId : {Required} Id of the group </param>
        /// <param>  body  IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping  NumberMapping : {Required} The new number mapping. Please note that the addition will affect all users of this group. </param>
        public async Task<RequestsBase.RequestResponse<int>> GroupNumber_PostAsync(GroupNumberPostParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The int result is the value the service returns for the created mapping, typed as
            // int here.
            return await clientFactory.Get<GroupNumberPostParameters, int>().PostAsync("/ippbx/api/v1.0/tenant/groups/{groupId}/numbermappings", callParams, exceptionHandler);
        }
        
        /// <name> GroupNumber_Get_ByInternalNumberId </name>
        /// <url>/ippbx/api/v1.0/tenant/groups/{groupId}/numbermappings/{internalNumberId}</url>
        /// <param>        int  GroupId : {Required} Id of the group </param>
        /// <param>        int  InternalNumberId : {Required} Internal number id </param>
        public async Task<RequestsBase.RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping>> GroupNumber_Get_ByInternalNumberIdAsync(GroupNumberGetByInternalNumberIdParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Both placeholders are filled from BuiltInPathParameters; for GroupId 3 and
            // InternalNumberId 12 the path becomes /groups/3/numbermappings/12.
            return await clientFactory.Get<GroupNumberGetByInternalNumberIdParameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping>().GetAsync("/ippbx/api/v1.0/tenant/groups/{groupId}/numbermappings/{internalNumberId}", callParams, exceptionHandler);
        }
        
        /// <name> UserNumber_Put_ByInternalNumberId </name>
        /// <url>/ippbx/api/v1.0/tenant/groups/{groupId}/numbermappings/{internalNumberId}</url>
        /// <param>        int  GroupId : {Required} Id of the group </param>
        /// <param>        int  InternalNumberId : {Required} </param>
        /// <param>  body  IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping  NumberMapping : {Required} The updated number mapping. Please note that the modification will affect all users of this group. </param>
        public async Task<RequestsBase.RequestResponse<object>> UserNumber_Put_ByInternalNumberIdAsync(UserNumberPutByInternalNumberIdParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Despite the User prefix, this targets a group's mapping through the same groups path
            // as the other calls.
            return await clientFactory.Get<UserNumberPutByInternalNumberIdParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/groups/{groupId}/numbermappings/{internalNumberId}", callParams, exceptionHandler);
        }
        
        /// <name> GroupNumber_Delete </name>
        /// <url>/ippbx/api/v1.0/tenant/groups/{groupId}/numbermappings/{internalNumberId}</url>
        /// <param>        int  GroupId : Id of the group </param>
        /// <param>        int  InternalNumberId : Id of the number mapping to be deleted. </param>
        public async Task<RequestsBase.RequestResponse<object>> GroupNumber_DeleteAsync(GroupNumberDeleteParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Deletes one mapping by id; the remaining mappings of the group are untouched, unlike
            // the set replacement done by Put.
            return await clientFactory.Get<GroupNumberDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/groups/{groupId}/numbermappings/{internalNumberId}", callParams, exceptionHandler);
        }
        
        public class GroupNumberGetParameters : RequestsBase.RequestParametersBase
        {
            /// <summary> Id of the group </summary>
            public int GroupId { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("groupId", Serialize(GroupId)),
                };
            }
            
        }
        
        public class GroupNumberPutParameters : RequestsBase.RequestParametersBase
        {
            /// <summary> Id of the group </summary>
            public int GroupId { get; set; }

            /// <summary> New set of number mappings for the group. Please note that the modification will affect all users of this group. </summary>
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping[] NumberMappings { get; set; }

            /// <summary>
            /// Only the group goes in the path; the mappings travel in the body.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("groupId", Serialize(GroupId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("numberMappings", JsonSerialize(NumberMappings)),
                };
            }
            
            public override HttpContent GetMultipartContent()
            {
                // The array is passed as one object, so all mappings are sent together in a single
                // part.
                return GetMultipartContent(NumberMappings);
            }
        }
        
        public class GroupNumberPostParameters : RequestsBase.RequestParametersBase
        {
            public int GroupId { get; set; }

            /// <summary> The new number mapping. Please note that the addition will affect all users of this group. </summary>
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping NumberMapping { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("groupId", Serialize(GroupId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("numberMapping", JsonSerialize(NumberMapping)),
                };
            }
            
            /// <summary>
            /// One mapping is sent as a single part, matching the single NumberMapping body
            /// parameter.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(NumberMapping);
            }
        }
        
        public class GroupNumberGetByInternalNumberIdParameters : RequestsBase.RequestParametersBase
        {
            /// <summary> Id of the group </summary>
            public int GroupId { get; set; }

            /// <summary> Internal number id </summary>
            public int InternalNumberId { get; set; }

            /// <summary>
            /// Both keys must match the placeholder names in the URL, including their casing.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("groupId", Serialize(GroupId)),
                    new KeyValuePair<string, string>("internalNumberId", Serialize(InternalNumberId)),
                };
            }
            
        }
        
        public class UserNumberPutByInternalNumberIdParameters : RequestsBase.RequestParametersBase
        {
            /// <summary> Id of the group </summary>
            public int GroupId { get; set; }

            /// <summary>
            /// This id and NumberMapping are set separately; this class does not check that they
            /// refer to the same mapping.
            /// </summary>
            public int InternalNumberId { get; set; }

            /// <summary> The updated number mapping. Please note that the modification will affect all users of this group. </summary>
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping NumberMapping { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("groupId", Serialize(GroupId)),
                    new KeyValuePair<string, string>("internalNumberId", Serialize(InternalNumberId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("numberMapping", JsonSerialize(NumberMapping)),
                };
            }
            
            /// <summary>
            /// The body holds only NumberMapping; GroupId and InternalNumberId are sent in the
            /// path.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(NumberMapping);
            }
        }
        
        public class GroupNumberDeleteParameters : RequestsBase.RequestParametersBase
        {
            /// <summary> Id of the group </summary>
            public int GroupId { get; set; }

            /// <summary> Id of the number mapping to be deleted. </summary>
            public int InternalNumberId { get; set; }

            /// <summary>
            /// Both ids are ints, so any left unset are sent as 0 and the request still goes out.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("groupId", Serialize(GroupId)),
                    new KeyValuePair<string, string>("internalNumberId", Serialize(InternalNumberId)),
                };
            }
            
        }
        
    }
}

#pragma warning restore CS1591, CS8613
