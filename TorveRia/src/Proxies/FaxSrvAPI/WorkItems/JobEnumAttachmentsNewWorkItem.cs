/*
 * Wraps one JobEnumAttachmentsNew call for a job, passing a first attachment index and a count.
 * pSize goes to the proxy by reference, so after _SendRequest it holds the proxy's value. AttInfos
 * then holds the returned TJobAttachmentNew array.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class JobEnumAttachmentsNewWorkItem : FaxSrvAPIWorkItem
	{
		UInt32 m_dwJobId;
		Int32 m_nFirstAttachment;
		Int32 m_nAttachments;
		/// <summary>
		/// Starts with the constructor's value and is replaced by the proxy call.
		/// </summary>
		Int32 m_pSize;
		TJobAttachmentNew[] m_AttInfos;
		Boolean m_RetVal;
		UInt32 m_ErrorCode;
	
		public JobEnumAttachmentsNewWorkItem(ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID, Int32 nFirstAttachment, Int32 nAttachments,
			Int32 pSize) : base( proxy )
		{
			m_dwJobId = dwJobID;
			m_nFirstAttachment = nFirstAttachment;
			m_nAttachments = nAttachments;
			m_pSize = pSize;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.JobEnumAttachmentsNew(m_dwJobId, m_nFirstAttachment, m_nAttachments,  ref m_pSize, 
				out m_AttInfos, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
		public Int32 pSize { get { return m_pSize; }}
		public TJobAttachmentNew[] AttInfos { get { return m_AttInfos; }}
	}
}
