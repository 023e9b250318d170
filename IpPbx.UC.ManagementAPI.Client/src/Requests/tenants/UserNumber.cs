/*
 * Wraps the number-mapping endpoints for one user within a tenant. A collection route reads,
 * replaces and adds mappings, and an item route keyed by internalNumberId reads, updates and
 * deletes a single mapping. Each of the six calls pairs a nested parameter class with a path
 * template and hands both, with an optional exception handler, to the requester that the injected
 * IClientFactory builds for that parameter and result type. No parameter class here uses the query
 * string, and the three that send a mapping also build a multipart form holding the same JSON
 * body.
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
    /// Holds nothing but the factory; the tenant, user and mapping a call targets come from its
    /// parameter object.
    /// </summary>
    public class UserNumber
    {
        private readonly IClientFactory clientFactory;

        /// <summary>
        /// The factory is stored as given; a null one only fails, with a NullReferenceException,
        /// when a call first uses it.
        /// </summary>
        public UserNumber(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        /// Reads every mapping of the user as a NumberMapping array through the collection route.
        /// </summary>
        public async Task<RequestResponse<NumberMapping[]>> UserNumber_GetAsync(Requests.tenants.UserNumber.UserNumber_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}/numbermappings";
            return await clientFactory.Get<Requests.tenants.UserNumber.UserNumber_Get_Parameters, NumberMapping[]>().GetAsync(path, callParams, exceptionHandler);
        }

        /// <summary>
        /// Sends the numberMappings array to the collection route; the result is typed as object,
        /// so any body that comes back is not mapped to a model.
        /// </summary>
        public async Task<RequestResponse<object>> UserNumber_PutAsync(Requests.tenants.UserNumber.UserNumber_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}/numbermappings";
            return await clientFactory.Get<Requests.tenants.UserNumber.UserNumber_Put_Parameters, object>().PutAsync(path, callParams, exceptionHandler);
        }

        /// <summary>
        /// Adds the single numberMapping through the collection route and is the only call here
        /// whose result is typed as int.
        /// </summary>
        public async Task<RequestResponse<int>> UserNumber_PostAsync(Requests.tenants.UserNumber.UserNumber_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}/numbermappings";
            return await clientFactory.Get<Requests.tenants.UserNumber.UserNumber_Post_Parameters, int>().PostAsync(path, callParams, exceptionHandler);
        }

        /// <summary>
        /// The item route adds {internalNumberId}; only the ByInternalNumberId and Delete parameter
        /// classes add a path entry with that name.
        /// </summary>
        public async Task<RequestResponse<NumberMapping>> UserNumber_Get_ByInternalNumberIdAsync(Requests.tenants.UserNumber.UserNumber_Get_ByInternalNumberId_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}/numbermappings/{internalNumberId}";
            return await clientFactory.Get<Requests.tenants.UserNumber.UserNumber_Get_ByInternalNumberId_Parameters, NumberMapping>().GetAsync(path, callParams, exceptionHandler);
        }

        /// <summary>
        /// Sends one mapping to the item route, so the target is fixed by internalNumberId in the
        /// path rather than by the body; the result is an untyped object.
        /// </summary>
        public async Task<RequestResponse<object>> UserNumber_Put_ByInternalNumberIdAsync(Requests.tenants.UserNumber.UserNumber_Put_ByInternalNumberId_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}/numbermappings/{internalNumberId}";
            return await clientFactory.Get<Requests.tenants.UserNumber.UserNumber_Put_ByInternalNumberId_Parameters, object>().PutAsync(path, callParams, exceptionHandler);
        }

        /// <summary>
        /// Though its name lacks ByInternalNumberId, it uses the item route, so internalNumberId
        /// must be set on the parameter object.
        /// </summary>
        public async Task<RequestResponse<object>> UserNumber_DeleteAsync(Requests.tenants.UserNumber.UserNumber_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}/numbermappings/{internalNumberId}";
            return await clientFactory.Get<Requests.tenants.UserNumber.UserNumber_Delete_Parameters, object>().DeleteAsync(path, callParams, exceptionHandler);
        }

        /// <summary>
        /// Needs only the two path ids; the header, query and body lists all stay empty.
        /// </summary>
        public class UserNumber_Get_Parameters : RequestParametersBase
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
            /// Both ids are ints, so an id left unset is still sent, as Serialize's form of 0,
            /// rather than left out.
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
        /// Replaces on the collection route with an array body and overrides GetMultipartContent to
        /// offer the same body as a form.
        /// </summary>
        public class UserNumber_Put_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public int userId { get; set; }
            /// <summary>
            /// Serialized once in BuildInBodyParameters and again, separately, in
            /// GetMultipartContent.
            /// </summary>
            public NumberMapping[] numberMappings { get; set; }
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
            /// The body entry uses JsonSerialize, the same call the multipart form uses, so both
            /// body forms carry the same text.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>(@"numberMappings", JsonSerialize(numberMappings)),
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
                JsonSerialize(numberMappings)
                , Encoding.UTF8
                , "application/json");


                result.Add(requestBody);

                // Header parameters are copied onto the content's own headers; the list is empty
                // so nothing is added, and HttpContentHeaders.Add throws for names that belong
                // only on a request.
                foreach(var header in BuildInHeaderParameters())
                {
                    result.Headers.Add(header.Key, header.Value);
                }

                return result;
            }
        }

        /// <summary>
        /// Posts one mapping to the collection route; the path holds no internalNumberId, so the
        /// mapping sent is the only body.
        /// </summary>
        public class UserNumber_Post_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public int userId { get; set; }
            /// <summary>
            /// A single mapping rather than an array; a null value is handed to JsonSerialize as it
            /// is, and what that yields is up to JsonSerialize.
            /// </summary>
            public NumberMapping numberMapping { get; set; }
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
            /// The key numberMapping differs from the Put class's numberMappings, matching the
            /// single value sent here.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>(@"numberMapping", JsonSerialize(numberMapping)),
                };
            }

            /// <summary>
            /// Same shape as the Put form, with the single serialized mapping as its only, unnamed
            /// part.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var result = new MultipartFormDataContent();

                var requestBody = new StringContent(
                JsonSerialize(numberMapping)
                , Encoding.UTF8
                , "application/json");


                result.Add(requestBody);

                foreach(var header in BuildInHeaderParameters())
                {
                    result.Headers.Add(header.Key, header.Value);
                }

                return result;
            }
        }

        /// <summary>
        /// Adds internalNumberId to the path list; with an empty body list the class has no
        /// multipart override.
        /// </summary>
        public class UserNumber_Get_ByInternalNumberId_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public int userId { get; set; }
            public int internalNumberId { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            /// <summary>
            /// Three path entries, one for each placeholder in the item template; an
            /// internalNumberId left unset is sent as Serialize's form of 0.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>(@"tenantId", Serialize(tenantId)),
                    new KeyValuePair<string, string>(@"userId", Serialize(userId)),
                    new KeyValuePair<string, string>(@"internalNumberId", Serialize(internalNumberId)),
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
        /// Combines the three path ids of the item route with one mapping body, the only class here
        /// with both.
        /// </summary>
        public class UserNumber_Put_ByInternalNumberId_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public int userId { get; set; }
            public int internalNumberId { get; set; }
            public NumberMapping numberMapping { get; set; }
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
                    new KeyValuePair<string, string>(@"internalNumberId", Serialize(internalNumberId)),
                };
            }
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            /// <summary>
            /// Same body key and serializer as the Post class, so Post and this item update send
            /// the mapping in the same form.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>(@"numberMapping", JsonSerialize(numberMapping)),
                };
            }

            /// <summary>
            /// One unnamed UTF-8 JSON part holding the mapping, with the empty header list copied
            /// onto the content headers.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var result = new MultipartFormDataContent();

                var requestBody = new StringContent(
                JsonSerialize(numberMapping)
                , Encoding.UTF8
                , "application/json");


                result.Add(requestBody);

                foreach(var header in BuildInHeaderParameters())
                {
                    result.Headers.Add(header.Key, header.Value);
                }

                return result;
            }
        }

        /// <summary>
        /// Same members and path list as UserNumber_Get_ByInternalNumberId_Parameters; only the
        /// verb chosen in UserNumber_DeleteAsync tells the two apart.
        /// </summary>
        public class UserNumber_Delete_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public int userId { get; set; }
            public int internalNumberId { get; set; }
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
                    new KeyValuePair<string, string>(@"internalNumberId", Serialize(internalNumberId)),
                };
            }
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            /// <summary>
            /// The body list is empty, because the mapping to remove is identified by the three
            /// path ids alone.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }

    }
}
