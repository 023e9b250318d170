using System.ComponentModel.DataAnnotations;
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.Info
{
    /// <summary>
    /// Entry for the list of federated identities
    /// </summary>
    public class FederatedIdentityListEntry
    {
        /// <summary>
        /// User ID
        /// </summary>
        [Required]
        [Display(Name = "User ID")]
        public int UserId { get; set; }

        /// <summary>
        /// Type of the federation endpoint
        /// </summary>
        [Required]
        [Display(Name = "Feferation endpoint type")]
        public FederationEndpointType FeferationEndpointType { get; set; }

        ///<summary>
        /// The Azure/Microsoft VC object ID of the user for IPPBX to MCAS connection over native interface
        /// This field is optional relevant for native interface only
        ///</summary>
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Oid")]
        public string Oid { get; set; }

        ///<summary>
        /// The Azure/Microsoft VC unique principal ID of the user for IPPBX to MCAS connection over native interface. In UPN format : User@Domain
        /// This field is optional relevant for native interface only
        ///</summary>
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Unique principal ID")]
        public string UniquePrincipalName { get; set; }

        /// <summary>
        /// Name of the user in the phone system
        /// </summary>
        public string QuameRelUserName { get; set; }
    }
}
