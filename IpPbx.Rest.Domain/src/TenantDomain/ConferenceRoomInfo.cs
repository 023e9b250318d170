/*
 * Extends ConferenceRoom with the id of its internal number.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class ConferenceRoomInfo : ConferenceRoom
    {
        public int InternalNumberId { get; set; }
    }
}
