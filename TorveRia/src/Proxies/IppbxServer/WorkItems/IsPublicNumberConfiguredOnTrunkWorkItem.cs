/*
 * Asks the server whether a public number is configured on a trunk. The call returns the answer
 * for RetVal and sets an out flag that the Ambguous property exposes; both read false before
 * _SendRequest runs.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class IsPublicNumberConfiguredOnTrunkWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		bool m_RetVal;
		string m_Number;
		bool m_Amgiguous;
		

		public IsPublicNumberConfiguredOnTrunkWorkItem(WellaTiaWse proxy, string Number)
			: base(proxy)
		{
			m_Number = Number;
		}
		#endregion
		#region Public item fields
		public bool Ambguous
		{
			get
			{
				return m_Amgiguous;
			}
		}

		public bool RetVal
		{
			get
			{
				return m_RetVal;
			}

		}
		#endregion
		#region Protected
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.IsPublicNumberConfiguredOnTrunk(m_Number, out m_Amgiguous);
		}
		#endregion
	}
}
