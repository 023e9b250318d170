/*
 * Integer-backed enums for call permissions, admin profile class, call status, default password
 * policy and fax type; explicit values pin each member's number.
 */
namespace TorveRia.Proxies.AccessProfiles
{
    public enum CallPermission : int
    {
        /// <summary>
        /// Disabled uses 254, outside the 0 to 4 range of the graded permissions.
        /// </summary>
        SCallPermissionDisabled = 254,
        SCallPermissionNoCalls = 0,
        SCallPermissionInternal = 1,
        SCallPermissionLocal = 2,
        SCallPermissionLongDist = 3,
        SCallPermissionAll = 4,
    }
}
namespace TorveRia.Proxies.Admin
{
    public enum AdminProfileClass : int
    {
        User = 0,
        Admin = 1,
        NoAdmin = 2,
    }

    public enum CallStatus : int
    {
        Connecting = 0,
        Connected = 1,
        OnHold = 2,
        Transferred = 3,
        Unknown = 4,
    }

    public enum DefaultPasswordPolicyEnabled : int
    {
        NO = 0,
        YES = 1,
    }

    public enum FaxType : int
    {
        SFaxTypeNoFax = 0,
        SFaxTypeNormalFax = 1,
        SFaxTypeT38 = 2,
        /// <summary>
        /// Its value, 3, equals the number of fax types declared above it.
        /// </summary>
        SFaxMaxType = 3,
    }
}
