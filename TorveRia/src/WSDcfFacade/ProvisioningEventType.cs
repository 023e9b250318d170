using System.Runtime.Serialization;

namespace TorveRia.WSDcfFacade
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name = "ProvisioningEventType", Namespace = "http://schemas.datacontract.org/2004/07/IpPbx.DCF.Provisioning.Model")]
	public enum ProvisioningEventType : int
	{
		[System.Runtime.Serialization.EnumMemberAttribute()]
		UaProfile = 0,

		[System.Runtime.Serialization.EnumMemberAttribute()]
		CheckSync = 1,

		[System.Runtime.Serialization.EnumMemberAttribute()]
		ContactMe = 2,
	}
}
