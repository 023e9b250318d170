/*
 * Sends one POST that asks the server to delete several entities at once, as described by a
 * TenantBulkDeletionRequest. The caller builds the nested parameters object and sets
 * DeletionRequest. The method then gets a client from the injected factory, posts to the
 * bulkDelete route and returns an untyped response.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    using Newtonsoft.Json;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// POST: Enables deletion of multiple entities.
    /// </summary>
    public class TenantBulkDeletion
    {
        private IClientFactory clientFactory;

        public TenantBulkDeletion(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<object>> TenantBulkDeletion_PostAsync(TenantBulkDeletionPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<TenantBulkDeletionPostParameters, object>().PostAsync("/ippbx/api/v1.0/tenant/bulkDelete", callParams, exceptionHandler);
        }

        /// <summary>
        /// The deletionRequest body field and the multipart content are both built from the same
        /// DeletionRequest property, so setting it once covers either encoding. A null
        /// DeletionRequest is passed to both serializers unchecked.
        /// </summary>
        public class TenantBulkDeletionPostParameters : RequestParametersBase
        {
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TenantBulkDeletionRequest DeletionRequest { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("deletionRequest", JsonSerialize(DeletionRequest))
                };
            }

            public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(this.DeletionRequest);
            }
        }
    }
}
