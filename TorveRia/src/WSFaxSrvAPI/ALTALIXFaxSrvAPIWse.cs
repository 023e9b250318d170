// A WSE 3 client proxy (over the stand-in stubs/Wse3), in the form of the generated ASMX proxies beside it,
// with the operations that its callers use.
namespace TorveRia.WSFaxSrvAPI {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXFaxSrvAPISoap", Namespace="http://www.pbxvendor.example")]
    public class ALTALIXFaxSrvAPIWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        public ALTALIXFaxSrvAPIWse() {
            this.Url = global::TorveRia.Properties.Settings.Default.IpPbxCDSClientLib_WSFaxSrvAPI_ALTALIXFaxSrvAPI;
        }
        
        public IpPbxSoapHeader IpPbxSoapHeaderValue {
            get {
                return this.ipPbxSoapHeaderValueField;
            }
            set {
                this.ipPbxSoapHeaderValueField = value;
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/AddNewJob", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool AddNewJob(string szQueue, string szJobType, string szFirstPage, string szFollowingPages, out uint pdwJobId, out uint ErrorCode) {
            object[] results = this.Invoke("AddNewJob", new object[] {
                        szQueue,
                        szJobType,
                        szFirstPage,
                        szFollowingPages});
            pdwJobId = ((uint)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/ControlJob", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool ControlJob(uint dwJobId, uint dwAction, string szReason, uint dwFlags, string szParam, out uint ErrorCode) {
            object[] results = this.Invoke("ControlJob", new object[] {
                        dwJobId,
                        dwAction,
                        szReason,
                        dwFlags,
                        szParam});
            ErrorCode = ((uint)(results[1]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/EnumAllPrinters", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool EnumAllPrinters(ref int pSize, out TPrinter[] Infos, out uint ErrorCode) {
            object[] results = this.Invoke("EnumAllPrinters", new object[] {
                        pSize});
            pSize = ((int)(results[1]));
            Infos = ((TPrinter[])(results[2]));
            ErrorCode = ((uint)(results[3]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/EnumInternalNumbers", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool EnumInternalNumbers(ref int pSize, out TInternalNumber[] Infos, out uint ErrorCode) {
            object[] results = this.Invoke("EnumInternalNumbers", new object[] {
                        pSize});
            pSize = ((int)(results[1]));
            Infos = ((TInternalNumber[])(results[2]));
            ErrorCode = ((uint)(results[3]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/EnumJobs", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool EnumJobs(string szQueue, string szDestGateway, string szDestAddress, uint dwStatus, int nFirstJob, int nJobs, out TJobInfo[] JobInfos, out uint ErrorCode) {
            object[] results = this.Invoke("EnumJobs", new object[] {
                        szQueue,
                        szDestGateway,
                        szDestAddress,
                        dwStatus,
                        nFirstJob,
                        nJobs});
            JobInfos = ((TJobInfo[])(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/EnumJobsNew", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool EnumJobsNew(string szQueue, string szDestGateway, string szDestAddress, uint dwStatus, int nFirstJob, int nJobs, out int pSize, out TJobInfoNew[] JobInfosNew, out uint ErrorCode) {
            object[] results = this.Invoke("EnumJobsNew", new object[] {
                        szQueue,
                        szDestGateway,
                        szDestAddress,
                        dwStatus,
                        nFirstJob,
                        nJobs});
            pSize = ((int)(results[1]));
            JobInfosNew = ((TJobInfoNew[])(results[2]));
            ErrorCode = ((uint)(results[3]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/EnumJobsNewClientArchiveV1", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool EnumJobsNewClientArchiveV1(string szQueue, string szDestGateway, string szDestAddress, uint dwStatus, int nFirstJob, int nJobs, ref int pSize, ref TJobInfoNewClientArchiveV1[] JobInfosNew, out uint ErrorCode) {
            object[] results = this.Invoke("EnumJobsNewClientArchiveV1", new object[] {
                        szQueue,
                        szDestGateway,
                        szDestAddress,
                        dwStatus,
                        nFirstJob,
                        nJobs,
                        pSize,
                        JobInfosNew});
            pSize = ((int)(results[1]));
            JobInfosNew = ((TJobInfoNewClientArchiveV1[])(results[2]));
            ErrorCode = ((uint)(results[3]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/EnumJobsNewClientInV1", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool EnumJobsNewClientInV1(string szQueue, string szDestGateway, string szDestAddress, uint dwStatus, int nFirstJob, int nJobs, ref int pSize, out TJobInfoNewClientInV1[] JobInfosNew, out uint ErrorCode) {
            object[] results = this.Invoke("EnumJobsNewClientInV1", new object[] {
                        szQueue,
                        szDestGateway,
                        szDestAddress,
                        dwStatus,
                        nFirstJob,
                        nJobs,
                        pSize});
            pSize = ((int)(results[1]));
            JobInfosNew = ((TJobInfoNewClientInV1[])(results[2]));
            ErrorCode = ((uint)(results[3]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/EnumJobsNewClientOutV1", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool EnumJobsNewClientOutV1(string szQueue, string szDestGateway, string szDestAddress, uint dwStatus, int nFirstJob, int nJobs, out int pSize, out TJobInfoNewClientOutV1[] JobInfosNew, out uint ErrorCode) {
            object[] results = this.Invoke("EnumJobsNewClientOutV1", new object[] {
                        szQueue,
                        szDestGateway,
                        szDestAddress,
                        dwStatus,
                        nFirstJob,
                        nJobs});
            pSize = ((int)(results[1]));
            JobInfosNew = ((TJobInfoNewClientOutV1[])(results[2]));
            ErrorCode = ((uint)(results[3]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/FillFeatureList", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void FillFeatureList(int UserID, ref TFeature[] FeatureList) {
            object[] results = this.Invoke("FillFeatureList", new object[] {
                        UserID,
                        FeatureList});
            FeatureList = ((TFeature[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetCallingCalledNumbers", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool GetCallingCalledNumbers(ref string szCallingNumber, ref string szCalledNumber, uint dwJobId, out uint ErrorCode) {
            object[] results = this.Invoke("GetCallingCalledNumbers", new object[] {
                        szCallingNumber,
                        szCalledNumber,
                        dwJobId});
            szCallingNumber = ((string)(results[1]));
            szCalledNumber = ((string)(results[2]));
            ErrorCode = ((uint)(results[3]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetCurrentJob", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool GetCurrentJob(uint dwJobId, out TJobInfo JobInfo, out uint ErrorCode) {
            object[] results = this.Invoke("GetCurrentJob", new object[] {
                        dwJobId});
            JobInfo = ((TJobInfo)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetFile", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool GetFile(string szPathname, out byte[] Buff, out uint ErrorCode) {
            object[] results = this.Invoke("GetFile", new object[] {
                        szPathname});
            Buff = ((byte[])(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetJobNew", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool GetJobNew(uint dwJobId, out TJobInfoNew JobInfoNew, out uint ErrorCode) {
            object[] results = this.Invoke("GetJobNew", new object[] {
                        dwJobId});
            JobInfoNew = ((TJobInfoNew)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetJobStatus", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool GetJobStatus(uint dwJobId, out TJobStatus JobStatus, out uint ErrorCode) {
            object[] results = this.Invoke("GetJobStatus", new object[] {
                        dwJobId});
            JobStatus = ((TJobStatus)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetJobStatusNew", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool GetJobStatusNew(uint dwJobId, out TJobStatusNew JobStatusNew, out uint ErrorCode) {
            object[] results = this.Invoke("GetJobStatusNew", new object[] {
                        dwJobId});
            JobStatusNew = ((TJobStatusNew)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetNumberOfMatchingJobs", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool GetNumberOfMatchingJobs(string szQueue, string szDestGateway, string szDestAddress, uint dwStatus, int nFirstJob, int nJobs, out int lCount, out uint ErrorCode) {
            object[] results = this.Invoke("GetNumberOfMatchingJobs", new object[] {
                        szQueue,
                        szDestGateway,
                        szDestAddress,
                        dwStatus,
                        nFirstJob,
                        nJobs});
            lCount = ((int)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetOwnMSNs", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool GetOwnMSNs(ref string szMSN, uint dwItemId, out uint ErrorCode) {
            object[] results = this.Invoke("GetOwnMSNs", new object[] {
                        szMSN,
                        dwItemId});
            szMSN = ((string)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetServerForms", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool GetServerForms(ref string forms, out uint ErrorCode) {
            object[] results = this.Invoke("GetServerForms", new object[] {
                        forms});
            forms = ((string)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetServerInfo", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool GetServerInfo(out TServerInfo info, out uint ErrorCode) {
            object[] results = this.Invoke("GetServerInfo", new object[0]);
            info = ((TServerInfo)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetServerInfoNew", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool GetServerInfoNew(out TServerInfoNew info, out uint ErrorCode) {
            object[] results = this.Invoke("GetServerInfoNew", new object[0]);
            info = ((TServerInfoNew)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetServerPrinters", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool GetServerPrinters(uint dwItemId, out string szPrinters, out uint ErrorCode) {
            object[] results = this.Invoke("GetServerPrinters", new object[] {
                        dwItemId});
            szPrinters = ((string)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetServerTransmitReportingRestrictions", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool GetServerTransmitReportingRestrictions(out uint dwFlags, out uint ErrorCode) {
            object[] results = this.Invoke("GetServerTransmitReportingRestrictions", new object[0]);
            dwFlags = ((uint)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/JobAttach", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool JobAttach(uint dwJobId, int nPosition, string szType, byte[] Buff, uint dwSize, string szDescription, out uint ErrorCode) {
            object[] results = this.Invoke("JobAttach", new object[] {
                        dwJobId,
                        nPosition,
                        szType,
                        Buff,
                        dwSize,
                        szDescription});
            ErrorCode = ((uint)(results[1]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/JobEnumAttachments", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool JobEnumAttachments(uint dwJobId, int nFirstAttachment, int nAttachments, out TJobAttachment[] AttInfos, out uint ErrorCode) {
            object[] results = this.Invoke("JobEnumAttachments", new object[] {
                        dwJobId,
                        nFirstAttachment,
                        nAttachments});
            AttInfos = ((TJobAttachment[])(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/JobEnumAttachmentsNew", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool JobEnumAttachmentsNew(uint dwJobId, int nFirstAttachment, int nAttachments, ref int pSize, out TJobAttachmentNew[] AttInfos, out uint ErrorCode) {
            object[] results = this.Invoke("JobEnumAttachmentsNew", new object[] {
                        dwJobId,
                        nFirstAttachment,
                        nAttachments,
                        pSize});
            pSize = ((int)(results[1]));
            AttInfos = ((TJobAttachmentNew[])(results[2]));
            ErrorCode = ((uint)(results[3]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/JobGetFaxHeader", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool JobGetFaxHeader(uint dwJobId, out TFaxHeader FaxHeader, out uint ErrorCode) {
            object[] results = this.Invoke("JobGetFaxHeader", new object[] {
                        dwJobId});
            FaxHeader = ((TFaxHeader)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/JobGetFaxInfo", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool JobGetFaxInfo(uint dwJobId, out TFaxInfo FaxInfo, out uint ErrorCode) {
            object[] results = this.Invoke("JobGetFaxInfo", new object[] {
                        dwJobId});
            FaxInfo = ((TFaxInfo)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/JobGetFaxRecipient", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool JobGetFaxRecipient(uint dwJobId, out TFaxAddress FaxAddress, out uint ErrorCode) {
            object[] results = this.Invoke("JobGetFaxRecipient", new object[] {
                        dwJobId});
            FaxAddress = ((TFaxAddress)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/JobGetFaxSender", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool JobGetFaxSender(uint dwJobId, out TFaxAddress FaxAddress, out uint ErrorCode) {
            object[] results = this.Invoke("JobGetFaxSender", new object[] {
                        dwJobId});
            FaxAddress = ((TFaxAddress)(results[1]));
            ErrorCode = ((uint)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/JobGetFaxText", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool JobGetFaxText(uint dwJobId, uint dwSize, ref uint pdwSize, out string Text, out uint ErrorCode) {
            object[] results = this.Invoke("JobGetFaxText", new object[] {
                        dwJobId,
                        dwSize,
                        pdwSize});
            pdwSize = ((uint)(results[1]));
            Text = ((string)(results[2]));
            ErrorCode = ((uint)(results[3]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/JobGetFaxTextNew", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool JobGetFaxTextNew(uint dwJobId, ref int pdwSize, out string Text, out uint ErrorCode) {
            object[] results = this.Invoke("JobGetFaxTextNew", new object[] {
                        dwJobId,
                        pdwSize});
            pdwSize = ((int)(results[1]));
            Text = ((string)(results[2]));
            ErrorCode = ((uint)(results[3]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/JobSetFaxContents", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool JobSetFaxContents(uint dwJobId, TFaxHeader FaxHeader, string szText, out uint ErrorCode) {
            object[] results = this.Invoke("JobSetFaxContents", new object[] {
                        dwJobId,
                        FaxHeader,
                        szText});
            ErrorCode = ((uint)(results[1]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetCurrentJob", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool SetCurrentJob(uint dwJobId, TJobInfo JobInfo, out uint ErrorCode) {
            object[] results = this.Invoke("SetCurrentJob", new object[] {
                        dwJobId,
                        JobInfo});
            ErrorCode = ((uint)(results[1]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetCurrentJobEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool SetCurrentJobEx(uint dwJobId, TJobInfo JobInfo, string szMSN, out uint ErrorCode) {
            object[] results = this.Invoke("SetCurrentJobEx", new object[] {
                        dwJobId,
                        JobInfo,
                        szMSN});
            ErrorCode = ((uint)(results[1]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetJobNew", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool SetJobNew(uint dwJobId, TJobInfoNew JobInfoNew, string szMSN, out uint ErrorCode) {
            object[] results = this.Invoke("SetJobNew", new object[] {
                        dwJobId,
                        JobInfoNew,
                        szMSN});
            ErrorCode = ((uint)(results[1]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetJobTransRepPar", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool SetJobTransRepPar(uint dwJobId, uint dwKeepSent, uint dwKeepFailed, uint dwSucceedConfirmationToEmailMode, uint dwSucceedConfirmationToEmailAttachmentFormat, uint dwSucceedConfirmationToPrinterMode, string szSucceedConfirmationPrinterName, uint dwFailedNotificationToEmailMode, uint dwFailedNotificationToEmailAttachmentFormat, uint dwFailedNotificationToPrinterMode, string szFailedNotificationPrinterName, out uint ErrorCode) {
            object[] results = this.Invoke("SetJobTransRepPar", new object[] {
                        dwJobId,
                        dwKeepSent,
                        dwKeepFailed,
                        dwSucceedConfirmationToEmailMode,
                        dwSucceedConfirmationToEmailAttachmentFormat,
                        dwSucceedConfirmationToPrinterMode,
                        szSucceedConfirmationPrinterName,
                        dwFailedNotificationToEmailMode,
                        dwFailedNotificationToEmailAttachmentFormat,
                        dwFailedNotificationToPrinterMode,
                        szFailedNotificationPrinterName});
            ErrorCode = ((uint)(results[1]));
            return ((bool)(results[0]));
        }
        
    }
}
