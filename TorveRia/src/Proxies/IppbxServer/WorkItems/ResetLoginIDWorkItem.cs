/*
 * Asks the server to reset the login ID of one user and keeps the returned Guid for RetVal, which
 * is set only when _SendRequest runs.
 */
using System;
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class ResetLoginIDWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		int m_UserID;
		Guid m_RetVal;

		public ResetLoginIDWorkItem(WellaTiaWse proxy, int UserID)
			: base(proxy)
		{
			m_UserID = UserID;
		}
		#endregion
		#region Public Item Fields
		public Guid RetVal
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
			m_RetVal = m_Proxy.ResetLoginID(m_UserID);
		}
		#endregion
	}
}
