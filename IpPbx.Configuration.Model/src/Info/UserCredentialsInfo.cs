/*
 * Describes a user's login credentials: an empty flag, user ID, login, optional expiry time and an
 * expired flag.
 */
using System;

namespace IpPbx.Configuration.Model.Info
{
    public class UserCredentialsInfo
    {
        public bool Empty { get; set; }

        public int UserId { get; set; }
        public string Login { get; set; }

        public DateTimeOffset? NotValidAfter { get; set; }
        public bool Expired { get; set; }
    }
}
