/*
 * Wraps the alternative-number endpoint of one user within a tenant in four asynchronous calls,
 * one for each HTTP verb. Each call hands a nested parameter object, the shared path template and
 * an optional exception handler to the requester that the injected IClientFactory builds for that
 * parameter and result type. It then returns the awaited RequestResponse. The parameter classes
 * decide which values fill the path, which go into the query string and which form the request
 * body. Get sends only the two ids, Put sends the whole array as a body, and Post and Delete pass
 * internalNumber in the query.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

using Web = System.Web;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    /// <summary>
    /// Holds no state besides the factory, so the tenant and user a call targets are picked per
    /// call by the tenantId and userId in its parameter object.
    /// </summary>
    public class UserAlternativeNumber
    {
        /// <summary>
        /// Set once in the constructor and asked for a fresh typed requester on every call.
        /// </summary>
        private readonly IClientFactory clientFactory;

        /// <summary>
        /// The factory is stored as given; a null factory is not rejected here and only fails, with
        /// a NullReferenceException, when a call first uses it.
        /// </summary>
        public UserAlternativeNumber(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        /// Fetches the user's current alternative numbers; the generic arguments tie the requester
        /// to this parameter class and to an AlternativeNumber[] result, and exceptionHandler is
        /// passed on unchanged, null when the caller leaves it out.
        /// </summary>
        public async Task<RequestResponse<AlternativeNumber[]>> UserAlternativeNumber_GetAsync(Requests.tenants.UserAlternativeNumber.UserAlternativeNumber_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The placeholders in braces carry the same names as the keys that
            // BuildInPathParameters returns in every parameter class of this file.
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}/alternativenumbers";
            return await clientFactory.Get<Requests.tenants.UserAlternativeNumber.UserAlternativeNumber_Get_Parameters, AlternativeNumber[]>().GetAsync(path, callParams, exceptionHandler);
        }

        /// <summary>
        /// Sends the full AlternativeNumber array held by the parameter object and gets an array of
        /// the same type back, unlike Post and Delete, whose results are typed as plain object.
        /// </summary>
        public async Task<RequestResponse<AlternativeNumber[]>> UserAlternativeNumber_PutAsync(Requests.tenants.UserAlternativeNumber.UserAlternativeNumber_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}/alternativenumbers";
            return await clientFactory.Get<Requests.tenants.UserAlternativeNumber.UserAlternativeNumber_Put_Parameters, AlternativeNumber[]>().PutAsync(path, callParams, exceptionHandler);
        }

        /// <summary>
        /// Adds by internalNumber, which travels in the query string rather than in a body; the
        /// result is typed as object, so callers get no typed model back.
        /// </summary>
        public async Task<RequestResponse<object>> UserAlternativeNumber_PostAsync(Requests.tenants.UserAlternativeNumber.UserAlternativeNumber_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}/alternativenumbers";
            return await clientFactory.Get<Requests.tenants.UserAlternativeNumber.UserAlternativeNumber_Post_Parameters, object>().PostAsync(path, callParams, exceptionHandler);
        }

        /// <summary>
        /// Uses the same path and the same single query parameter as Post; only the verb the
        /// requester sends differs.
        /// </summary>
        public async Task<RequestResponse<object>> UserAlternativeNumber_DeleteAsync(Requests.tenants.UserAlternativeNumber.UserAlternativeNumber_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}/alternativenumbers";
            return await clientFactory.Get<Requests.tenants.UserAlternativeNumber.UserAlternativeNumber_Delete_Parameters, object>().DeleteAsync(path, callParams, exceptionHandler);
        }

        /// <summary>
        /// Get needs only the two path ids, so the header, query and body lists all stay empty.
        /// </summary>
        public class UserAlternativeNumber_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public int userId { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            /// <summary>
            /// Both ids are ints, so an id left unset is still sent, as whatever Serialize makes of
            /// 0, rather than being left out.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>(@"tenantId", Serialize(tenantId)),
                    new KeyValuePair<string, string>(@"userId", Serialize(userId)),
                };
            }
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }

        /// <summary>
        /// The only class in this file with a request body and a GetMultipartContent override.
        /// </summary>
        public class UserAlternativeNumber_Put_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public int userId { get; set; }
            /// <summary>
            /// The whole list for the user; it is serialized once in BuildInBodyParameters and
            /// again, separately, in GetMultipartContent.
            /// </summary>
            public AlternativeNumber[] alternativeNumbers { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>(@"tenantId", Serialize(tenantId)),
                    new KeyValuePair<string, string>(@"userId", Serialize(userId)),
                };
            }
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            /// <summary>
            /// The single body entry uses JsonSerialize, the same call GetMultipartContent uses, so
            /// both body forms carry the same text for the array.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>(@"alternativeNumbers", JsonSerialize(alternativeNumbers)),
                };
            }

            /// <summary>
            /// Builds a multipart form with exactly one part, the serialized array as UTF-8
            /// application/json, added without a field name through the one-argument Add overload.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var result = new MultipartFormDataContent();

                var requestBody = new StringContent(
                JsonSerialize(alternativeNumbers)
                , Encoding.UTF8
                , "application/json");


                result.Add(requestBody);

                // Header parameters are copied onto the multipart content's own headers; the list
                // is empty here so nothing is added, and HttpContentHeaders.Add throws for names
                // that belong only on a request.
                foreach(var header in BuildInHeaderParameters())
                {
                    result.Headers.Add(header.Key, header.Value);
                }

                return result;
            }
        }

        /// <summary>
        /// Keeps internalNumber out of the body: it is the one query entry, the body list is empty,
        /// and the class has no GetMultipartContent override.
        /// </summary>
        public class UserAlternativeNumber_Post_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public int userId { get; set; }
            public string internalNumber { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>(@"tenantId", Serialize(tenantId)),
                    new KeyValuePair<string, string>(@"userId", Serialize(userId)),
                };
            }
            /// <summary>
            /// A null internalNumber still puts the key in the query list; how its value is written
            /// is left to Serialize.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>(@"internalNumber", Serialize(internalNumber)),
                };
            }
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }

        /// <summary>
        /// Same members and lists as the Post class; the two are told apart only by the verb used
        /// in UserAlternativeNumber_DeleteAsync.
        /// </summary>
        public class UserAlternativeNumber_Delete_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public int userId { get; set; }
            public string internalNumber { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>(@"tenantId", Serialize(tenantId)),
                    new KeyValuePair<string, string>(@"userId", Serialize(userId)),
                };
            }
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>(@"internalNumber", Serialize(internalNumber)),
                };
            }
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }

    }
}
