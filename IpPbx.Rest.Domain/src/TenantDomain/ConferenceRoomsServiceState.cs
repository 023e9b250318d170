/*
 * Reports in one flag whether the conference rooms service is active.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class ConferenceRoomsServiceState
    {
        public bool IsServiceActive { get; set; }
    }
}
