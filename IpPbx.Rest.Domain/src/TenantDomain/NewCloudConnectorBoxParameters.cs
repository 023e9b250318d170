/*
 * Input describing a new cloud connector box. Validate checks all properties. Name, principal name
 * and MAC address are required and limited to 80, 150 and 20 characters. DeploymentPin may be
 * null, but a given value must be exactly 8 characters (StringLength 8 plus MinLength 8) and pass
 * the DeploymentPin attribute, whose message reports a CRC error.
 */
using IpPbx.Rest.Domain.Extensions.DataAnnotations;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class NewCloudConnectorBoxParameters
    {
        [Required]
        [StringLength(80)]
        public string Name { get; set; }

        [Required]
        [StringLength(150)]
        public string UniquePrincipalName { get; set; }
        
        [Required]
        [StringLength(20)]
        public string MacAddress { get; set; }

        [StringLength(8)]
        [MinLength(8)]
        [DeploymentPin("CRC Error detected")]
        public string DeploymentPin { get; set; }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
        }
    }
}
