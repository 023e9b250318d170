/*
 * Looks up ports by a public number through the proxy. The number is fixed at construction, and
 * RetVal returns the port list, which holds its default value until _SendRequest has run.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetPortsByMatchingPublicNumberWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		TPortEnum m_RetVal;
		string m_PublicNumber;

		public GetPortsByMatchingPublicNumberWorkItem(WellaTiaWse proxy, string PublicNumber)
			: base(proxy)
		{
			m_PublicNumber = PublicNumber;
		}
		#endregion
		#region Public item fields
		public TPortEnum RetVal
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
			m_RetVal = m_Proxy.GetPortsByMatchingPublicNumber(m_PublicNumber);
		}
		#endregion
	}
}
