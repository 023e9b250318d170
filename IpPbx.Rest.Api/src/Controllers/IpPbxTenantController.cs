using System;
using System.Net.Http;
using System.Web.Http;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Domain.DataProviders;

namespace IpPbx.Rest.Api.Controllers
{
    /// <summary>
    /// Base of the controllers under tenant/...: the tenant's data provider.
    /// </summary>
    public class IpPbxTenantController : IpPbxApiController
    {
        protected ITenantDataProvider dataProvider
        {
            get { return DataProvidersContext.TenantDataProvider; }
        }

        public IpPbxTenantController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {}

        [NonAction]
        public override DataProvider GetDataProvider()
        {
            return (DataProvider)dataProvider;
        }

        /// <summary>One action's answer; a failure is logged and answered as the API's exception handler maps it.</summary>
        protected HttpResponseMessage Handle(Func<HttpResponseMessage> call, string action, TorroTia.Tracing.STraceInfo logger)
        {
            try
            {
                return call();
            }
            catch (Exception exception)
            {
                logger.Error(action, exception);
                return ExceptionHandler.HandleIt(Request, action, exception);
            }
        }
    }
}
