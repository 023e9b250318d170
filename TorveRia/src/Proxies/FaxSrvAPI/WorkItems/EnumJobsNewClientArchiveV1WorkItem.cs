/*
 * Wraps one EnumJobsNewClientArchiveV1 call with queue, gateway, address, status and
 * first-job/count filters. Unlike the In and Out variants, the caller supplies a starting job info
 * array. Both that array and pSize go to the proxy by reference. After _SendRequest, the
 * JobInfosNew and pSize properties hold whatever the proxy returned in their place.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class EnumJobsNewClientArchiveV1WorkItem : FaxSrvAPIWorkItem
	{
		private String m_szQueue;
		private String m_szDestGateway;
		private String m_szDestAddress;
		private UInt32 m_dwStatus;
		private Int32 m_nFirstJob;
		private Int32 m_nJobs;
		private Int32 m_pSize;
		private TJobInfoNewClientArchiveV1[] m_JobInfosNew;
		private Boolean m_RetVal;
		private UInt32 m_ErrorCode;
	
		public EnumJobsNewClientArchiveV1WorkItem(ALTALIXFaxSrvAPIWse proxy, String szQueue, String szDestGateway, String szDestAddress,
			UInt32 dwStatus, Int32 nFirstJob, Int32 nJobs, Int32 pSize, TJobInfoNewClientArchiveV1[] JobInfosNew) : base( proxy)
		{
			m_szQueue = szQueue;
			m_szDestGateway = szDestGateway;
			m_szDestAddress = szDestAddress;
			m_dwStatus = dwStatus;
			m_nFirstJob = nFirstJob;
			m_nJobs = nJobs;
			m_pSize = pSize;
			// Only the array reference is stored, so the caller's array object is what gets sent,
			// and the proxy call may replace the reference.
			m_JobInfosNew = JobInfosNew;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.EnumJobsNewClientArchiveV1( m_szQueue, m_szDestGateway, m_szDestAddress, 
				m_dwStatus, m_nFirstJob, m_nJobs, ref m_pSize, ref m_JobInfosNew, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
		public TJobInfoNewClientArchiveV1[] JobInfosNew { get { return m_JobInfosNew; }}
		public Int32 pSize { get { return m_pSize; }}
	
	}
}
