/*
 * Carries a user ID and user name together with a number and its ID.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class CallIntrusionInfo
    {
        public int UserId { get; set; }
        public int NumberId { get; set; }
        public string Number { get; set; }
        public string UserName { get; set; }
    }
}
