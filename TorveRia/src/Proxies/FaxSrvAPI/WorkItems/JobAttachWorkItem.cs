/*
 * Wraps one JobAttach call that sends a byte buffer to a job at a given position, along with a
 * type string, a size and a description. Only the result flag and the error code come back.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class JobAttachWorkItem : FaxSrvAPIWorkItem
	{
		private UInt32 m_dwJobId;
		private Int32  m_nPosition;
		private String m_szType;
		private Byte[] m_Buff;
		private UInt32 m_dwSize;
		private String m_szDescription;
		private Boolean m_RetVal;
		private UInt32 m_ErrorCode;
	
		public JobAttachWorkItem(ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID, Int32 nPosition, String szType, Byte[] Buff, UInt32 dwSize, 
			String szDescription) : base( proxy )
		{
			m_dwJobId       = dwJobID;
			m_nPosition     = nPosition;
			m_szType        = szType;
			// Only the buffer reference is stored, so any change to the array before _SendRequest
			// runs changes what is passed to the proxy.
			m_Buff          = Buff;
			m_dwSize        = dwSize;
			m_szDescription = szDescription;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.JobAttach( m_dwJobId, m_nPosition, m_szType, m_Buff, m_dwSize, m_szDescription, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
	}
}
