/*
 * Reads and updates the hardphone devices attached to a user with a GET and a PUT on
 * /users/{UserId}/hardphones. Each call hands its nested parameter class and the route template to
 * the request object that the shared client factory returns for that parameter and result type.
 * The read yields an array of UserDomain.DcfDeviceInfo. The update sends a
 * DcfModuleUpdateParameters object and returns an untyped result.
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
    public class UserHardphone
    {
        IClientFactory clientFactory;
        public UserHardphone(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
                
        public class UserHardphoneGetParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
        }
    
        public async Task<RequestResponse<Models.UserDomain.DcfDeviceInfo[]>> UserHardphone_GetAsync(UserHardphoneGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserHardphoneGetParameters, Models.UserDomain.DcfDeviceInfo[]>().GetAsync("/ippbx/api/v1.0/users/{UserId}/hardphones", callParams, exceptionHandler);
        }
            
        /// <summary>
        /// Only the user id goes into the route. The update model is JSON-serialized as the
        /// "parameters" body value, and the multipart override builds its content from the same
        /// object, so both body forms stay in step.
        /// </summary>
        public class UserHardphonePutParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            public Models.UserDomain.DcfModuleUpdateParameters Parameters { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() => new[] {
                new KeyValuePair<string, string>("parameters", JsonSerialize(Parameters)),
            };        
            
            public override HttpContent GetMultipartContent() => this.GetMultipartContent(Parameters);
        }
    
        /// <summary>
        /// exceptionHandler defaults to null and is forwarded as given, along with the parameters
        /// and the template.
        /// </summary>
        public async Task<RequestResponse<object>> UserHardphone_PutAsync(UserHardphonePutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserHardphonePutParameters, object>().PutAsync("/ippbx/api/v1.0/users/{UserId}/hardphones", callParams, exceptionHandler);
        }
    }
}
