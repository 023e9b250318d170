/*
 * Policy with one flag for whether instant messaging is allowed.
 */
namespace IpPbx.Rest.Domain.UserDomain
{
    public class IMPolicy: DomainObject
    {
        public bool InstantMessagingAllowed { get; set; }
    }
}
