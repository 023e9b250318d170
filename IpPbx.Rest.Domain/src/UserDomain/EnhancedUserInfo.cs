/*
 * Pairs a UserWebInfo with an image string.
 */
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class EnhancedUserInfo
    {
        public UserWebInfo UserInfo { get; set; }
        public string Image { get; set; }
    }
}
