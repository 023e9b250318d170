/*
 * Adds an IsObsolete extension on Permission that returns true for UserVideoAllowed and
 * EnableMobileExtensionUse.
 */
using IpPbx.Web.Model;

namespace IpPbx.Web.Model.Extensions
{
    public static class FunctionalPermissionsExtensions
    {
        public static bool IsObsolete(this Permission permission)
        {
            // Any other value, including undefined numbers cast to Permission, falls through to
            // false.
            if (permission == Permission.UserVideoAllowed)
                return true;
            else if (permission == Permission.EnableMobileExtensionUse)
                return true;
            else
                return false;
        }
    }
}
