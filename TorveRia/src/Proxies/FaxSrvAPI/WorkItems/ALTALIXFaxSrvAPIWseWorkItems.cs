/*
 * Wraps single calls on an ALTALIXFaxSrvAPIWse proxy as work items derived from CDSClientWorkItem.
 * Each class stores its call arguments in its constructor. Its _SendRequest override then makes
 * one call to the proxy method of the matching name, writing the boolean return, the error code
 * and any out or ref results into fields. Read-only properties expose those fields, so they hold
 * their default values (false, zero or null) until _SendRequest has run. The proxy is handed both
 * to the base class and to the typed m_Proxy field that the overrides call through.
 */
using System;
using TorveRia.WSFaxSrvAPI;

namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
    #region Base class

    /// <summary>
    /// Shared base for the work items below. It passes the proxy on to CDSClientWorkItem and also
    /// keeps it typed as ALTALIXFaxSrvAPIWse, which the overrides need to reach the fax server
    /// methods.
    /// </summary>
    abstract class FaxSrvAPIWorkItem : CDSClientWorkItem
    {
        /// <summary>
        /// The same object given to the base constructor. It is set once here and read by each
        /// _SendRequest override.
        /// </summary>
        protected ALTALIXFaxSrvAPIWse m_Proxy;

        public FaxSrvAPIWorkItem( ALTALIXFaxSrvAPIWse proxy ) : base( proxy )
        {
            m_Proxy = proxy;
        }
    }
    #endregion

    #region Method class

    class GetServerInfoWorkItem : FaxSrvAPIWorkItem
    {
        /// <summary>
        /// Filled only through the out parameter in _SendRequest. Until then ServerInfo returns the
        /// default TServerInfo value.
        /// </summary>
        private TServerInfo m_info;
        private uint m_ErrorCode;
        private bool m_RetVal;

        public GetServerInfoWorkItem( ALTALIXFaxSrvAPIWse proxy ) : base( proxy ) { }

        protected override void _SendRequest()
        {
            // The proxy's bool result goes to RetVal and its error code to ErrorCode. Nothing in
            // this class inspects either value, so callers must check both.
            m_RetVal = m_Proxy.GetServerInfo( out m_info, out m_ErrorCode );
        }

        public bool RetVal
        {
            get { return m_RetVal; }
        }

        public UInt32 ErrorCode
        {
            get { return m_ErrorCode; }
        }

        public TServerInfo ServerInfo
        {
            get { return m_info;}
        }
    }

    /// <summary>
    /// Holds a filtered, paged job query. The queue, gateway, address and status filters, plus the
    /// first index and count, are forwarded unchanged, with no range checks in this class.
    /// </summary>
    class EnumJobsWorkItem : FaxSrvAPIWorkItem
    {
        private string m_szQueue;
        private string m_szDestGateway;
        private string m_szDestAddress;
        private UInt32 m_dwStatus;
        private int    m_nFirstJob;
        private int    m_nJobs;
        private TJobInfo[] m_JobInfos;
        private bool m_RetVal;
        private UInt32 m_ErrorCode;

        public EnumJobsWorkItem( ALTALIXFaxSrvAPIWse proxy, string szQueue, string szDestGateway, string szDestAddress, UInt32 dwStatus, int nFirstJob, int nJobs ) :
            base( proxy )
        {
            m_szQueue        = szQueue;
            m_szDestGateway  = szDestGateway;
            m_szDestAddress  = szDestAddress;
            m_dwStatus       = dwStatus;
            m_nFirstJob      = nFirstJob;
            m_nJobs          = nJobs;
        }

        protected override void _SendRequest ()
        {
            // m_JobInfos is overwritten by the out parameter on every send, so sending again
            // replaces the earlier result rather than appending to it.
            m_RetVal = m_Proxy.EnumJobs( m_szQueue, m_szDestGateway, m_szDestAddress, m_dwStatus, m_nFirstJob, m_nJobs, out m_JobInfos, out m_ErrorCode );
        }

        public bool RetVal
        {
            get { return m_RetVal; }
        }

        public UInt32 ErrorCode
        {
            get { return m_ErrorCode; }
        }

        /// <summary>
        /// Returns the stored array itself, not a copy. JobEnumList's internal constructor can wrap
        /// it, copying its elements into a new list.
        /// </summary>
        public TJobInfo[] JobInfos
        {
            get { return m_JobInfos;}
        }
    }

    class GetFileWorkItem : FaxSrvAPIWorkItem
    {
        private string m_szPathname;
        /// <summary>
        /// Receives the file content through the out parameter and stays null until the request has
        /// been sent.
        /// </summary>
        private byte[] m_Buff;
        private bool m_RetVal;
        private UInt32 m_ErrorCode;

        public GetFileWorkItem( ALTALIXFaxSrvAPIWse proxy, string szPathname )
            : base( proxy )
        {
            m_szPathname = szPathname;
        }

        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.GetFile( m_szPathname, out m_Buff, out m_ErrorCode );
        }

        public bool RetVal
        {
            get { return m_RetVal; }
        }

        public UInt32 ErrorCode
        {
            get { return m_ErrorCode; }
        }

        public byte[] Buff
        {
            get { return m_Buff;}
        }
    }

    class GetServerPrintersWorkItem : FaxSrvAPIWorkItem
    {
        private UInt32 m_dwItemId;
        /// <summary>
        /// The printers come back as one string, not as a list, so any splitting is left to whoever
        /// reads Printers.
        /// </summary>
        private string m_szPrinters;
        private bool   m_RetVal;
        private UInt32 m_ErrorCode;

        public GetServerPrintersWorkItem( ALTALIXFaxSrvAPIWse proxy, UInt32 dwItemId ) : base( proxy )
        {
            m_dwItemId = dwItemId;
        }

        protected override void _SendRequest ()
        {
            m_RetVal = m_Proxy.GetServerPrinters( m_dwItemId, out m_szPrinters, out m_ErrorCode );
        }

        public bool RetVal
        {
            get { return m_RetVal; }
        }

        public UInt32 ErrorCode
        {
            get { return m_ErrorCode; }
        }

        public string Printers
        {
            get { return m_szPrinters;}
        }
    }

    class GetJobStatusWorkItem : FaxSrvAPIWorkItem
    {
        private UInt32 m_dwJobId;
        private TJobStatus m_JobStatus;
        private bool   m_RetVal;
        private UInt32 m_ErrorCode;

        /// <summary>
        /// Stores only the job id. JobStatus and the result fields are filled by the send.
        /// </summary>
        public GetJobStatusWorkItem( ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID ) : base( proxy )
        {
            m_dwJobId = dwJobID;
        }

        protected override void _SendRequest ()
        {
            m_RetVal = m_Proxy.GetJobStatus( m_dwJobId, out m_JobStatus, out m_ErrorCode );
        }

        public bool RetVal
        {
            get { return m_RetVal; }
        }

        public UInt32 ErrorCode
        {
            get { return m_ErrorCode; }
        }

        public TJobStatus JobStatus
        {
            get { return m_JobStatus;}
        }
    }
    class ControlJobWorkItem : FaxSrvAPIWorkItem
    {
        private UInt32 m_dwJobId;
        private UInt32 m_dwAction;
        private string m_szReason;
        private UInt32 m_dwFlags;
        private string m_szParam;
        private bool   m_RetVal;
        private UInt32 m_ErrorCode;

        /// <summary>
        /// All five call arguments are stored as given and forwarded in the same order. The reason
        /// and parameter strings are not checked here.
        /// </summary>
        public ControlJobWorkItem
            ( ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobId, UInt32 dwAction, string szReason, UInt32 dwFlags, string szParam ) : base( proxy )
        {
            m_dwJobId = dwJobId;
            m_dwAction = dwAction;
            m_szReason = szReason;
            m_dwFlags = dwFlags;
            m_szParam = szParam;
        }

        protected override void _SendRequest ()
        {
            // ControlJob returns no data beyond the success flag and error code, so this work item
            // exposes only RetVal and ErrorCode.
            m_RetVal = m_Proxy.ControlJob(m_dwJobId, m_dwAction, m_szReason, m_dwFlags, m_szParam, out m_ErrorCode);
        }

        public bool RetVal
        {
            get { return m_RetVal; }
        }

        public UInt32 ErrorCode
        {
            get { return m_ErrorCode; }
        }

    }
    class JobGetFaxInfoWorkItem : FaxSrvAPIWorkItem
    {
        private UInt32 m_dwJobId;
        private TFaxInfo m_FaxInfo;
        private bool   m_RetVal;
        private UInt32 m_ErrorCode;

        public JobGetFaxInfoWorkItem( ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID ) : base( proxy )
        {
            m_dwJobId = dwJobID;
        }

        protected override void _SendRequest ()
        {
            m_RetVal = m_Proxy.JobGetFaxInfo( m_dwJobId, out m_FaxInfo, out m_ErrorCode );
        }

        public bool RetVal
        {
            get { return m_RetVal; }
        }

        public UInt32 ErrorCode
        {
            get { return m_ErrorCode; }
        }

        public TFaxInfo FaxInfo
        {
            get { return m_FaxInfo;}
        }
    }

    /// <summary>
    /// Attachment paging works like EnumJobs: the first index and count are forwarded unchanged,
    /// and m_AttInfos is replaced by the out array on each send.
    /// </summary>
    class JobEnumAttachmentsWorkItem : FaxSrvAPIWorkItem
    {
        private UInt32 m_dwJobId;
        private int    m_nFirstAttachment;
        private int    m_nAttachments;
        private TJobAttachment[] m_AttInfos;
        private bool   m_RetVal;
        private UInt32 m_ErrorCode;

        public JobEnumAttachmentsWorkItem( ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID, int nFirstAttachment, int nAttachments ) : base( proxy )
        {
            m_dwJobId           = dwJobID;
            m_nFirstAttachment  = nFirstAttachment;
            m_nAttachments      = nAttachments;
        }

        protected override void _SendRequest ()
        {
            m_RetVal = m_Proxy.JobEnumAttachments( m_dwJobId, m_nFirstAttachment, m_nAttachments, out m_AttInfos, out m_ErrorCode );
        }

        public bool RetVal
        {
            get { return m_RetVal; }
        }

        public UInt32 ErrorCode
        {
            get { return m_ErrorCode; }
        }

        /// <summary>
        /// This array type matches AttachmentEnumList's internal constructor, which copies it into
        /// a list.
        /// </summary>
        public TJobAttachment[] AttInfos
        {
            get { return m_AttInfos;}
        }
    }

    /// <summary>
    /// Same shape as JobGetFaxRecipientWorkItem, since both yield a TFaxAddress for one job id, but
    /// this one calls JobGetFaxSender.
    /// </summary>
    class JobGetFaxSenderWorkItem : FaxSrvAPIWorkItem
    {
        private UInt32 m_dwJobId;
        private TFaxAddress m_FaxAddress;
        private bool m_RetVal;
        private UInt32 m_ErrorCode;

        public JobGetFaxSenderWorkItem( ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID ) : base( proxy )
        {
            m_dwJobId = dwJobID;
        }

        protected override void _SendRequest ()
        {
            m_RetVal = m_Proxy.JobGetFaxSender( m_dwJobId, out m_FaxAddress, out m_ErrorCode );
        }

        public bool RetVal
        {
            get { return m_RetVal; }
        }

        public UInt32 ErrorCode
        {
            get { return m_ErrorCode; }
        }

        public TFaxAddress FaxAddress
        {
            get { return m_FaxAddress; }
        }
    }

    class GetCallingCalledNumbersWorkItem : FaxSrvAPIWorkItem
    {
        private uint   m_dwJobId;
        private string m_szCallingNumber;
        private string m_szCalledNumber;
        private bool m_RetVal;
        private UInt32 m_ErrorCode;

        /// <summary>
        /// The parameters run calling number, called number, then job id. The proxy call keeps that
        /// order, even though the assignments below run in a different order.
        /// </summary>
        public GetCallingCalledNumbersWorkItem( ALTALIXFaxSrvAPIWse proxy, string szCallingNumber, string szCalledNumber, uint dwJobId ) : base( proxy )
        {
            m_szCalledNumber  = szCalledNumber;
            m_szCallingNumber = szCallingNumber;
            m_dwJobId         = dwJobId;
        }

        protected override void _SendRequest ()
        {
            // Both numbers are passed by ref, so the constructor's values are sent and then
            // replaced by whatever the proxy writes back. For example, built with job id 7,
            // CallingNumber and CalledNumber report the strings as they stand after the call, not
            // the ones passed in.
            m_RetVal = m_Proxy.GetCallingCalledNumbers( ref m_szCallingNumber, ref m_szCalledNumber, m_dwJobId, out m_ErrorCode );
        }

        public bool RetVal
        {
            get { return m_RetVal; }
        }

        public UInt32 ErrorCode
        {
            get { return m_ErrorCode; }
        }

        public string CallingNumber
        {
            get { return m_szCallingNumber;}
        }

        public string CalledNumber
        {
            get { return m_szCalledNumber;}
        }
    }

    class JobGetFaxRecipientWorkItem : FaxSrvAPIWorkItem
    {
        private UInt32 m_dwJobId;
        private TFaxAddress m_FaxAddress;
        private bool m_RetVal;
        private UInt32 m_ErrorCode;

        public JobGetFaxRecipientWorkItem( ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID ) : base( proxy )
        {
            m_dwJobId = dwJobID;
        }

        protected override void _SendRequest ()
        {
            m_RetVal = m_Proxy.JobGetFaxRecipient( m_dwJobId, out m_FaxAddress, out m_ErrorCode );
        }

        public bool RetVal
        {
            get { return m_RetVal; }
        }

        public UInt32 ErrorCode
        {
            get { return m_ErrorCode; }
        }

        public TFaxAddress FaxAddress
        {
            get { return m_FaxAddress; }
        }
    }

    class JobGetFaxTextWorkItem : FaxSrvAPIWorkItem
    {
        private UInt32 m_dwJobId;
        /// <summary>
        /// m_dwSize is sent by value and never changes here. m_pdwSize is sent by ref, so its
        /// constructor value goes to the proxy and may come back overwritten.
        /// </summary>
        private UInt32 m_dwSize;
        private UInt32 m_pdwSize;
        private string m_Text;
        private bool m_RetVal;
        private UInt32 m_ErrorCode;

        public JobGetFaxTextWorkItem( ALTALIXFaxSrvAPIWse proxy, UInt32 dwJobID, UInt32 dwSize, UInt32 pdwSize ) : base( proxy )
        {
            m_dwJobId = dwJobID;
            m_dwSize  = dwSize;
            m_pdwSize = pdwSize;
        }

        protected override void _SendRequest ()
        {
            // After this call pdwSize reports the value written back through the ref argument. For
            // example, built with pdwSize 0, the property returns whatever the proxy left there,
            // which stays 0 only if the proxy did not change it.
            m_RetVal = m_Proxy.JobGetFaxText( m_dwJobId, m_dwSize, ref m_pdwSize, out m_Text, out m_ErrorCode );
        }

        public bool RetVal
        {
            get { return m_RetVal; }
        }

        public UInt32 ErrorCode
        {
            get { return m_ErrorCode; }
        }

        public UInt32 pdwSize
        {
            get { return m_pdwSize; }
        }

        public string Text
        {
            get { return m_Text; }
        }
    }

    #endregion
}
