using System;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// The rule a user's set of functional permissions must meet before it is stored: each one
    /// names a defined permission. The permissions carry no parent relation in this code base,
    /// so none is reported.
    /// </summary>
    public static class FunctionalPermissionValidator
    {
        public static bool Validate(IEnumerable<FunctionalPermission> permissions)
        {
            return permissions.All(p => p.Permission != null && Enum.IsDefined(typeof(IpPbx.Web.Model.Permission), p.Permission));
        }

        public static string PopulateParentPermission(string permission)
        {
            return null;
        }
    }
}
