/*
 * A user as reported by a federation identity provider: name, ID, UPN, email, removed flag, public
 * numbers, and the assigned Velvodex user ID, if any.
 */
using System.Collections.Generic;

namespace IpPbx.Configuration.Model.Info
{
   public class UserInfoFromFederationIdProvider
    {
        public string Name { get; set; }

        public string Id { get; set; }
        public string Upn { get; set; }
        public string Email { get; set; }
        public bool IsRemoved { get; set; }
        public List<string>  PublicNumbers { get; set; }

        public int? AssignedVelvodexUserId { get; set; }
    }
}
