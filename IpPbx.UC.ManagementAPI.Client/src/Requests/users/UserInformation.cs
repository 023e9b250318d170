/*
 * Reads a short profile of one user as a UserDomain.ShortUserInfo with a GET on the bare
 * /users/{UserId} route. The nested parameter class puts the user id into the path and one
 * optional flag into the query string. UserInformation_GetAsync hands both, with the optional
 * exception handler, to the request object the client factory returns for these types.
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
    public class UserInformation
    {
        IClientFactory clientFactory;
        public UserInformation(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
                
        /// <summary>
        /// Parameters for the details read. IsVelvodexOnUser is a nullable bool that is sent as a
        /// query value.
        /// </summary>
        public class UserInformationGetParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            public bool? IsVelvodexOnUser { get; set; }
            
            /// <summary>
            /// The key "UserId" matches the {UserId} placeholder of the route template, so the two
            /// have to be renamed together.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            
            /// <summary>
            /// The query key is written in camel case, "isVelvodexOnUser", which differs from the
            /// property name.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() => new[] {
                new KeyValuePair<string, string>("isVelvodexOnUser", Serialize(IsVelvodexOnUser)),
            };        
        }
    
        public async Task<RequestResponse<Models.UserDomain.ShortUserInfo>> UserInformation_GetAsync(UserInformationGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserInformationGetParameters, Models.UserDomain.ShortUserInfo>().GetAsync("/ippbx/api/v1.0/users/{UserId}", callParams, exceptionHandler);
        }
    }
}
