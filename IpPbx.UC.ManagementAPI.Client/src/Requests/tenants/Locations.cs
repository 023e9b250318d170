/*
 * Wraps the tenant location endpoints: list, create, read one, update and delete. Each async
 * method fills in its own URL template and hands it, with a matching nested parameters object, to
 * the client the shared factory builds for that parameter and result type. It then calls GetAsync,
 * PostAsync, PutAsync or DeleteAsync on that client. The nested classes decide where each value
 * travels: tenant and location ids go to the path, list filters to the query string, and the
 * LocationInfoWrite payload of create and update to the body. That body goes either as a JSON
 * entry or as a one-part multipart form. The factory is the only state the calls share.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class Locations
    {

        private readonly IClientFactory clientFactory;

        public Locations(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// This two-segment template serves both list and create; which operation runs is decided
        /// only by the verb method called on the client.
        /// </summary>
        public async Task<RequestResponse<Models.DomainList_TenantDomain_LocationInfo>> Locations_GetAsync(Locations_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string url = "/ippbx/api/v1.0/tenants/{tenantId}/locations";

            return await this.clientFactory.Get<Locations_Get_Parameters, Models.DomainList_TenantDomain_LocationInfo>().GetAsync(url, callParams, exceptionHandler);
        }

        /// <summary>
        /// The result type is int, so the create response body is read as a single integer.
        /// </summary>
        public async Task<RequestResponse<int>> Locations_PostAsync(Locations_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string url = "/ippbx/api/v1.0/tenants/{tenantId}/locations";

            return await this.clientFactory.Get<Locations_Post_Parameters, int>().PostAsync(url, callParams, exceptionHandler);
        }

        /// <summary>
        /// Read-one, update and delete share this template with {locationId}, so each of their
        /// parameter classes emits both tenantId and locationId as path values.
        /// </summary>
        public async Task<RequestResponse<Models.TenantDomain.LocationInfo>> Locations_GetByLocationIdAsync(Locations_GetByLocationId_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string url = "/ippbx/api/v1.0/tenants/{tenantId}/locations/{locationId}";

            return await this.clientFactory.Get<Locations_GetByLocationId_Parameters, Models.TenantDomain.LocationInfo>().GetAsync(url, callParams, exceptionHandler);
        }

        /// <summary>
        /// Update sends the LocationInfoWrite type but reads the reply as LocationInfo.
        /// </summary>
        public async Task<RequestResponse<Models.TenantDomain.LocationInfo>> Locations_PutAsync(Locations_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string url = "/ippbx/api/v1.0/tenants/{tenantId}/locations/{locationId}";

            return await this.clientFactory.Get<Locations_Put_Parameters, Models.TenantDomain.LocationInfo>().PutAsync(url, callParams, exceptionHandler);
        }

        /// <summary>
        /// The result type is object, so the delete response body is not mapped to a model.
        /// </summary>
        public async Task<RequestResponse<object>> Locations_DeleteAsync(Locations_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string url = "/ippbx/api/v1.0/tenants/{tenantId}/locations/{locationId}";

            return await this.clientFactory.Get<Locations_Delete_Parameters, object>().DeleteAsync(url, callParams, exceptionHandler);
        }

        public class Locations_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public string name { get; set; }
            /// <summary>
            /// page and pageSize are nullable and, like name, always listed in the query. For
            /// example, page = 2, pageSize = 50 and name = null still yield three query entries;
            /// the first holds whatever Serialize makes of null.
            /// </summary>
            public int? page { get; set; }
            public int? pageSize { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]{
                    new KeyValuePair<string, string>("tenantId", Serialize(this.tenantId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]{
                    new KeyValuePair<string, string>("name", Serialize(this.name)),
                    new KeyValuePair<string, string>("page", Serialize(this.page)),
                    new KeyValuePair<string, string>("pageSize", Serialize(this.pageSize)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[] { };
            }
        }

        public class Locations_Post_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            /// <summary>
            /// The write model of a location, carried only in the body. It is a different type from
            /// the LocationInfo returned by the read calls.
            /// </summary>
            public Models.TenantDomain.LocationInfoWrite location { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]{
                    new KeyValuePair<string, string>("tenantId", Serialize(this.tenantId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                // The body has one entry named "location" that holds the whole object as JSON, not
                // one entry per field.
                return new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("location",JsonSerialize(this.location)),
                };
            }

            /// <summary>
            /// Builds the multipart form of the same payload: one part whose text is the JSON of
            /// location.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var formData = new MultipartFormDataContent();
                // The part declares its own content type, UTF-8 application/json, separate from
                // the multipart type of the form.
                var requestContent = new StringContent(JsonSerialize(location), Encoding.UTF8, "application/json");
                // Added with the Add(HttpContent) overload, so the part has no form-field name or
                // file name.
                formData.Add(requestContent);

                // Header parameters go onto the form's own headers, not the part's. With the empty
                // list returned above, no header is added.
                foreach (var headerParameter in BuildInHeaderParameters())
                {
                    formData.Headers.Add(headerParameter.Key, headerParameter.Value);
                }

                return formData;
            }
        }

        public class Locations_GetByLocationId_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public int locationId { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // Two path entries in the order tenantId then locationId, each keyed by the name
                // of its placeholder in the template.
                return new KeyValuePair<string, string>[]{
                    new KeyValuePair<string, string>("tenantId", Serialize(this.tenantId)),
                    new KeyValuePair<string, string>("locationId", Serialize(this.locationId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[] { };
            }
        }

        public class Locations_Put_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public int locationId { get; set; }
            /// <summary>
            /// Update carries both path ids and a body; locationId picks the target through the
            /// path, while location is serialized whole into the body.
            /// </summary>
            public Models.TenantDomain.LocationInfoWrite location { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]{
                    new KeyValuePair<string, string>("tenantId", Serialize(this.tenantId)),
                    new KeyValuePair<string, string>("locationId", Serialize(this.locationId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            /// <summary>
            /// Same single "location" JSON entry as the create call; only the path differs between
            /// create and update.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("location",JsonSerialize(this.location)),
                };
            }

            /// <summary>
            /// The same one-part JSON form as the create call, built from location. It serializes
            /// the same property as BuildInBodyParameters, so both body forms carry the same JSON.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var formData = new MultipartFormDataContent();
                var requestContent = new StringContent(JsonSerialize(location), Encoding.UTF8, "application/json");
                formData.Add(requestContent);

                foreach (var headerParameter in BuildInHeaderParameters())
                {
                    formData.Headers.Add(headerParameter.Key, headerParameter.Value);
                }

                return formData;
            }
        }

        public class Locations_Delete_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            /// <summary>
            /// Delete carries only path values; its query and body lists are empty.
            /// </summary>
            public int locationId { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]{
                    new KeyValuePair<string, string>("tenantId", Serialize(this.tenantId)),
                    new KeyValuePair<string, string>("locationId", Serialize(this.locationId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[] { };
            }
        }
    }

}
