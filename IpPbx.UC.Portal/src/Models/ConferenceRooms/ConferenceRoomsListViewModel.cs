/*
 * Carries whether the conference service is active and the action targets the room list uses to
 * create, edit, cancel editing, delete one room or delete several.
 */
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.ConferenceRooms
{
    public class ConferenceRoomsListViewModel
    {
        public bool IsConferenceServiceActive { get; set; }
        public ActionInfo DeleteConferenceRoomAction { get; set; }
        public ActionInfo EditConferenceRoomAction { get; set; }
        public ActionInfo CancelEditingAction { get; set; }
        public ActionInfo DeleteBulkConferenceRoomsAction { get; set; }
        public ActionInfo CreateConferenceRoomAction { get; set; }
    }
}
