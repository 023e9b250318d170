/*
 * Wraps one SetCurrentJob call that sends a job id and a TJobInfo to the proxy. _SendRequest keeps
 * only the result flag and the error code, which read false and 0 before it runs.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class SetCurrentJobWorkItem : FaxSrvAPIWorkItem
	{
		UInt32 m_dwJobId;
		TJobInfo m_JobInfo;
		Boolean m_RetVal;
		UInt32 m_ErrorCode;
	
		public SetCurrentJobWorkItem(ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID, TJobInfo JobInfo) : base( proxy )
		{
			m_dwJobId = dwJobID;
			m_JobInfo = JobInfo;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.SetCurrentJob( m_dwJobId, m_JobInfo, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
	}
}
