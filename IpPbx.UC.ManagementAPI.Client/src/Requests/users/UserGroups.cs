/*
 * Reads, replaces and removes a user's group memberships through three calls on the same
 * /users/{UserId}/groups route. Each nested parameter class names the values it adds to the path,
 * query or body. The matching method passes that class to the request object the client factory
 * hands out for its parameter and result types. The read returns UserDomain.Group records, while
 * the put and the delete return an untyped object result.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class UserGroups
    {
        IClientFactory clientFactory;
        public UserGroups(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
                
        public class UserGroupsGetParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
        }
    
        public async Task<RequestResponse<Models.UserDomain.Group[]>> UserGroups_GetAsync(UserGroupsGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserGroupsGetParameters, Models.UserDomain.Group[]>().GetAsync("/ippbx/api/v1.0/users/{UserId}/groups", callParams, exceptionHandler);
        }
            
        /// <summary>
        /// Replacement set for the user's groups: the user id goes into the route, and GroupIds is
        /// the list of group ids carried in the body.
        /// </summary>
        public class UserGroupsPutParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            public int[] GroupIds { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            
            /// <summary>
            /// GroupIds is JSON-serialized as the "groupIds" body value, and the multipart override
            /// below builds its content from the same array, so both body forms carry the same ids.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() => new[] {
                new KeyValuePair<string, string>("groupIds", JsonSerialize(GroupIds)),
            };        
            
            public override HttpContent GetMultipartContent() => this.GetMultipartContent(GroupIds);
        }
    
        public async Task<RequestResponse<object>> UserGroups_PutAsync(UserGroupsPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserGroupsPutParameters, object>().PutAsync("/ippbx/api/v1.0/users/{UserId}/groups", callParams, exceptionHandler);
        }
            
        /// <summary>
        /// Only the user id goes into the path, and the group to remove travels as the "groupId"
        /// query value. This lets the delete share one route template with the read and the put.
        /// </summary>
        public class UserGroupsDeleteParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            public int GroupId { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() => new[] {
                new KeyValuePair<string, string>("groupId", Serialize(GroupId)),
            };        
        }
    
        /// <summary>
        /// Returns an object result. exceptionHandler defaults to null and is passed through
        /// unchanged.
        /// </summary>
        public async Task<RequestResponse<object>> UserGroups_DeleteAsync(UserGroupsDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserGroupsDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/users/{UserId}/groups", callParams, exceptionHandler);
        }
    }
}
