/*
 * Wraps one GetJobNew call for a job id. _SendRequest stores the result flag, the TJobInfoNew out
 * value and the error code, which the properties return. Before the call, these hold their default
 * values.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class GetJobNewWorkItem : FaxSrvAPIWorkItem
	{
		UInt32 m_dwJobId;
		TJobInfoNew m_JobInfoNew;
		Boolean m_RetVal;
		UInt32 m_ErrorCode;
	
		public GetJobNewWorkItem(ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID) : base( proxy )
		{
			m_dwJobId = dwJobID;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetJobNew(m_dwJobId, out m_JobInfoNew, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
		public TJobInfoNew JobInfoNew { get { return m_JobInfoNew; }}
	}
}
