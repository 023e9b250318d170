/*
 * MAC address with a nullable deployment-PIN flag that may be left unset.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class MacAddressInfo
    {
        public string MacAddress { get; set; }
        public bool? DeploymentPinRequired { get; set; }
    }
}
