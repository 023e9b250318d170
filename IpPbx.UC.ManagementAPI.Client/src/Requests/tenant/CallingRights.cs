/*
 * Wraps the tenant calling-rights profile routes: list with a name filter and paging values,
 * create, and read, replace or delete one profile. Each method asks the injected factory for a
 * client typed by its parameters class and result type, then calls the HTTP verb with a route
 * template. The nested parameters classes decide where each value goes by which base hook they
 * override. The list sends query values, single-profile calls send a {profileId} path value, and
 * create and replace send a JSON body plus multipart content.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Dynamic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.WebSockets;
using System.Threading.Tasks;
using System.Web;
using System.Xml.Serialization;

using Newtonsoft.Json;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant 
{
    public class CallingRights
    {
        /// <summary>
        /// Set once in the constructor and never checked. A null factory shows up as a
        /// NullReferenceException on the first request, not at construction.
        /// </summary>
        private IClientFactory clientFactory;
        public CallingRights(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<DomainListTenantDomainCallingRightsProfile>> CallingRights_GetAsync(CallingRightsGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The factory is asked for a client on every call; nothing is cached in this class.
            return await clientFactory.Get<CallingRightsGetParameters, DomainListTenantDomainCallingRightsProfile>().GetAsync("/ippbx/api/v1.0/tenant/callingrights", callParams, exceptionHandler);
        }

        public async Task<RequestResponse<int>> CallingRights_PostAsync(CallingRightsPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Of the write calls, only create has a typed result (an int); replace and delete
            // answer with an untyped object.
            return await clientFactory.Get<CallingRightsPostParameters, int>().PostAsync("/ippbx/api/v1.0/tenant/callingrights", callParams, exceptionHandler);
        }

        public async Task<RequestResponse<CallingRightsProfile>> CallingRights_GetByProfileIdAsync(CallingRightsGetByProfileIdParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<CallingRightsGetByProfileIdParameters, CallingRightsProfile>().GetAsync("/ippbx/api/v1.0/tenant/callingrights/{profileId}", callParams, exceptionHandler);
        }

        public async Task<RequestResponse<object>> CallingRights_PutAsync(CallingRightsPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<CallingRightsPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/callingrights/{profileId}", callParams, exceptionHandler);
        }

        public async Task<RequestResponse<object>> CallingRights_DeleteAsync(CallingRightsDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<CallingRightsDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/callingrights/{profileId}", callParams, exceptionHandler);
        }


        public class CallingRightsGetParameters : RequestParametersBase
        {
            /// <summary>
            /// All three values go to the query string. Name is a reference type and Page and
            /// PageSize are nullable, so each can be left unset; for example, a caller can set only
            /// Page = 2 and PageSize = 50 and leave Name null.
            /// </summary>
            protected override KeyValuePair<string, string> [] BuiltInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("name", Serialize(Name)),
                    new KeyValuePair<string, string>("page", Serialize(Page)),
                    new KeyValuePair<string, string>("pageSize", Serialize(PageSize)),
                };
            }


            public string Name { get; set; }
            public System.Int32? Page { get; set; }
            public System.Int32? PageSize { get; set; }
            
        }

        public class CallingRightsPostParameters : RequestParametersBase
        {
            /// <summary>
            /// The profile is JSON-serialized under the key callingRightsProfile, and
            /// GetMultipartContent wraps the same object, so both forms come from one property.
            /// </summary>
            protected override KeyValuePair<string, string> [] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("callingRightsProfile", JsonSerialize(CallingRightsProfile)),
                };
            }

            public override HttpContent GetMultipartContent() => GetMultipartContent(CallingRightsProfile);


            /// <summary>
            /// This is the write model type, distinct from the CallingRightsProfile that the
            /// single-profile read returns.
            /// </summary>
            public CallingRightsProfileWrite CallingRightsProfile { get; set; }
            
        }

        public class CallingRightsGetByProfileIdParameters : RequestParametersBase
        {
            /// <summary>
            /// The key profileId is spelled the same as the {profileId} placeholder in the route
            /// templates used by get, put and delete.
            /// </summary>
            protected override KeyValuePair<string, string> [] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("profileId", Serialize(ProfileId)),
                };
            }


            /// <summary>
            /// Non-nullable, so an unset value is 0 and the request names profile 0 rather than
            /// failing here.
            /// </summary>
            public System.Int32 ProfileId { get; set; }
            
        }

        public class CallingRightsPutParameters : RequestParametersBase
        {
            /// <summary>
            /// Put needs both hooks: the path value picks the profile and the body carries its new
            /// content.
            /// </summary>
            protected override KeyValuePair<string, string> [] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("profileId", Serialize(ProfileId)),
                };
            }

            protected override KeyValuePair<string, string> [] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("callingRightsProfile", JsonSerialize(CallingRightsProfile)),
                };
            }

            public override HttpContent GetMultipartContent() => GetMultipartContent(CallingRightsProfile);


            /// <summary>
            /// Setting ProfileId = 12 with a profile body addresses profile 12; nothing in the
            /// shown code reads an id from the body object.
            /// </summary>
            public System.Int32 ProfileId { get; set; }
            public CallingRightsProfileWrite CallingRightsProfile { get; set; }
            
        }

        public class CallingRightsDeleteParameters : RequestParametersBase
        {
            /// <summary>
            /// Only the path value is sent; delete carries no body.
            /// </summary>
            protected override KeyValuePair<string, string> [] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("profileId", Serialize(ProfileId)),
                };
            }


            public System.Int32 ProfileId { get; set; }
            
        }

        
    }
}
