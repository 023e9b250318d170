/*
 * Describes one certificate: its name, thumbprint, the X509 store name and location where it is
 * kept, issuer, expiry, the configuration it belongs to, and installation states keyed by string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;
using IpPbx.IpPbxCDSSharedLib.API.Admin;

namespace IpPbx.Configuration.Model.Entities
{
    public class ScstCertificateInfo
    {
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        [StringLength(250)]
        [Display(Name = "Name")]
        public string Name { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Thumb print")]
        public string ThumbPrint { get; set; }

        [Required]
        [Display(Name = "Store name")]
        public StoreName StoreName { get; set; }

        [Required]
        [Display(Name = "Store location")]
        public StoreLocation StoreLocation { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        [StringLength(250)]
        [Display(Name = "Issuer")]
        public string Issuer { get; set; }

        /// <summary>
        /// DateTimeOffset keeps the UTC offset together with the expiry, so comparisons against
        /// values with other offsets still line up.
        /// </summary>
        [Required]
        [DataType(DataType.DateTime)]
        [Display(Name = "Valid until")]
        public System.DateTimeOffset ValidUntil { get; set; }

        /// <summary>
        /// Defaults to 'IpPbxServer', the same default as ScstConfiguration.ConfigName.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(150)]
        [StringLength(150)]
        [Display(Name = "Config name")]
        public string ConfigName { get; set; } = "IpPbxServer";

        /// <summary>
        /// Starts as an empty dictionary, so lookups and adds work without a null check unless a
        /// caller assigns null. Keys use the default string comparer, which is case-sensitive.
        /// </summary>
        public Dictionary<string, InstallationState> InstallationStates { get; set; } = new Dictionary<string, InstallationState>();

    }
}
