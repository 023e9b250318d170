/*
 * Base for service provider controllers: it exposes the context's service administration data
 * provider and hands it to the base class through GetDataProvider. NonAction keeps that method out
 * of routing.
 */
using System.Web.Http;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Domain.DataProviders;

namespace IpPbx.Rest.Api.Controllers
{
    public class IpPbxServiceProviderController : IpPbxApiController
    {
        protected IServiceAdministrationDataProvider dataProvider
        {
            get { return DataProvidersContext.ServiceAdministrationDataProvider; }
        }

        public IpPbxServiceProviderController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {}

        [NonAction]
        public override DataProvider GetDataProvider()
        {
            // The cast throws InvalidCastException if the provider does not derive from
            // DataProvider.
            return (DataProvider)dataProvider;
        }
    }
}
