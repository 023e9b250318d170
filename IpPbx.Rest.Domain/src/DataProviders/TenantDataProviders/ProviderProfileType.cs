/*
 * Lists the provider profile kinds; its six members take implicit values 0 to 5 in declared order.
 */
namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders 
{
	public enum ProviderProfileType 
	{
		SIPProviderProfile,
		SIPGatewayProfile,
		ISDNGatewayProfile,
		AnalogGatewayProfile,
		InterPbxLinkProfile,
		SIPEnumProfile
	} 
}
