/*
 * Reads the phonebook of one user as a UserDomain.UserPhonebook with a GET on
 * /users/{UserId}/phonebook. The parameter class supplies the user id for the route and a flag for
 * the query string. The method forwards both, with the optional exception handler, to the request
 * object obtained from the client factory.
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
    public class UserPhonebook
    {
        IClientFactory clientFactory;
        public UserPhonebook(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
                
        public class UserPhonebookGetParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            /// <summary>
            /// This is a plain bool rather than a nullable one, so it defaults to false when the
            /// caller leaves it unset and has no unset state, unlike the nullable flags in the
            /// other user requests.
            /// </summary>
            public bool ShowHiddenGlobalEntries { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() => new[] {
                new KeyValuePair<string, string>("showHiddenGlobalEntries", Serialize(ShowHiddenGlobalEntries)),
            };        
        }
    
        public async Task<RequestResponse<Models.UserDomain.UserPhonebook>> UserPhonebook_GetAsync(UserPhonebookGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserPhonebookGetParameters, Models.UserDomain.UserPhonebook>().GetAsync("/ippbx/api/v1.0/users/{UserId}/phonebook", callParams, exceptionHandler);
        }
    }
}
