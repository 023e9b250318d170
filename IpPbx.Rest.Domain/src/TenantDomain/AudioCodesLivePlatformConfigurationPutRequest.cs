/*
 * Request bodies for setting up a live platform configuration: both carry an application ID and a
 * client secret, and the put request also carries a public IP address.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class AudioCodesLivePlatformConfigurationPutRequest
    {
        [Required]
        [Display(Name="Ms Application ID")]
        public Guid MsApplicationId { get; set; }

        public String MsClientSecret { get; set; }

        public String PublicIpAddress { get; set; }
    }

    public class AudioCodesLivePlatformConfigurationPostRequest
    {
        [Required]
        [Display(Name = "Ms Application ID")]
        public Guid MsApplicationId { get; set; }

        public String MsClientSecret { get; set; }
    }
}
