/*
 * Wraps one JobGetFaxHeader call for a job id. _SendRequest stores the result flag, the TFaxHeader
 * out value and the error code for the read-only properties. Before the call, these hold their
 * default values.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class JobGetFaxHeaderWorkItem : FaxSrvAPIWorkItem
	{
		UInt32 m_dwJobId;
		TFaxHeader m_FaxHeader;
		Boolean m_RetVal;
		UInt32 m_ErrorCode;
	
		public JobGetFaxHeaderWorkItem(ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID) : base( proxy )
		{
			m_dwJobId = dwJobID;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.JobGetFaxHeader(m_dwJobId, out m_FaxHeader, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
		public TFaxHeader FaxHeader { get { return m_FaxHeader; }}
	}
}
