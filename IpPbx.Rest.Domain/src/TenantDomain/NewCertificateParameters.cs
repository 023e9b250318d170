/*
 * Two flags for creating a certificate: whether only a new client certificate is made, and whether
 * the device deployment check is skipped.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class NewCertificateParameters
    {
       [Required]
       public bool NewClientCertificateOnly { get; set;} 
       [Required]
       public bool SkipDeploymentCheckOnDevices { get; set; }

       public void Validate()
       {
           var context = new ValidationContext(this);
           Validator.ValidateObject(this, context, true);
       }
    }
}
