/*
 * Wraps one GetOwnMSNs call for an item id. The MSN string given to the constructor goes to the
 * proxy by reference. After _SendRequest, szMSN returns the proxy's value, together with the
 * result flag and the error code.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class GetOwnMSNsWorkItem : FaxSrvAPIWorkItem
	{
		private UInt32 m_dwItemId;
		private String m_szMSN;
		private Boolean m_RetVal;
		private UInt32 m_ErrorCode;
	
		public GetOwnMSNsWorkItem(ALTALIXFaxSrvAPIWse proxy, String szMSN, UInt32 dwItemId) : base( proxy)
		{
			m_szMSN = szMSN;
			m_dwItemId = dwItemId;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetOwnMSNs(ref m_szMSN, m_dwItemId, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
		public String szMSN { get { return m_szMSN; }}
	}
}
