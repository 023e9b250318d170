/*
 * Returns product information to service administrators through one GET that forwards the result
 * of dataProvider.ProductInfos.GetProductInfo with status 200.
 */
namespace IpPbx.Rest.Api.Controllers.ServiceProvider
{
    #region using

    using System;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;

    using Api.Infrastructure;
    using Api.Infrastructure.DataProvidersFactory;
    using Api.Infrastructure.Tokens;

    using Domain;

    using JetBrains.Annotations;

    using TorroTia.Tracing;

    using ServiceProviderDomain = Domain.ServiceProviderDomain;

    #endregion

    /// <summary>
    /// Api functionality for accessing information about Product
    /// </summary>
    [UsedImplicitly]
    public class ProductInfoController : IpPbxServiceProviderController
    {
        /// <summary>
        /// Static, so one trace instance serves every request of this controller type. The
        /// TraceSwitch default value "2" means TraceLevel.Warning unless configuration overrides
        /// it.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ProductInfoController), true);
        public ProductInfoController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) {}

        /// <summary>
        /// Get product Information.
        /// </summary>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(ServiceProviderDomain.ProductInfo))]
        public HttpResponseMessage Get()
        {
            try
            {
                // The result is serialized as given, even null, because the status is fixed at
                // 200; only a thrown exception changes the response.
                var response = dataProvider.ProductInfos.GetProductInfo();
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception ex)
            {
                // The fixed message is written to the trace and also passed to
                // ExceptionHandler.HandleIt, which builds the error response from it and the
                // exception.
                const string message = "Cannot get product info";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
