/*
 * Holds the settings for the secure transport endpoint: server name and public address, an email
 * address for Let's Encrypt, the configuration name, and the modes for choosing the server name
 * and TLS certificate.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using IpPbx.IpPbxCDSSharedLib.API.Admin;
using IpPbxSecureCommTransport;

namespace IpPbx.Configuration.Model.Entities
{
    public class ScstConfiguration
    {

        [MaxLength(150)]
        [StringLength(150)]
        [Display(Name = "Server Name")]
        public string ServerName { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Public ip address")]
        public string PublicIpAddress { get; set; }

        [MaxLength(150)]
        [StringLength(150)]
        [Display(Name = "Lets encrypt email")]
        public string LetsEncryptEmail { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(150)]
        [StringLength(150)]
        [Display(Name = "Config name")]
        public string ConfigName { get; set; } = "IpPbxServer";

        /// <summary>
        /// Both mode properties start as Automatic, so a freshly created object has both set that
        /// way until they are changed. Required cannot fail on these enums.
        /// </summary>
        [Required]
        [Display(Name = "Server Name Mode")]
        public ScstServerNameMode ServerNameMode { get; set; } = ScstServerNameMode.Automatic;

        [Required]
        [Display(Name = "Tls certificate mode")]
        public ScstCertificateMode TlsCertificateMode { get; set; } = ScstCertificateMode.Automatic;
    }
}
