/*
 * Wraps one GetCurrentJob call for a job id. _SendRequest stores the proxy's result flag, the
 * TJobInfo out value and the error code for the properties. Before the call, these hold their
 * default values.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	using TorveRia.WSFaxSrvAPI;
	
	internal class GetCurrentJobWorkItem : FaxSrvAPIWorkItem
	{
		private UInt32 m_dwJobId;
		private TJobInfo m_JobInfo;
		private Boolean m_RetVal;
		private UInt32 m_ErrorCode;
	
		public GetCurrentJobWorkItem(ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID) : base( proxy )
		{
			m_dwJobId = dwJobID;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetCurrentJob(m_dwJobId, out m_JobInfo, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
		public TJobInfo JobInfo { get { return m_JobInfo; }}
	}
}
