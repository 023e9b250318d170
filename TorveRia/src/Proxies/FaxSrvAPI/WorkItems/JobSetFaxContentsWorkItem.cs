/*
 * Wraps one JobSetFaxContents call that sends a TFaxHeader and a text string for a job id. The
 * header and text are sent exactly as given to the constructor. Only the result flag and the error
 * code come back.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class JobSetFaxContentsWorkItem : FaxSrvAPIWorkItem
	{
		UInt32 m_dwJobId;
		TFaxHeader m_FaxHeader;
		String m_szText;
		Boolean m_RetVal;
		UInt32 m_ErrorCode;
	
		public JobSetFaxContentsWorkItem(ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID, TFaxHeader Header, String szText) : 
			base( proxy )
		{
			m_dwJobId = dwJobID;
			m_FaxHeader = Header;
			m_szText = szText;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.JobSetFaxContents( m_dwJobId, m_FaxHeader, m_szText, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
	}
}
