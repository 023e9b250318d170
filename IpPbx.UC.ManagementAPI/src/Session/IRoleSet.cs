/*
 * Declares a set of role name strings, with a single-role check and two params-array checks.
 */
namespace IpPbx.UC.ManagementAPI.Session
{
    public interface IRoleSet
    {
        IEnumerable<string> Roles { get; }
        bool HasRole(string role);
        bool HasRoles(params string[] requiredRoles);
        bool HasAnyRoles(params string[] roles);
    }
}
