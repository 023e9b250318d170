/*
 * Wraps the list of users returned by a federation identity provider.
 */
using System.Collections.Generic;

namespace IpPbx.Configuration.Model.Info
{
   public class UserListFromFederationIdProvider
    {
        public List<UserInfoFromFederationIdProvider> Users { get; set; }
    }
}
