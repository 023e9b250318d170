using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Determines if a functional permission is granted to a user
    /// </summary>
    public class FunctionalPermission
    {
        /// <summary>
        /// Enum representing a functional permission in the IpPbx
        /// </summary>
        [Required]
        public string Permission { get; set; }

        /// <summary>
        /// Determined if the permission has been granted to a user
        /// </summary>
        [Required]
        public bool Enabled { get; set; }

        /// <summary>
        /// Parent permission, e.g. the permission on which the getter depends.
        /// E.g. if permission EditPhonebook depends on ReadPhonebook, then it is "ParentEnabled". This is a read-only value.
        /// When assigning "Enabled==true" to a permission with a parent permission, and the parent permission is lacking,
        /// then the assignment of the parent permission is implied.
        /// </summary>
        public string ParentPermission { get; set; }

        /// <summary>
        /// Checks Required first, then that the name matches a defined Permission member.
        /// </summary>
        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
            
            // Enum.IsDefined with a string is case-sensitive, so "readphonebook" fails where
            // "ReadPhonebook" passes.
            if (!Enum.IsDefined(typeof(IpPbx.Web.Model.Permission), Permission))
            {
                throw new ValidationException($"{Permission} is not a valid permission");
            }
        }
    }
}
