/*
 * Wraps one AddNewJob call on the fax server proxy. The constructor stores the queue, the job type
 * and the two page strings, and _SendRequest passes them to the proxy. It keeps the boolean
 * result, the job id and the error code, which the read-only properties return. Until _SendRequest
 * runs, those properties return false and 0.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class AddNewJobWorkItem : FaxSrvAPIWorkItem
	{
		private String m_szQueue;
		private String m_szJobType;
		private String m_szFirstPage;
		private String m_szFollowingPages;
		private UInt32 m_pdwJobId;
		private Boolean m_RetVal;
		private UInt32 m_ErrorCode;
	
		public AddNewJobWorkItem(ALTALIXFaxSrvAPIWse proxy, String szQueue, String szJobType, String szFirstPage, String szFollowingPages) : base( proxy )
		{
			m_szQueue           = szQueue;
			m_szJobType         = szJobType;
			m_szFirstPage       = szFirstPage;
			m_szFollowingPages  = szFollowingPages;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.AddNewJob( m_szQueue, m_szJobType, m_szFirstPage, m_szFollowingPages, out m_pdwJobId, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
	    public UInt32 pdwJobId{ get { return m_pdwJobId; }}
	}
}
