/*
 * Holds one user's two settings for showing federated appointments as away state or away text.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class UserFederatedAppointmentConfig
    {
        public int UserId { get; set; }
        public bool ShowMeAwayFromFederatedAppointments { get; set; }
        public bool ShowFederatedAppointmentAsAwayText { get; set; }
    }
}
