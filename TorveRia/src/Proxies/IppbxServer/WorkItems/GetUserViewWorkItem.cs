/*
 * Queries the user view with a query type, a value of any type and a permission-check flag. The
 * value goes to the proxy as a plain object, and the returned user entries are kept for RetVal.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetUserViewWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		int m_QueryType;
		object m_Value;
		TUserEntry[] m_RetVal;
		bool m_CheckPermission;

		public GetUserViewWorkItem(WellaTiaWse proxy, int QueryType, object value, bool CheckPermission)
			: base(proxy)
		{
			m_QueryType = QueryType;
			m_Value = value;
			m_CheckPermission = CheckPermission;
		}
		#endregion
		#region Public item fields
		public TUserEntry[] RetVal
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
			m_RetVal = m_Proxy.GetUserView(m_QueryType, m_Value, m_CheckPermission);
		}
		#endregion
	}
}
