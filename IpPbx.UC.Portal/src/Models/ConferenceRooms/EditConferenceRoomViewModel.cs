/*
 * Adds editing data to the room form: the number's id and original value, suggested public numbers
 * and an internal-number error message.
 */
using IpPbx.UC.Portal.Models.Shared;
using System.Collections.Generic;

namespace IpPbx.UC.Portal.Models.ConferenceRooms
{
    public class EditConferenceRoomViewModel : ConferenceRoomViewModel, ICreateNumberMapping
    {
        public int? InternalNumberId { get; set; }

        public string OriginalInternalNumber { get; set; }

        public IEnumerable<string> SuggestedPublicNumbers { get; set; }

        public string InternalNumberErrorMessage { get; set; }

        public bool IsNewConferenceRoom
        {
            get
            {
                // A room counts as new exactly when it has no InternalNumberId.
                return !this.InternalNumberId.HasValue;
            }
        }
    }
}
