/*
 * Wraps one EnumJobsNewClientOutV1 call with queue, gateway, address, status and first-job/count
 * filters. Here the size is a pure out value and the constructor takes no size. pSize, the job
 * info array, the result and the error code all come from the proxy when _SendRequest runs.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class EnumJobsNewClientOutV1WorkItem : FaxSrvAPIWorkItem
	{
		private String m_szQueue;
		private String m_szDestGateway;
		private String m_szDestAddress;
		private UInt32 m_dwStatus;
		private Int32 m_nFirstJob;
		private Int32 m_nJobs;
		/// <summary>
		/// Stays 0 until _SendRequest runs; the proxy then sets it.
		/// </summary>
		private Int32 m_pSize;
		private TJobInfoNewClientOutV1[] m_JobInfosNew;
		private Boolean m_RetVal;
		private UInt32 m_ErrorCode;
	
		public EnumJobsNewClientOutV1WorkItem(ALTALIXFaxSrvAPIWse proxy, String szQueue, String szDestGateway, String szDestAddress,
			UInt32 dwStatus, Int32 nFirstJob, Int32 nJobs) : base( proxy)
		{
			m_szQueue	    = szQueue;
			m_szDestGateway = szDestGateway;
			m_szDestAddress = szDestAddress;
			m_dwStatus      = dwStatus;
			m_nFirstJob     = nFirstJob;
			m_nJobs         = nJobs;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.EnumJobsNewClientOutV1( m_szQueue, m_szDestGateway, m_szDestAddress, m_dwStatus, m_nFirstJob, 
				m_nJobs, out m_pSize, out m_JobInfosNew, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
		public TJobInfoNewClientOutV1[] JobInfosNew { get { return m_JobInfosNew; }}
		public Int32 pSize { get { return m_pSize; }}
	}
}
