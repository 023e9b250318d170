/*
 * Fetches all locations in the order given by an array of sort specifications. The array is passed
 * unchanged to getEnumAll, and the result is kept for RetVal.
 */
using TorveRia.WSLocation;

namespace TorveRia.Proxies.Locations.WorkItems
{
	internal class GetEnumWorkItem : LocationEnumWorkItem
	{
		#region Members
		TLocationEnum m_RetVal;
		#endregion
		#region Public item fields

		TOrderBy[] m_OrderByList;

		public GetEnumWorkItem(CyraRiaWse proxy, TOrderBy[] OrderByList)
			: base(proxy)
		{
			m_OrderByList = OrderByList;

		}
		public TLocationEnum RetVal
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
			m_RetVal = m_Proxy.getEnumAll(m_OrderByList);
		}
		#endregion
	}

}
