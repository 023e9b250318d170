namespace TorveRia.WSFileFacade {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileExResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetFileExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public byte[] GetFileExResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime modificationDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool bCompressed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int iOriginalFileSize;
        
        public GetFileExResponse() {
        }
        
        public GetFileExResponse(byte[] GetFileExResult, System.DateTime modificationDate, bool bCompressed, int iOriginalFileSize) {
            this.GetFileExResult = GetFileExResult;
            this.modificationDate = modificationDate;
            this.bCompressed = bCompressed;
            this.iOriginalFileSize = iOriginalFileSize;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFirstFileChunk", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetFirstFileChunkRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid FileID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int Offset;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int ChunkSize;
        
        public GetFirstFileChunkRequest() {
        }
        
        public GetFirstFileChunkRequest(System.Guid FileID, int Offset, int ChunkSize) {
            this.FileID = FileID;
            this.Offset = Offset;
            this.ChunkSize = ChunkSize;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFirstFileChunkResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetFirstFileChunkResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public byte[] GetFirstFileChunkResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime modificationDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool bCompressed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int iOriginalFileSize;
        
        public GetFirstFileChunkResponse() {
        }
        
        public GetFirstFileChunkResponse(byte[] GetFirstFileChunkResult, System.DateTime modificationDate, bool bCompressed, int iOriginalFileSize) {
            this.GetFirstFileChunkResult = GetFirstFileChunkResult;
            this.modificationDate = modificationDate;
            this.bCompressed = bCompressed;
            this.iOriginalFileSize = iOriginalFileSize;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvatarFileListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAvatarFileListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TFileListEnum GetAvatarFileListResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int iLocalSiteID;
        
        public GetAvatarFileListResponse() {
        }
        
        public GetAvatarFileListResponse(TFileListEnum GetAvatarFileListResult, int iLocalSiteID) {
            this.GetAvatarFileListResult = GetAvatarFileListResult;
            this.iLocalSiteID = iLocalSiteID;
        }
    }
}
