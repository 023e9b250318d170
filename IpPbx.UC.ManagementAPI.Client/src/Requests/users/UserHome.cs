/*
 * Fetches the home screen summary of one user as a UserDomain.UserHomeScreenInfo through a single
 * GET on /users/{UserId}/home. The parameter class contributes the user id as its only route
 * value. UserHome_GetAsync forwards it, the template and the optional exception handler to the
 * request object that the client factory provides.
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
    public class UserHome
    {
        IClientFactory clientFactory;
        public UserHome(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
                
        public class UserHomeGetParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
        }
    
        /// <summary>
        /// exceptionHandler defaults to null and is passed on unchanged.
        /// </summary>
        public async Task<RequestResponse<Models.UserDomain.UserHomeScreenInfo>> UserHome_GetAsync(UserHomeGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserHomeGetParameters, Models.UserDomain.UserHomeScreenInfo>().GetAsync("/ippbx/api/v1.0/users/{UserId}/home", callParams, exceptionHandler);
        }
    }
}
