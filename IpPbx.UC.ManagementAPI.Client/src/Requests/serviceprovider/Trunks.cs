/*
 * Wraps full trunk management under the service-provider API: listing, creating, fetching,
 * updating and deleting trunks. Each operation has a nested parameter class that decides which
 * values go to the header, path, query or body. A matching async method asks the shared
 * IClientFactory for a client typed on that class and the expected result, then calls the HTTP
 * verb. List and create share the collection URL, while fetch, update and delete share the item
 * URL.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text;
using System.Net;

using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider
{
    public class Trunks
    {
        /// <summary>
        /// Same query shape as the trunk group listing: an optional name filter plus nullable page
        /// and pageSize.
        /// </summary>
        public class Trunks_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public string name { get; set; }
            public int? page { get; set; }
            public int? pageSize { get; set; }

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
                };
            }

            /// <summary>
            /// Every key is present in the returned array whether or not its value was set.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("name", Serialize(name)),
                    new KeyValuePair<string, string>("page", Serialize(page)),
                    new KeyValuePair<string, string>("pageSize", Serialize(pageSize)),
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
        /// Returns a page-shaped list of short trunk records rather than full Trunk objects. Use
        /// Trunks_GetByIdAsync for a single trunk's details.
        /// </summary>
        public async Task<RequestResponse<Models.DomainList_TenantDomain_ShortTrunkInfo>> Trunks_GetAsync(Trunks_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            const string url = "/ippbx/api/v1.0/serviceprovider/trunks";
            return await clientFactory.Get<Trunks_Get_Parameters, Models.DomainList_TenantDomain_ShortTrunkInfo>().GetAsync(url, callParams, exceptionHandler);
        }


        /// <summary>
        /// Parameters for creating a trunk. The TrunkWrite model is the only payload and goes out
        /// as JSON.
        /// </summary>
        public class Trunks_Post_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public Models.ServiceProviderDomain.TrunkWrite trunk { get; set; }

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
                    new KeyValuePair<string, string>("trunk", JsonSerialize(trunk)),
                };
            }

            /// <summary>
            /// Multipart form of the same payload: one part with no form field name, holding the
            /// trunk's JSON with an application/json UTF-8 content type. Header parameters would be
            /// copied onto the container, but the header builder here returns none.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartContent = new MultipartFormDataContent();

                var trunkPart = new StringContent(JsonSerialize(trunk), Encoding.UTF8, "application/json");
                multipartContent.Add(trunkPart);

                foreach (var header in BuildInHeaderParameters())
                {
                    multipartContent.Headers.Add(header.Key, header.Value);
                }

                return multipartContent;
            }
        }

        /// <summary>
        /// The response is read as an int. Its meaning is set by the server, not by this class.
        /// </summary>
        public async Task<RequestResponse<int>> Trunks_PostAsync(Trunks_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            const string url = "/ippbx/api/v1.0/serviceprovider/trunks";
            return await clientFactory.Get<Trunks_Post_Parameters, int>().PostAsync(url, callParams, exceptionHandler);
        }


        /// <summary>
        /// Fetches one trunk by id. trunkId is a non-nullable int, so if it is never set it is 0,
        /// and 0 is what gets serialized.
        /// </summary>
        public class Trunks_GetById_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int trunkId { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// The key trunkId matches the {trunkId} placeholder in the URL template. For trunkId =
            /// 17, the pair is ("trunkId", Serialize(17)).
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("trunkId", Serialize(trunkId)),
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

        public async Task<RequestResponse<Models.ServiceProviderDomain.Trunk>> Trunks_GetByIdAsync(Trunks_GetById_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            const string url = "/ippbx/api/v1.0/serviceprovider/trunks/{trunkId}";
            return await clientFactory.Get<Trunks_GetById_Parameters, Models.ServiceProviderDomain.Trunk>().GetAsync(url, callParams, exceptionHandler);
        }


        /// <summary>
        /// Update parameters combine a path value and a body: trunkId picks the trunk, and trunk
        /// holds the replacement data as TrunkWrite, the same write model used when creating.
        /// </summary>
        public class Trunks_Put_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int trunkId { get; set; }
            public Models.ServiceProviderDomain.TrunkWrite trunk { get; set; }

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
                    new KeyValuePair<string, string>("trunkId", Serialize(trunkId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// Only the trunk body is serialized here. trunkId stays in the path and is not
            /// repeated in the body.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("trunk", JsonSerialize(trunk)),
                };
            }

            public override HttpContent GetMultipartContent()
            {
                var multipartContent = new MultipartFormDataContent();

                // Serialized anew from the current trunk value, separately from the JSON built in
                // BuildInBodyParameters.
                var trunkPart = new StringContent(JsonSerialize(trunk), Encoding.UTF8, "application/json");
                multipartContent.Add(trunkPart);

                foreach (var header in BuildInHeaderParameters())
                {
                    multipartContent.Headers.Add(header.Key, header.Value);
                }

                return multipartContent;
            }
        }

        /// <summary>
        /// Uses the same item URL as GetById and Delete. PutAsync selects the verb, and the reply
        /// is typed as object.
        /// </summary>
        public async Task<RequestResponse<object>> Trunks_PutAsync(Trunks_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            const string url = "/ippbx/api/v1.0/serviceprovider/trunks/{trunkId}";
            return await clientFactory.Get<Trunks_Put_Parameters, object>().PutAsync(url, callParams, exceptionHandler);
        }


        /// <summary>
        /// Delete needs only the trunk id, so the query and body builders return nothing.
        /// </summary>
        public class Trunks_Delete_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int trunkId { get; set; }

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
                    new KeyValuePair<string, string>("trunkId", Serialize(trunkId)),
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
        /// Nothing in this class checks trunkId before the request is built, so an unset id of 0 is
        /// passed on as is.
        /// </summary>
        public async Task<RequestResponse<object>> Trunks_DeleteAsync(Trunks_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            const string url = "/ippbx/api/v1.0/serviceprovider/trunks/{trunkId}";
            return await clientFactory.Get<Trunks_Delete_Parameters, object>().DeleteAsync(url, callParams, exceptionHandler);
        }

        /// <summary>
        /// Shared by every request method in this class. Each call asks it for a client typed on
        /// that call's parameter and result types.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public Trunks(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
    }
}
