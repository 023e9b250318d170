/*
 * Wraps one SetJobTransRepPar call that sends eleven values for a job. These are a job id, two
 * keep values, and then an e-mail mode, an e-mail attachment format, a printer mode and a printer
 * name for the success case and again for the failure case. The constructor copies each argument
 * into a matching field, and _SendRequest passes them on in the same order. Only a result flag and
 * an error code come back.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class SetJobTransRepParWorkItem : FaxSrvAPIWorkItem
	{
		private UInt32 m_dwJobId;
		/// <summary>
		/// The fields from here to m_szFailedNotificationPrinterName mirror the constructor
		/// parameters one to one; none is checked or changed before sending.
		/// </summary>
		private UInt32 m_dwKeepSent;
		private UInt32 m_dwKeepFailed;
		private UInt32 m_dwSucceedConfirmationToEmailMode;
		private UInt32 m_dwSucceedConfirmationToEmailAttachmentFormat;
		private UInt32 m_dwSucceedConfirmationToPrinterMode;
		private String m_szSucceedConfirmationPrinterName;
		private UInt32 m_dwFailedNotificationToEmailMode;
		private UInt32 m_dwFailedNotificationToEmailAttachmentFormat;
		private UInt32 m_dwFailedNotificationToPrinterMode;
		private String m_szFailedNotificationPrinterName;
		/// <summary>
		/// Both stay false and 0 until _SendRequest assigns them.
		/// </summary>
		private Boolean m_RetVal;
		private UInt32 m_ErrorCode;
	
		public SetJobTransRepParWorkItem(ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID, UInt32 dwKeepSent, UInt32 dwKeepFailed, 
			UInt32 dwSucceedConfirmationToEmailMode, UInt32 dwSucceedConfirmationToEmailAttachmentFormat, UInt32 dwSucceedConfirmationToPrinterMode,
			String szSucceedConfirmationPrinterName, UInt32 dwFailedNotificationToEmailMode, UInt32 dwFailedNotificationToEmailAttachmentFormat,
			UInt32 dwFailedNotificationToPrinterMode, String szFailedNotificationPrinterName) : base( proxy )
		{
			// Nine of these values are UInt32 and are passed by position. Mixing up two
			// constructor arguments would compile without error, so each field is kept aligned
			// with its parameter.
			m_dwJobId                                     = dwJobID                                    ;
			m_dwKeepSent                                  = dwKeepSent                                 ;
			m_dwKeepFailed                                = dwKeepFailed                               ;
			m_dwSucceedConfirmationToEmailMode            = dwSucceedConfirmationToEmailMode           ;
			m_dwSucceedConfirmationToEmailAttachmentFormat= dwSucceedConfirmationToEmailAttachmentFormat;
			m_dwSucceedConfirmationToPrinterMode          = dwSucceedConfirmationToPrinterMode         ;
			m_szSucceedConfirmationPrinterName            = szSucceedConfirmationPrinterName           ;
			m_dwFailedNotificationToEmailMode             = dwFailedNotificationToEmailMode            ;
			m_dwFailedNotificationToEmailAttachmentFormat = dwFailedNotificationToEmailAttachmentFormat;
			m_dwFailedNotificationToPrinterMode           = dwFailedNotificationToPrinterMode          ;
			m_szFailedNotificationPrinterName             = szFailedNotificationPrinterName            ;
		}
	
		protected override void _SendRequest()
		{
			// The argument order must match the proxy signature exactly, and the success group
			// comes before the failure group. Both groups are UInt32, UInt32, UInt32, String, so
			// swapping them would still compile but would apply each group's settings to the
			// other.
			m_RetVal = m_Proxy.SetJobTransRepPar
			(
				m_dwJobId, 
				m_dwKeepSent, 
				m_dwKeepFailed,
				m_dwSucceedConfirmationToEmailMode, 
				m_dwSucceedConfirmationToEmailAttachmentFormat, 
				m_dwSucceedConfirmationToPrinterMode,
				m_szSucceedConfirmationPrinterName, 
				m_dwFailedNotificationToEmailMode, 
				m_dwFailedNotificationToEmailAttachmentFormat,
				m_dwFailedNotificationToPrinterMode, 
				m_szFailedNotificationPrinterName, 
				out m_ErrorCode
			);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
	}
}
