/*
 * Looks up ports by name in one proxy call. The name is set at construction, and the returned port
 * list is read through RetVal after _SendRequest.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetPortsByNameWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		TPortEnum m_RetVal;
		string m_Name;

		public GetPortsByNameWorkItem(WellaTiaWse proxy, string Name)
			: base(proxy)
		{
			m_Name = Name;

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
			m_RetVal = m_Proxy.GetPortsByName(m_Name);
		}

		#endregion
	}
}
