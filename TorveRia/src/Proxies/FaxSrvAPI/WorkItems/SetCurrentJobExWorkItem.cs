/*
 * Wraps one SetCurrentJobEx call. Like SetCurrentJobWorkItem, it sends a job id and a TJobInfo,
 * and it also sends an MSN string. Only the result flag and the error code are kept after
 * _SendRequest runs.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class SetCurrentJobExWorkItem : FaxSrvAPIWorkItem
	{
		UInt32 m_dwJobId;
		TJobInfo m_JobInfo;
		String m_szMSN;
		Boolean m_RetVal;
		UInt32 m_ErrorCode;
	
		public SetCurrentJobExWorkItem(ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID, TJobInfo JobInfo, String szMSN) : base( proxy )
		{
			m_dwJobId = dwJobID;
			m_JobInfo = JobInfo;
			m_szMSN   = szMSN;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.SetCurrentJobEx( m_dwJobId, m_JobInfo, m_szMSN, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
	}
}
