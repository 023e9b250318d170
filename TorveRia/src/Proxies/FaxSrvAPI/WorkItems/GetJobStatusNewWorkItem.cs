/*
 * Wraps one GetJobStatusNew call for a job id. _SendRequest stores the result flag, the
 * TJobStatusNew out value and the error code for the read-only properties. Before the call, these
 * hold their default values.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class GetJobStatusNewWorkItem : FaxSrvAPIWorkItem
	{
		UInt32 m_dwJobId;
		TJobStatusNew m_JobStatusNew;
		Boolean m_RetVal;
		UInt32 m_ErrorCode;
	
		public GetJobStatusNewWorkItem(ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID) : base( proxy)
		{
			m_dwJobId = dwJobID;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetJobStatusNew(m_dwJobId, out m_JobStatusNew, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
		public TJobStatusNew JobStatusNew { get { return m_JobStatusNew; }}
	}
}
