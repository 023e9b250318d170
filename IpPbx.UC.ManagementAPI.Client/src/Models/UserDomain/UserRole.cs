/*
 * Holds an administration profile name, four admin flags and a role name array; the flags are
 * independent booleans.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class UserRole
    {
        public string AdministrationProfile { get; set; }
        public bool IsAdmin { get; set; }
        public bool IsServerAdmin { get; set; }
        public bool IsProviderAdmin { get; set; }
        public bool IsTenantAdmin { get; set; }
        public string[] Roles { get; set; }
    }
}
