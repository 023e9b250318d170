/*
 * Fetches the port list from the proxy's argument-free GetAllPorts call. RetVal keeps its default
 * value until _SendRequest has run.
 */
using TorveRia.WSIppbxServerFacade;


namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetAllPortsWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		TPortEnum m_RetVal;

		public GetAllPortsWorkItem(WellaTiaWse proxy)
			: base(proxy)
		{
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
			m_RetVal = m_Proxy.GetAllPorts();
		}
		#endregion
	}
}
