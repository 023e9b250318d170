/*
 * Wraps three calls around the tenant's technical contact. One GET reads the contact itself, and a
 * GET/PUT pair works on a separate configuration route. Each method asks the injected factory for
 * a client typed by its parameter and result models, then forwards a fixed route and the optional
 * exception handler. The contact and its configuration use different routes and different models:
 * DirectContact for the contact and TechnicalContactConfiguration for the configuration.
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
    /// GET: Returns configured technical contact information.
    /// </summary>
    public class TechnicalContact
    {
        private IClientFactory clientFactory;

        public TechnicalContact(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.DirectContact>> TechnicalContact_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<EmptyParametersRequest, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.DirectContact>().GetAsync("/ippbx/api/v1.0/tenant/technicalcontact", new EmptyParametersRequest(), exceptionHandler);
        }

        /// <summary>
        /// Unlike the untyped PUT results elsewhere, this response is parsed as a
        /// TechnicalContactConfiguration. The caller therefore gets a configuration model back from
        /// the write.
        /// </summary>
        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TechnicalContactConfiguration>> TechnicalContactConfiguration_PutAsync(TechnicalContactConfigurationPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<TechnicalContactConfigurationPutParameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TechnicalContactConfiguration>().PutAsync("/ippbx/api/v1.0/tenant/technicalcontactconfiguration", callParams, exceptionHandler);
        }

        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TechnicalContactConfiguration>> TechnicalContactConfiguration_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<EmptyParametersRequest, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TechnicalContactConfiguration>().GetAsync("/ippbx/api/v1.0/tenant/technicalcontactconfiguration", new EmptyParametersRequest(), exceptionHandler);
        }

        /// <summary>
        /// Sends the configuration as one JSON-serialized body field named configuration. This
        /// class overrides only the body parameters, so any multipart content comes from the
        /// default in RequestParametersBase.
        /// </summary>
        public class TechnicalContactConfigurationPutParameters : RequestParametersBase
        {
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TechnicalContactConfiguration Configuration { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("configuration", JsonSerialize(Configuration))
                };
            }
        }
    }
}
