/*
 * Wraps one EnumJobsNewClientInV1 call. The constructor stores the filter values and a starting
 * pSize, and _SendRequest sends them, receiving the job info array and the error code as out
 * values. pSize goes by ref, so afterwards its property shows the proxy's value rather than the
 * constructor argument.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class EnumJobsNewClientInV1WorkItem : FaxSrvAPIWorkItem
	{
		private String m_szQueue;
		private String m_szDestGateway;
		private String m_szDestAddress;
		private UInt32 m_dwStatus;
		private Int32 m_nFirstJob;
		private Int32 m_nJobs;
		private Int32 m_pSize;
		/// <summary>
		/// Assigned only by _SendRequest, so it is null until then.
		/// </summary>
		private TJobInfoNewClientInV1[] m_JobInfosNew;
		private Boolean m_RetVal;
		private UInt32 m_ErrorCode;
	
		public EnumJobsNewClientInV1WorkItem(ALTALIXFaxSrvAPIWse proxy, String szQueue, String szDestGateway, String szDestAddress,
			UInt32 dwStatus, Int32 nFirstJob, Int32 nJobs, Int32 pSize) : base( proxy)
		{
			m_szQueue       = szQueue;
			m_szDestGateway = szDestGateway;
			m_szDestAddress = szDestAddress;
			m_dwStatus      = dwStatus;
			m_nFirstJob     = nFirstJob;
			m_nJobs         = nJobs;
			m_pSize         = pSize;
		}
	
		protected override void _SendRequest()
		{
			// Only the size goes in; unlike the archive variant, no starting array is sent.
			m_RetVal = m_Proxy.EnumJobsNewClientInV1( m_szQueue, m_szDestGateway, m_szDestAddress, m_dwStatus, m_nFirstJob, m_nJobs, 
				ref m_pSize, out m_JobInfosNew, out m_ErrorCode);
		}

		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
		public TJobInfoNewClientInV1[] JobInfosNew { get { return m_JobInfosNew; }}
		public Int32 pSize { get { return m_pSize; }}
	
	}
}
