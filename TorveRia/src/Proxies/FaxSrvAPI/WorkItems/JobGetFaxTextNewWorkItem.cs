/*
 * Wraps one JobGetFaxTextNew call for a job id. pdwSize is sent by reference with the
 * constructor's value and comes back with the proxy's value. The text, the result flag and the
 * error code are out values stored for the properties.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class JobGetFaxTextNewWorkItem : FaxSrvAPIWorkItem
	{
		private UInt32 m_dwJobId;
		private Int32 m_pdwSize;
		private String m_Text;
		private Boolean m_RetVal;
		private UInt32 m_ErrorCode;
	
		public JobGetFaxTextNewWorkItem(ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID, Int32 pdwSize) : base( proxy )
		{
			m_dwJobId = dwJobID;
			m_pdwSize = pdwSize;
		}
	
		protected override void _SendRequest()
		{
				m_RetVal = m_Proxy.JobGetFaxTextNew(m_dwJobId, ref m_pdwSize, out m_Text, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
		public Int32 pdwSize { get { return m_pdwSize; }}
		public String Text { get { return m_Text; }}
	
	}
}
