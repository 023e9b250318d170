using System.Web.Http;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Domain.DataProviders;

namespace IpPbx.Rest.Api.Controllers
{
    /// <summary>
    /// Base of the controllers under users/{UserId}/...: the data provider of one user.
    /// </summary>
    public class IpPbxUserController : IpPbxApiController
    {
        protected IUserDataProvider dataProvider
        {
            get { return DataProvidersContext.UserDataProvider; }
        }

        public IpPbxUserController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {}

        [NonAction]
        public override DataProvider GetDataProvider()
        {
            return (DataProvider)dataProvider;
        }
    }
}
