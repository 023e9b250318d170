using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

namespace IpPbx.UC.ManagementAPI.Session
{
    /// <summary>
    /// Provides an immutable collection of the roles of
    /// an user which can also be used to check if a user
    /// is admin or user.
    /// </summary>
    internal sealed class RoleSet : IRoleSet
    {
        private readonly int hashCode;
        private readonly string[] roles;

        /// <summary>
        /// The array is copied and sorted, so the caller's later changes have no effect and the
        /// order in which roles arrive does not affect equality.
        /// </summary>
        public RoleSet(UserRole roles)
        {
            this.roles = (string[])roles.Roles.Clone();
            Array.Sort(this.roles);
            // Length times 59 plus the sum of the role hashes is the same for any order, and
            // overflow simply wraps. For example, two roles start from 118.
            this.hashCode = this.roles.Length * 59;

            // This uses string hash codes, which are randomised per process, so the hash must
            // never be persisted.
            foreach (string role in this.Roles)
            {
                hashCode += role.GetHashCode();
            }
        }

        /// <summary>
        /// Returns an enumeration of the roles
        /// </summary>
        public IEnumerable<string> Roles
        {
            get
            {
                return this.roles;
            }
        }

        /// <summary>
        /// Check two RoleSet objects for equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }

            if (obj is RoleSet roleSet)
            {
                if (roleSet.roles.Length != this.roles.Length)
                {
                    return false;
                }

                // The comparison is element by element on the sorted arrays and is case-sensitive;
                // duplicate roles count.
                for (int i = 0; i < this.roles.Length; i++)
                {
                    if (this.roles[i] != roleSet.roles[i])
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Generate a hash code for the RoleSet. This is used for performance
        /// reason to improve the comparing of RoleSets in a dictionary lookup.  
        /// </summary>
        public override int GetHashCode()
        {
            return this.hashCode;
        }

        /// <summary>
        /// Checks if the RoleSet contains a role.
        /// </summary>
        /// <param name="role">The name of the role to check.</param>
        public bool HasRole(string role)
        {
            return this.Roles.Contains(role);
        }

        /// <summary>
        /// Check if the RoleSet contains all roles.
        /// </summary>
        /// <param name="requiredRoles">A list with all the role which should be present.</param>
        public bool HasRoles(params string[] requiredRoles)
        {
            // An empty argument list returns true here, while the same empty list given to
            // HasAnyRoles returns false.
            return requiredRoles.All(r => this.Roles.Contains(r));
        }

        /// <summary>
        /// Check if the RoleSet contains at least one role.
        /// </summary>
        /// <param name="roles">A list of roles.</param>
        public bool HasAnyRoles(params string[] roles)
        {
            return roles.Any(r => this.Roles.Contains(r));
        }
    }
}
