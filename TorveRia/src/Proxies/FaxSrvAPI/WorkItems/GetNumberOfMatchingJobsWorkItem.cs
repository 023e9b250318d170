/*
 * Wraps one GetNumberOfMatchingJobs call. It takes the same queue, gateway, address, status and
 * first-job/count values as the job enumeration work items, but it gets back only a count in
 * lCount rather than job records.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class GetNumberOfMatchingJobsWorkItem : FaxSrvAPIWorkItem
	{
		String m_szQueue;
		String m_szDestGateway;
		String m_szDestAddress;
		UInt32 m_dwStatus;
		Int32 m_nFirstJob;
		Int32 m_nJobs;
		/// <summary>
		/// Set only as an out value by _SendRequest; it is 0 before then.
		/// </summary>
		Int32 m_lCount;
		Boolean m_RetVal;
		UInt32 m_ErrorCode;
	
		public GetNumberOfMatchingJobsWorkItem(ALTALIXFaxSrvAPIWse proxy, String szQueue, String szDestGateway, String szDestAddress, 
			UInt32 dwStatus, Int32 nFirstJob, Int32 nJobs) : base( proxy )
		{
			m_szQueue         = szQueue;
			m_szDestGateway   = szDestGateway;
			m_szDestAddress   = szDestAddress;
			m_dwStatus        = dwStatus;
			m_nFirstJob       = nFirstJob;
			m_nJobs           = nJobs;
		}
	
		protected override void _SendRequest()
		{
			// A single call writes the result flag, the count and the error code together.
			m_RetVal = m_Proxy.GetNumberOfMatchingJobs( m_szQueue, m_szDestGateway, m_szDestAddress, m_dwStatus, m_nFirstJob, 
														m_nJobs, out m_lCount, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
		public Int32 lCount { get { return m_lCount; }}
	
	}
}
