/*
 * Serves the conference room page. Index builds the page model from the room service's state and
 * the links to the other actions; the grid reads all rooms, the popup opens an empty or a loaded
 * room, and the posts save or delete. Every action runs inside a base controller wrapper that
 * receives the work, a failure text and the action name. The class roles let read-only admins see
 * the page, while saving needs UserAdminRW and deleting needs ConferenceRoomDel.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Infrastructure.Extensions;
using IpPbx.UC.Portal.Models.ConferenceRooms;
using Kendo.Mvc.UI;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// The tenant's conference rooms (General settings): the list, creating, editing and deleting
    /// a room, and whether the conference service runs.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserAdminRW, Models.RoleTypes.ConferenceRoomDel)]
    public class ConferenceRoomsController : BaseController
    {
        /// <summary>
        /// One logger shared by all instances of the controller.
        /// </summary>
        private static readonly ILogger logger = LogManager.GetLogger(typeof(ConferenceRoomsController));
        private readonly IConferenceRoomsService conferenceRoomsService;
        private readonly INumbersService numbersService;

        public ConferenceRoomsController(IConferenceRoomsService conferenceRoomsService, INumbersService numbersService, IMapper mapper)
            : base(mapper)
        {
            this.conferenceRoomsService = conferenceRoomsService;
            this.numbersService = numbersService;
        }

        public async Task<ActionResult> Index()
        {
            return await ViewRetrieveAction(async () =>
            {
                var state = await conferenceRoomsService.GetServiceState();
                // Creating and editing both post to SaveConferenceRoom; the create link only opens
                // the popup, and the popup's model then tells the save which case it is.
                var model = new ConferenceRoomsListViewModel
                {
                    IsConferenceServiceActive = state.IsServiceActive,
                    CreateConferenceRoomAction = HttpGetActionInfo(nameof(EditConferenceRoomPopup)),
                    EditConferenceRoomAction = HttpPostActionInfo(nameof(SaveConferenceRoom)),
                    DeleteConferenceRoomAction = HttpPostActionInfo(nameof(DeleteConferenceRoom)),
                    DeleteBulkConferenceRoomsAction = HttpPostActionInfo(nameof(DeleteBulkConferenceRooms)),
                    CancelEditingAction = HttpGetActionInfo(nameof(Index)),
                };
                return CreateView(model, Resources.Resources.ConferenceRooms_Title, "ConferenceRooms");
            }, nameof(Index));
        }

        public async Task<ActionResult> GetConferenceRooms([DataSourceRequest] DataSourceRequest request)
        {
            // All rooms are fetched and mapped in one go; the grid request is handed to the
            // wrapper together with them.
            return await GridReadAction(async () =>
                mapper.Map<IEnumerable<ConferenceRoomViewModel>>(await conferenceRoomsService.GetConferenceRooms()), request, nameof(GetConferenceRooms));
        }

        /// <summary>The room's popup: a new room (with the next free number) when no number is given.</summary>
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> EditConferenceRoomPopup(string internalNumber)
        {
            return await PopupOpenAction(async () =>
            {
                // A null or empty number means a new room: the empty model gets the next free
                // internal number before the popup shows it.
                if (string.IsNullOrEmpty(internalNumber))
                {
                    var model = new EditConferenceRoomViewModel();
                    await numbersService.PopulateNextFreeNumber(model);
                    return model;
                }
                // Otherwise the room is loaded by its number and mapped for editing.
                return mapper.Map<EditConferenceRoomViewModel>(await conferenceRoomsService.GetConferenceRoomByInternalNumber(internalNumber));
            }, "EditConferenceRoom", popupActionName: nameof(EditConferenceRoomPopup));
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> SaveConferenceRoom(EditConferenceRoomViewModel model)
        {
            // This name is read once and appears in both the success text and the failure text.
            var room = Resources.Resources.ConferenceRooms_ConferenceRoom;
            // The failure text is worked out from IsNewConferenceRoom before the work runs, so it
            // names create or edit to match the branch that is taken.
            return await JsonResultAction(async () =>
            {
                var conferenceRoom = mapper.Map<ConferenceRoom>(model);
                if (model.IsNewConferenceRoom)
                {
                    await conferenceRoomsService.CreateConferenceRoom(conferenceRoom);
                    return SuccessfullOperation(string.Format(Resources.Resources.Common_SuccessfullyCreated, room, model.InternalNumber));
                }
                // The update is keyed by OriginalInternalNumber, so the form can change the room's
                // number. A room stored under 100 and saved as 105 is looked up as 100 and written
                // with 105, and the message shows 105.
                await conferenceRoomsService.UpdateConferenceRoom(model.OriginalInternalNumber, conferenceRoom);
                return SuccessfullOperation(string.Format(Resources.Resources.Common_SuccessfullyEdited, room, model.InternalNumber));
            }, string.Format(model.IsNewConferenceRoom ? Resources.Resources.Common_UnsuccessfullCreate : Resources.Resources.Common_UnsuccessfullEdit, room), nameof(SaveConferenceRoom));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.ConferenceRoomDel)]
        public async Task<ActionResult> DeleteConferenceRoom(string internalNumber)
        {
            return await JsonResultAction(async () =>
            {
                await conferenceRoomsService.DeleteConferenceRoom(internalNumber);
                return SuccessfullOperation(Resources.Resources.ConferenceRooms_Removal_Message);
            }, Resources.Resources.ConferenceRooms_RemovalError_Message, nameof(DeleteConferenceRoom));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.ConferenceRoomDel)]
        public async Task<ActionResult> DeleteBulkConferenceRooms(List<string> internalNumbers)
        {
            return await JsonResultAction(async () =>
            {
                // When the list arrives null, an empty list is passed instead, so the service
                // never receives null.
                await conferenceRoomsService.DeleteConferenceRooms(internalNumbers ?? new List<string>());
                return SuccessfullOperation(Resources.Resources.ConferenceRooms_BulkRemoval_Message);
            }, Resources.Resources.ConferenceRooms_RemovalError_Message, nameof(DeleteBulkConferenceRooms));
        }
    }
}
