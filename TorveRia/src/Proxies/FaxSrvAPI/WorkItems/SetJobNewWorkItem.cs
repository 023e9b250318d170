/*
 * Wraps one SetJobNew call that sends a job id, a TJobInfoNew and an MSN string. The proxy returns
 * a result flag and an error code, which _SendRequest stores for the two properties. They read
 * false and 0 until then.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class SetJobNewWorkItem : FaxSrvAPIWorkItem
	{
		UInt32 m_dwJobId;
		TJobInfoNew m_JobInfoNew;
		String m_szMSN;
		Boolean m_RetVal;
		UInt32 m_ErrorCode;
	
		public SetJobNewWorkItem(ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID, TJobInfoNew JobInfoNew, String szMSN) : 
			base( proxy )
		{
			m_dwJobId = dwJobID;
			m_JobInfoNew = JobInfoNew;
			m_szMSN = szMSN;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.SetJobNew( m_dwJobId, m_JobInfoNew, m_szMSN, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
	}
}
