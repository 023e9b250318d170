/*
 * Wraps one GetServerTransmitReportingRestrictions call that takes no arguments. _SendRequest
 * stores the flags word, the result flag and the error code from the proxy for the read-only
 * properties. dwFlags is 0 until the call runs.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class GetServerTransmitReportingRestrictionsWorkItem : FaxSrvAPIWorkItem
	{
		private UInt32 m_dwFlags;
		private Boolean m_RetVal;
		private UInt32 m_ErrorCode;
		public GetServerTransmitReportingRestrictionsWorkItem( ALTALIXFaxSrvAPIWse proxy) : base( proxy)
		{
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetServerTransmitReportingRestrictions( out m_dwFlags, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
		public UInt32 dwFlags { get { return m_dwFlags; }}
	
	}
}
