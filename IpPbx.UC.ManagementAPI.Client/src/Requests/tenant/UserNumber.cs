/*
 * Manages the number mappings of one tenant user: it lists them, replaces the whole set, adds one,
 * and reads, updates or deletes a single mapping. Each public method pairs one HTTP verb and one
 * route with its own nested parameter class. The collection routes end at numbermappings and need
 * only UserId, while the single-item routes add {internalNumberId}. Every call goes through the
 * injected client factory, typed on that method's parameter class and result type.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class UserNumber
    {
        private IClientFactory _clientFactory;

        public UserNumber(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// Reads all mappings of the user as an array, and only UserId is sent, in the path.
        /// </summary>
        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping[]>> UserNumber_GetAsync(UserNumberGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await _clientFactory.Get<UserNumberGetParameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping[]>().GetAsync("/ippbx/api/v1.0/tenant/users/{UserId}/numbermappings", callParams, exceptionHandler);
        }

        /// <summary>
        /// PUT on the collection route with the full NumberMappings array in the body. The result
        /// is typed as object, so no typed payload comes back.
        /// </summary>
        public async Task<RequestResponse<object>> UserNumber_PutAsync(UserNumberPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await _clientFactory.Get<UserNumberPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/users/{UserId}/numbermappings", callParams, exceptionHandler);
        }

        /// <summary>
        /// POST of a single NumberMapping to the same collection route, and the response is read as
        /// an int.
        /// </summary>
        public async Task<RequestResponse<int>> UserNumber_PostAsync(UserNumberPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await _clientFactory.Get<UserNumberPostParameters, int>().PostAsync("/ippbx/api/v1.0/tenant/users/{UserId}/numbermappings", callParams, exceptionHandler);
        }

        /// <summary>
        /// Reads one mapping. Both UserId and InternalNumberId must be set, because the route
        /// carries both placeholders.
        /// </summary>
        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping>> UserNumber_Get_ByInternalNumberIdAsync(UserNumberGetByInternalNumberIdParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await _clientFactory.Get<UserNumberGetByInternalNumberIdParameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping>().GetAsync("/ippbx/api/v1.0/tenant/users/{UserId}/numbermappings/{internalNumberId}", callParams, exceptionHandler);
        }

        /// <summary>
        /// PUT of one mapping to the item route, sending the body together with both path values.
        /// </summary>
        public async Task<RequestResponse<object>> UserNumber_Put_ByInternalNumberIdAsync(UserNumberPutByInternalNumberIdParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await _clientFactory.Get<UserNumberPutByInternalNumberIdParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/users/{UserId}/numbermappings/{internalNumberId}", callParams, exceptionHandler);
        }

        /// <summary>
        /// DELETE on the item route, which sends only the two path values and no body.
        /// </summary>
        public async Task<RequestResponse<object>> UserNumber_DeleteAsync(UserNumberDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await _clientFactory.Get<UserNumberDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/users/{UserId}/numbermappings/{internalNumberId}", callParams, exceptionHandler);
        }

        public class UserNumberGetParameters : RequestParametersBase
        {
            public int UserId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("UserId", Serialize(UserId)) };
            }
        }

        /// <summary>
        /// UserId fills the route placeholder, while the array forms the request body.
        /// </summary>
        public class UserNumberPutParameters : RequestParametersBase
        {
            public int UserId { get; set; }
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping[] NumberMappings { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("UserId", Serialize(UserId)) };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                // The whole array is JSON-serialized into a single body value named
                // numberMappings, not one entry per mapping.
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("numberMappings", JsonSerialize(NumberMappings))
                };
            }

            /// <summary>
            /// Multipart content is built from the array only, so UserId reaches the request solely
            /// through the path pair.
            /// </summary>
            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                return GetMultipartContent(NumberMappings);
            }
        }

        /// <summary>
        /// Same shape as the PUT class, but it carries a single NumberMapping instead of an array.
        /// </summary>
        public class UserNumberPostParameters : RequestParametersBase
        {
            public int UserId { get; set; }
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping NumberMapping { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("UserId", Serialize(UserId)) };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("numberMapping", JsonSerialize(NumberMapping))
                };
            }

            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                // Multipart content comes from the single mapping, not from UserId.
                return GetMultipartContent(NumberMapping);
            }
        }

        public class UserNumberGetByInternalNumberIdParameters : RequestParametersBase
        {
            public int UserId { get; set; }
            public int InternalNumberId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                // Both keys keep the exact spelling of the route placeholders: UserId in
                // PascalCase and internalNumberId in camelCase. Changing either one breaks the
                // match with the route string.
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("UserId", Serialize(UserId)), new System.Collections.Generic.KeyValuePair<string, string>("internalNumberId", Serialize(InternalNumberId)) };
            }
        }

        /// <summary>
        /// Combines the item route's two path values with a single-mapping body.
        /// </summary>
        public class UserNumberPutByInternalNumberIdParameters : RequestParametersBase
        {
            public int UserId { get; set; }
            public int InternalNumberId { get; set; }
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NumberMapping NumberMapping { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("UserId", Serialize(UserId)), new System.Collections.Generic.KeyValuePair<string, string>("internalNumberId", Serialize(InternalNumberId)) };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                // The body name numberMapping is the same one the POST class uses for its single
                // mapping.
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("numberMapping", JsonSerialize(NumberMapping))
                };
            }

            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                return GetMultipartContent(NumberMapping);
            }
        }

        public class UserNumberDeleteParameters : RequestParametersBase
        {
            public int UserId { get; set; }
            public int InternalNumberId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                // Same two path pairs as the GET-by-id class. There is no body override, which
                // matches a DELETE that sends none.
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("UserId", Serialize(UserId)), new System.Collections.Generic.KeyValuePair<string, string>("internalNumberId", Serialize(InternalNumberId)) };
            }
        }
    }
}
