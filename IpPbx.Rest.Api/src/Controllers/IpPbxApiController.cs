using System.Net.Http;
using System.Web.Http;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Domain.DataProviders;

namespace IpPbx.Rest.Api.Controllers
{
    /// <summary>
    /// Base of the controllers that reach the configuration server: the token filter fills the
    /// factory (services config of the token, url helper, version) before the action runs, and the
    /// action's first use of the data providers builds the context from it.
    /// </summary>
    public abstract class IpPbxApiController : ApiController
    {
        private DataProvidersContext dataProvidersContext;

        protected IpPbxApiController(IDataProvidersContextFactory dataProvidersFactory)
        {
            DataProvidersContextFactory = dataProvidersFactory;
        }

        public IDataProvidersContextFactory DataProvidersContextFactory { get; private set; }

        protected DataProvidersContext DataProvidersContext
        {
            get { return dataProvidersContext ?? (dataProvidersContext = DataProvidersContextFactory.GetContext()); }
        }

        [NonAction]
        public abstract DataProvider GetDataProvider();

        /// <summary>
        /// A client for the configuration server's own HTTPS services (its certificate is not
        /// checked, as for its login service). The handler's own callback, which Mono honours
        /// where it ignores WebRequestHandler's.
        /// </summary>
        protected HttpClient InitializeHttpClient()
        {
            var handler = new HttpClientHandler { UseProxy = false };
            handler.ServerCertificateCustomValidationCallback = (message, cert, chain, error) => true;
            return new HttpClient(handler);
        }
    }
}
