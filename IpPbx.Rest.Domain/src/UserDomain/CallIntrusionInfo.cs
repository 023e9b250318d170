/*
 * Plain data holder pairing a number and its id with a user name.
 */
namespace IpPbx.Rest.Domain.UserDomain
{
    public class CallIntrusionInfo
    {
        public int NumberId { get; set; }
        public string Number { get; set; }
        public string UserName { get; set; }

    }
}
