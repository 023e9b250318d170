using System.Web.Http;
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
    }
}
