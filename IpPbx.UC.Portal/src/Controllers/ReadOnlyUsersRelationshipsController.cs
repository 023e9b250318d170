/*
 * Provides the read-only grid data listing a user's relationships. Each request builds a
 * ReadOnlyRelationshipsDataProvider from the injected service and the requested user id.
 * GridReadAction then takes the resulting view model list together with the Kendo request and the
 * action name.
 */
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.DataProviders;
using IpPbx.UC.Portal.Models.Users;
using Kendo.Mvc.UI;
using ManagementClientModel = IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// Controller containing actions for the relationships of exchange users
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("UserSelf")]
    public class ReadOnlyUsersRelationshipsController : BaseController
    {
        /// <summary>
        /// Injected service, passed to a new data provider on every request.
        /// </summary>
        private readonly IReadOnlyUsersRelationshipsService relationshipsService;

        public ReadOnlyUsersRelationshipsController(IReadOnlyUsersRelationshipsService readOnlyUsersRelationshipsService, IMapper mapper) : base(mapper)
        {
            this.relationshipsService = readOnlyUsersRelationshipsService;
        }

        /// <summary>
        /// Gets the list with relationships of the user with the specified id
        /// </summary>
        /// <param name="request">Kendo data source request</param>
        /// <param name="id">Id of the user</param>
        public async Task<ActionResult> GetRelationships([DataSourceRequest] DataSourceRequest request, int id)
        {
            return await GridReadAction(async () =>
            {
                // A new provider per request, bound to the user id from that request.
                var relationshipsDataProvider =
                    new ReadOnlyRelationshipsDataProvider(relationshipsService, id);

                // The list is returned to GridReadAction, which receives the Kendo request
                // alongside it.
                return await relationshipsDataProvider.GetRelationshipViewModelList();
            }, request
            , "GetRelationships"
            );
        }
    }
    
}
