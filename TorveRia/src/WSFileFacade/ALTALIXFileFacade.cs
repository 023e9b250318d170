namespace TorveRia.WSFileFacade {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXFileFacadeSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public class ALTALIXFileFacade : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;

        private System.Threading.SendOrPostCallback GetCompleteFileListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserFileListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileListByFileIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetScriptFileListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ParseAllIncludeStatementsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ParseIncludeStatementsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenameFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFileExOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFileExWithAlreadyUploadedFileDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyFileOperationCompleted;

        private System.Threading.SendOrPostCallback AddUserFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserFileExOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserFileExWithAlreadyUploadedFileDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelUploadJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileDataWithCategoryOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAllSystemFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAllSystemFilesForUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetTotalFileSizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTotalFileSizeExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryFileSizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryFileSizeExOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteFileOfUserOperationCompleted;

        private System.Threading.SendOrPostCallback SetFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetFileExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFirstFileChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileChunkOperationCompleted;

        private System.Threading.SendOrPostCallback HasRoleOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public ALTALIXFileFacade() {
            this.Url = global::TorveRia.Properties.Settings.Default.IpPbxCDSClientLib_WSFileFacade_ALTALIXFileFacade;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public IpPbxSoapHeader IpPbxSoapHeaderValue {
            get {
                return this.ipPbxSoapHeaderValueField;
            }
            set {
                this.ipPbxSoapHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event checkSecurityCompletedEventHandler checkSecurityCompleted;


        /// <remarks/>
        public event GetCompleteFileListCompletedEventHandler GetCompleteFileListCompleted;
        
        /// <remarks/>
        public event GetFileListCompletedEventHandler GetFileListCompleted;
        
        /// <remarks/>
        public event GetUserFileListCompletedEventHandler GetUserFileListCompleted;
        
        /// <remarks/>
        public event GetFileListByFileIDCompletedEventHandler GetFileListByFileIDCompleted;

        /// <remarks/>
        public event GetScriptFileListCompletedEventHandler GetScriptFileListCompleted;
        
        /// <remarks/>
        public event ParseAllIncludeStatementsCompletedEventHandler ParseAllIncludeStatementsCompleted;
        
        /// <remarks/>
        public event ParseIncludeStatementsCompletedEventHandler ParseIncludeStatementsCompleted;
        
        /// <remarks/>
        public event RenameFileCompletedEventHandler RenameFileCompleted;
        
        /// <remarks/>
        public event AddFileCompletedEventHandler AddFileCompleted;
        
        /// <remarks/>
        public event AddFileExCompletedEventHandler AddFileExCompleted;
        
        /// <remarks/>
        public event AddFileExWithAlreadyUploadedFileDataCompletedEventHandler AddFileExWithAlreadyUploadedFileDataCompleted;
        
        /// <remarks/>
        public event CopyFileCompletedEventHandler CopyFileCompleted;


        /// <remarks/>
        public event AddUserFileCompletedEventHandler AddUserFileCompleted;
        
        /// <remarks/>
        public event AddUserFileExCompletedEventHandler AddUserFileExCompleted;
        
        /// <remarks/>
        public event AddUserFileExWithAlreadyUploadedFileDataCompletedEventHandler AddUserFileExWithAlreadyUploadedFileDataCompleted;
        
        /// <remarks/>
        public event CancelUploadJobCompletedEventHandler CancelUploadJobCompleted;
        
        /// <remarks/>
        public event UploadFileDataCompletedEventHandler UploadFileDataCompleted;
        
        /// <remarks/>
        public event UploadFileDataWithCategoryCompletedEventHandler UploadFileDataWithCategoryCompleted;


        /// <remarks/>
        public event DeleteFileCompletedEventHandler DeleteFileCompleted;
        
        /// <remarks/>
        public event DeleteAllSystemFilesCompletedEventHandler DeleteAllSystemFilesCompleted;
        
        /// <remarks/>
        public event DeleteAllSystemFilesForUserCompletedEventHandler DeleteAllSystemFilesForUserCompleted;

        /// <remarks/>
        public event GetTotalFileSizeCompletedEventHandler GetTotalFileSizeCompleted;
        
        /// <remarks/>
        public event GetTotalFileSizeExCompletedEventHandler GetTotalFileSizeExCompleted;
        
        /// <remarks/>
        public event GetCategoryFileSizeCompletedEventHandler GetCategoryFileSizeCompleted;
        
        /// <remarks/>
        public event GetCategoryFileSizeExCompletedEventHandler GetCategoryFileSizeExCompleted;

        /// <remarks/>
        public event DeleteFileOfUserCompletedEventHandler DeleteFileOfUserCompleted;

        /// <remarks/>
        public event SetFileCompletedEventHandler SetFileCompleted;
        
        /// <remarks/>
        public event SetFileExCompletedEventHandler SetFileExCompleted;
        
        /// <remarks/>
        public event GetFileCompletedEventHandler GetFileCompleted;
        
        /// <remarks/>
        public event GetFileExCompletedEventHandler GetFileExCompleted;
        
        /// <remarks/>
        public event GetFirstFileChunkCompletedEventHandler GetFirstFileChunkCompleted;
        
        /// <remarks/>
        public event GetFileChunkCompletedEventHandler GetFileChunkCompleted;

        /// <remarks/>
        public event HasRoleCompletedEventHandler HasRoleCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/checkSecurity", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkSecurity() {
            this.Invoke("checkSecurity", new object[0]);
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincheckSecurity(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkSecurity", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public void EndcheckSecurity(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        

        /// <remarks/>
        public void checkSecurityAsync() {
            this.checkSecurityAsync(null);
        }
        
        /// <remarks/>
        public void checkSecurityAsync(object userState) {
            if ((this.checkSecurityOperationCompleted == null)) {
                this.checkSecurityOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckSecurityOperationCompleted);
            }
            this.InvokeAsync("checkSecurity", new object[0], this.checkSecurityOperationCompleted, userState);
        }
        
        private void OncheckSecurityOperationCompleted(object arg) {
            if ((this.checkSecurityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkSecurityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCompleteFileList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFileListEnum GetCompleteFileList() {
            object[] results = this.Invoke("GetCompleteFileList", new object[0]);
            return ((TFileListEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCompleteFileList(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompleteFileList", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TFileListEnum EndGetCompleteFileList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFileListEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetCompleteFileListAsync() {
            this.GetCompleteFileListAsync(null);
        }
        
        /// <remarks/>
        public void GetCompleteFileListAsync(object userState) {
            if ((this.GetCompleteFileListOperationCompleted == null)) {
                this.GetCompleteFileListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompleteFileListOperationCompleted);
            }
            this.InvokeAsync("GetCompleteFileList", new object[0], this.GetCompleteFileListOperationCompleted, userState);
        }
        
        private void OnGetCompleteFileListOperationCompleted(object arg) {
            if ((this.GetCompleteFileListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompleteFileListCompleted(this, new GetCompleteFileListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetFileList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFileListEnum GetFileList(string Name, int Scope, string[] Categories, int UserID, bool bShowHidden, string Culture) {
            object[] results = this.Invoke("GetFileList", new object[] {
                        Name,
                        Scope,
                        Categories,
                        UserID,
                        bShowHidden,
                        Culture});
            return ((TFileListEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFileList(string Name, int Scope, string[] Categories, int UserID, bool bShowHidden, string Culture, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFileList", new object[] {
                        Name,
                        Scope,
                        Categories,
                        UserID,
                        bShowHidden,
                        Culture}, callback, asyncState);
        }
        
        /// <remarks/>
        public TFileListEnum EndGetFileList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFileListEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetFileListAsync(string Name, int Scope, string[] Categories, int UserID, bool bShowHidden, string Culture) {
            this.GetFileListAsync(Name, Scope, Categories, UserID, bShowHidden, Culture, null);
        }
        
        /// <remarks/>
        public void GetFileListAsync(string Name, int Scope, string[] Categories, int UserID, bool bShowHidden, string Culture, object userState) {
            if ((this.GetFileListOperationCompleted == null)) {
                this.GetFileListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileListOperationCompleted);
            }
            this.InvokeAsync("GetFileList", new object[] {
                        Name,
                        Scope,
                        Categories,
                        UserID,
                        bShowHidden,
                        Culture}, this.GetFileListOperationCompleted, userState);
        }
        
        private void OnGetFileListOperationCompleted(object arg) {
            if ((this.GetFileListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileListCompleted(this, new GetFileListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetUserFileList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFileListEnum GetUserFileList(string Name, int Scope, string[] Categories, bool bShowHidden, string Culture) {
            object[] results = this.Invoke("GetUserFileList", new object[] {
                        Name,
                        Scope,
                        Categories,
                        bShowHidden,
                        Culture});
            return ((TFileListEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserFileList(string Name, int Scope, string[] Categories, bool bShowHidden, string Culture, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserFileList", new object[] {
                        Name,
                        Scope,
                        Categories,
                        bShowHidden,
                        Culture}, callback, asyncState);
        }
        
        /// <remarks/>
        public TFileListEnum EndGetUserFileList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFileListEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserFileListAsync(string Name, int Scope, string[] Categories, bool bShowHidden, string Culture) {
            this.GetUserFileListAsync(Name, Scope, Categories, bShowHidden, Culture, null);
        }
        
        /// <remarks/>
        public void GetUserFileListAsync(string Name, int Scope, string[] Categories, bool bShowHidden, string Culture, object userState) {
            if ((this.GetUserFileListOperationCompleted == null)) {
                this.GetUserFileListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserFileListOperationCompleted);
            }
            this.InvokeAsync("GetUserFileList", new object[] {
                        Name,
                        Scope,
                        Categories,
                        bShowHidden,
                        Culture}, this.GetUserFileListOperationCompleted, userState);
        }
        
        private void OnGetUserFileListOperationCompleted(object arg) {
            if ((this.GetUserFileListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserFileListCompleted(this, new GetUserFileListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetFileListByFileID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFileListEntry GetFileListByFileID(System.Guid FileID) {
            object[] results = this.Invoke("GetFileListByFileID", new object[] {
                        FileID});
            return ((TFileListEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFileListByFileID(System.Guid FileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFileListByFileID", new object[] {
                        FileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TFileListEntry EndGetFileListByFileID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFileListEntry)(results[0]));
        }
        
        /// <remarks/>
        public void GetFileListByFileIDAsync(System.Guid FileID) {
            this.GetFileListByFileIDAsync(FileID, null);
        }
        
        /// <remarks/>
        public void GetFileListByFileIDAsync(System.Guid FileID, object userState) {
            if ((this.GetFileListByFileIDOperationCompleted == null)) {
                this.GetFileListByFileIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileListByFileIDOperationCompleted);
            }
            this.InvokeAsync("GetFileListByFileID", new object[] {
                        FileID}, this.GetFileListByFileIDOperationCompleted, userState);
        }
        
        private void OnGetFileListByFileIDOperationCompleted(object arg) {
            if ((this.GetFileListByFileIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileListByFileIDCompleted(this, new GetFileListByFileIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetScriptFileList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFileListEnum GetScriptFileList(string Name, int UserID, bool bShowHidden, string Culture, out string[] IncludesNotFound) {
            object[] results = this.Invoke("GetScriptFileList", new object[] {
                        Name,
                        UserID,
                        bShowHidden,
                        Culture});
            IncludesNotFound = ((string[])(results[1]));
            return ((TFileListEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetScriptFileList(string Name, int UserID, bool bShowHidden, string Culture, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetScriptFileList", new object[] {
                        Name,
                        UserID,
                        bShowHidden,
                        Culture}, callback, asyncState);
        }
        
        /// <remarks/>
        public TFileListEnum EndGetScriptFileList(System.IAsyncResult asyncResult, out string[] IncludesNotFound) {
            object[] results = this.EndInvoke(asyncResult);
            IncludesNotFound = ((string[])(results[1]));
            return ((TFileListEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetScriptFileListAsync(string Name, int UserID, bool bShowHidden, string Culture) {
            this.GetScriptFileListAsync(Name, UserID, bShowHidden, Culture, null);
        }
        
        /// <remarks/>
        public void GetScriptFileListAsync(string Name, int UserID, bool bShowHidden, string Culture, object userState) {
            if ((this.GetScriptFileListOperationCompleted == null)) {
                this.GetScriptFileListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScriptFileListOperationCompleted);
            }
            this.InvokeAsync("GetScriptFileList", new object[] {
                        Name,
                        UserID,
                        bShowHidden,
                        Culture}, this.GetScriptFileListOperationCompleted, userState);
        }
        
        private void OnGetScriptFileListOperationCompleted(object arg) {
            if ((this.GetScriptFileListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScriptFileListCompleted(this, new GetScriptFileListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/ParseAllIncludeStatements", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ParseAllIncludeStatements() {
            this.Invoke("ParseAllIncludeStatements", new object[0]);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginParseAllIncludeStatements(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ParseAllIncludeStatements", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public void EndParseAllIncludeStatements(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ParseAllIncludeStatementsAsync() {
            this.ParseAllIncludeStatementsAsync(null);
        }
        
        /// <remarks/>
        public void ParseAllIncludeStatementsAsync(object userState) {
            if ((this.ParseAllIncludeStatementsOperationCompleted == null)) {
                this.ParseAllIncludeStatementsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnParseAllIncludeStatementsOperationCompleted);
            }
            this.InvokeAsync("ParseAllIncludeStatements", new object[0], this.ParseAllIncludeStatementsOperationCompleted, userState);
        }
        
        private void OnParseAllIncludeStatementsOperationCompleted(object arg) {
            if ((this.ParseAllIncludeStatementsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ParseAllIncludeStatementsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/ParseIncludeStatements", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ParseIncludeStatements(System.Guid FileID) {
            this.Invoke("ParseIncludeStatements", new object[] {
                        FileID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginParseIncludeStatements(System.Guid FileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ParseIncludeStatements", new object[] {
                        FileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndParseIncludeStatements(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ParseIncludeStatementsAsync(System.Guid FileID) {
            this.ParseIncludeStatementsAsync(FileID, null);
        }
        
        /// <remarks/>
        public void ParseIncludeStatementsAsync(System.Guid FileID, object userState) {
            if ((this.ParseIncludeStatementsOperationCompleted == null)) {
                this.ParseIncludeStatementsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnParseIncludeStatementsOperationCompleted);
            }
            this.InvokeAsync("ParseIncludeStatements", new object[] {
                        FileID}, this.ParseIncludeStatementsOperationCompleted, userState);
        }
        
        private void OnParseIncludeStatementsOperationCompleted(object arg) {
            if ((this.ParseIncludeStatementsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ParseIncludeStatementsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/RenameFile", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenameFile(System.Guid FileID, string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, string Culture) {
            this.Invoke("RenameFile", new object[] {
                        FileID,
                        Name,
                        Scope,
                        Category,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bReadOnly,
                        Culture});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRenameFile(System.Guid FileID, string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, string Culture, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RenameFile", new object[] {
                        FileID,
                        Name,
                        Scope,
                        Category,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bReadOnly,
                        Culture}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRenameFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RenameFileAsync(System.Guid FileID, string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, string Culture) {
            this.RenameFileAsync(FileID, Name, Scope, Category, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture, null);
        }
        
        /// <remarks/>
        public void RenameFileAsync(System.Guid FileID, string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, string Culture, object userState) {
            if ((this.RenameFileOperationCompleted == null)) {
                this.RenameFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameFileOperationCompleted);
            }
            this.InvokeAsync("RenameFile", new object[] {
                        FileID,
                        Name,
                        Scope,
                        Category,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bReadOnly,
                        Culture}, this.RenameFileOperationCompleted, userState);
        }
        
        private void OnRenameFileOperationCompleted(object arg) {
            if ((this.RenameFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RenameFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddFile", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FileID")]
        public System.Guid AddFile(string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, string Culture, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] FileData, bool Overwrite, out System.DateTime ModificationDate) {
            object[] results = this.Invoke("AddFile", new object[] {
                        Name,
                        Scope,
                        Category,
                        UserID,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bReadOnly,
                        Culture,
                        FileData,
                        Overwrite});
            ModificationDate = ((System.DateTime)(results[1]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddFile(string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, string Culture, byte[] FileData, bool Overwrite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddFile", new object[] {
                        Name,
                        Scope,
                        Category,
                        UserID,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bReadOnly,
                        Culture,
                        FileData,
                        Overwrite}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndAddFile(System.IAsyncResult asyncResult, out System.DateTime ModificationDate) {
            object[] results = this.EndInvoke(asyncResult);
            ModificationDate = ((System.DateTime)(results[1]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void AddFileAsync(string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, string Culture, byte[] FileData, bool Overwrite) {
            this.AddFileAsync(Name, Scope, Category, UserID, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture, FileData, Overwrite, null);
        }
        
        /// <remarks/>
        public void AddFileAsync(string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, string Culture, byte[] FileData, bool Overwrite, object userState) {
            if ((this.AddFileOperationCompleted == null)) {
                this.AddFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFileOperationCompleted);
            }
            this.InvokeAsync("AddFile", new object[] {
                        Name,
                        Scope,
                        Category,
                        UserID,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bReadOnly,
                        Culture,
                        FileData,
                        Overwrite}, this.AddFileOperationCompleted, userState);
        }
        
        private void OnAddFileOperationCompleted(object arg) {
            if ((this.AddFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddFileCompleted(this, new AddFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddFileEx", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FileID")]
        public System.Guid AddFileEx(string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, bool bCompressed, string Culture, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] FileData, int OriginalFileSize, bool Overwrite, out System.DateTime ModificationDate) {
            object[] results = this.Invoke("AddFileEx", new object[] {
                        Name,
                        Scope,
                        Category,
                        UserID,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bReadOnly,
                        bCompressed,
                        Culture,
                        FileData,
                        OriginalFileSize,
                        Overwrite});
            ModificationDate = ((System.DateTime)(results[1]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddFileEx(string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, bool bCompressed, string Culture, byte[] FileData, int OriginalFileSize, bool Overwrite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddFileEx", new object[] {
                        Name,
                        Scope,
                        Category,
                        UserID,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bReadOnly,
                        bCompressed,
                        Culture,
                        FileData,
                        OriginalFileSize,
                        Overwrite}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndAddFileEx(System.IAsyncResult asyncResult, out System.DateTime ModificationDate) {
            object[] results = this.EndInvoke(asyncResult);
            ModificationDate = ((System.DateTime)(results[1]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void AddFileExAsync(string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, bool bCompressed, string Culture, byte[] FileData, int OriginalFileSize, bool Overwrite) {
            this.AddFileExAsync(Name, Scope, Category, UserID, bHidden, bPrivate, Description, bSystem, bReadOnly, bCompressed, Culture, FileData, OriginalFileSize, Overwrite, null);
        }
        
        /// <remarks/>
        public void AddFileExAsync(string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, bool bCompressed, string Culture, byte[] FileData, int OriginalFileSize, bool Overwrite, object userState) {
            if ((this.AddFileExOperationCompleted == null)) {
                this.AddFileExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFileExOperationCompleted);
            }
            this.InvokeAsync("AddFileEx", new object[] {
                        Name,
                        Scope,
                        Category,
                        UserID,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bReadOnly,
                        bCompressed,
                        Culture,
                        FileData,
                        OriginalFileSize,
                        Overwrite}, this.AddFileExOperationCompleted, userState);
        }
        
        private void OnAddFileExOperationCompleted(object arg) {
            if ((this.AddFileExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddFileExCompleted(this, new AddFileExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddFileExWithAlreadyUploadedFileData", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FileID")]
        public System.Guid AddFileExWithAlreadyUploadedFileData(string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, bool bCompressed, string Culture, int OriginalFileSize, bool Overwrite, System.Guid FileDataID, out System.DateTime ModificationDate) {
            object[] results = this.Invoke("AddFileExWithAlreadyUploadedFileData", new object[] {
                        Name,
                        Scope,
                        Category,
                        UserID,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bReadOnly,
                        bCompressed,
                        Culture,
                        OriginalFileSize,
                        Overwrite,
                        FileDataID});
            ModificationDate = ((System.DateTime)(results[1]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddFileExWithAlreadyUploadedFileData(string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, bool bCompressed, string Culture, int OriginalFileSize, bool Overwrite, System.Guid FileDataID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddFileExWithAlreadyUploadedFileData", new object[] {
                        Name,
                        Scope,
                        Category,
                        UserID,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bReadOnly,
                        bCompressed,
                        Culture,
                        OriginalFileSize,
                        Overwrite,
                        FileDataID}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndAddFileExWithAlreadyUploadedFileData(System.IAsyncResult asyncResult, out System.DateTime ModificationDate) {
            object[] results = this.EndInvoke(asyncResult);
            ModificationDate = ((System.DateTime)(results[1]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void AddFileExWithAlreadyUploadedFileDataAsync(string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, bool bCompressed, string Culture, int OriginalFileSize, bool Overwrite, System.Guid FileDataID) {
            this.AddFileExWithAlreadyUploadedFileDataAsync(Name, Scope, Category, UserID, bHidden, bPrivate, Description, bSystem, bReadOnly, bCompressed, Culture, OriginalFileSize, Overwrite, FileDataID, null);
        }
        
        /// <remarks/>
        public void AddFileExWithAlreadyUploadedFileDataAsync(string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, bool bCompressed, string Culture, int OriginalFileSize, bool Overwrite, System.Guid FileDataID, object userState) {
            if ((this.AddFileExWithAlreadyUploadedFileDataOperationCompleted == null)) {
                this.AddFileExWithAlreadyUploadedFileDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFileExWithAlreadyUploadedFileDataOperationCompleted);
            }
            this.InvokeAsync("AddFileExWithAlreadyUploadedFileData", new object[] {
                        Name,
                        Scope,
                        Category,
                        UserID,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bReadOnly,
                        bCompressed,
                        Culture,
                        OriginalFileSize,
                        Overwrite,
                        FileDataID}, this.AddFileExWithAlreadyUploadedFileDataOperationCompleted, userState);
        }
        
        private void OnAddFileExWithAlreadyUploadedFileDataOperationCompleted(object arg) {
            if ((this.AddFileExWithAlreadyUploadedFileDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddFileExWithAlreadyUploadedFileDataCompleted(this, new AddFileExWithAlreadyUploadedFileDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CopyFile", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FileID")]
        public System.Guid CopyFile(System.Guid SourceFileID, string DestName, int DestScope, string DestCategory, int DestUserID, bool bDestHidden, bool bDestPrivate, string DestDescription, bool bDestSystem, bool bDestReadOnly, string DestCulture, bool Overwrite, out System.DateTime ModificationDate) {
            object[] results = this.Invoke("CopyFile", new object[] {
                        SourceFileID,
                        DestName,
                        DestScope,
                        DestCategory,
                        DestUserID,
                        bDestHidden,
                        bDestPrivate,
                        DestDescription,
                        bDestSystem,
                        bDestReadOnly,
                        DestCulture,
                        Overwrite});
            ModificationDate = ((System.DateTime)(results[1]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCopyFile(System.Guid SourceFileID, string DestName, int DestScope, string DestCategory, int DestUserID, bool bDestHidden, bool bDestPrivate, string DestDescription, bool bDestSystem, bool bDestReadOnly, string DestCulture, bool Overwrite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyFile", new object[] {
                        SourceFileID,
                        DestName,
                        DestScope,
                        DestCategory,
                        DestUserID,
                        bDestHidden,
                        bDestPrivate,
                        DestDescription,
                        bDestSystem,
                        bDestReadOnly,
                        DestCulture,
                        Overwrite}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndCopyFile(System.IAsyncResult asyncResult, out System.DateTime ModificationDate) {
            object[] results = this.EndInvoke(asyncResult);
            ModificationDate = ((System.DateTime)(results[1]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void CopyFileAsync(System.Guid SourceFileID, string DestName, int DestScope, string DestCategory, int DestUserID, bool bDestHidden, bool bDestPrivate, string DestDescription, bool bDestSystem, bool bDestReadOnly, string DestCulture, bool Overwrite) {
            this.CopyFileAsync(SourceFileID, DestName, DestScope, DestCategory, DestUserID, bDestHidden, bDestPrivate, DestDescription, bDestSystem, bDestReadOnly, DestCulture, Overwrite, null);
        }
        
        /// <remarks/>
        public void CopyFileAsync(System.Guid SourceFileID, string DestName, int DestScope, string DestCategory, int DestUserID, bool bDestHidden, bool bDestPrivate, string DestDescription, bool bDestSystem, bool bDestReadOnly, string DestCulture, bool Overwrite, object userState) {
            if ((this.CopyFileOperationCompleted == null)) {
                this.CopyFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyFileOperationCompleted);
            }
            this.InvokeAsync("CopyFile", new object[] {
                        SourceFileID,
                        DestName,
                        DestScope,
                        DestCategory,
                        DestUserID,
                        bDestHidden,
                        bDestPrivate,
                        DestDescription,
                        bDestSystem,
                        bDestReadOnly,
                        DestCulture,
                        Overwrite}, this.CopyFileOperationCompleted, userState);
        }
        
        private void OnCopyFileOperationCompleted(object arg) {
            if ((this.CopyFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CopyFileCompleted(this, new CopyFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddUserFile", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FileID")]
        public System.Guid AddUserFile(string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, string Culture, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] FileData, bool Overwrite, out System.DateTime ModificationDate, out int UserID) {
            object[] results = this.Invoke("AddUserFile", new object[] {
                        Name,
                        Scope,
                        Category,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        Culture,
                        FileData,
                        Overwrite});
            ModificationDate = ((System.DateTime)(results[1]));
            UserID = ((int)(results[2]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddUserFile(string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, string Culture, byte[] FileData, bool Overwrite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserFile", new object[] {
                        Name,
                        Scope,
                        Category,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        Culture,
                        FileData,
                        Overwrite}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndAddUserFile(System.IAsyncResult asyncResult, out System.DateTime ModificationDate, out int UserID) {
            object[] results = this.EndInvoke(asyncResult);
            ModificationDate = ((System.DateTime)(results[1]));
            UserID = ((int)(results[2]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void AddUserFileAsync(string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, string Culture, byte[] FileData, bool Overwrite) {
            this.AddUserFileAsync(Name, Scope, Category, bHidden, bPrivate, Description, bSystem, Culture, FileData, Overwrite, null);
        }
        
        /// <remarks/>
        public void AddUserFileAsync(string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, string Culture, byte[] FileData, bool Overwrite, object userState) {
            if ((this.AddUserFileOperationCompleted == null)) {
                this.AddUserFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserFileOperationCompleted);
            }
            this.InvokeAsync("AddUserFile", new object[] {
                        Name,
                        Scope,
                        Category,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        Culture,
                        FileData,
                        Overwrite}, this.AddUserFileOperationCompleted, userState);
        }
        
        private void OnAddUserFileOperationCompleted(object arg) {
            if ((this.AddUserFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserFileCompleted(this, new AddUserFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddUserFileEx", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FileID")]
        public System.Guid AddUserFileEx(string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bCompressed, string Culture, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] FileData, int OriginalFileSize, bool Overwrite, out System.DateTime ModificationDate, out int UserID) {
            object[] results = this.Invoke("AddUserFileEx", new object[] {
                        Name,
                        Scope,
                        Category,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bCompressed,
                        Culture,
                        FileData,
                        OriginalFileSize,
                        Overwrite});
            ModificationDate = ((System.DateTime)(results[1]));
            UserID = ((int)(results[2]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddUserFileEx(string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bCompressed, string Culture, byte[] FileData, int OriginalFileSize, bool Overwrite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserFileEx", new object[] {
                        Name,
                        Scope,
                        Category,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bCompressed,
                        Culture,
                        FileData,
                        OriginalFileSize,
                        Overwrite}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndAddUserFileEx(System.IAsyncResult asyncResult, out System.DateTime ModificationDate, out int UserID) {
            object[] results = this.EndInvoke(asyncResult);
            ModificationDate = ((System.DateTime)(results[1]));
            UserID = ((int)(results[2]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void AddUserFileExAsync(string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bCompressed, string Culture, byte[] FileData, int OriginalFileSize, bool Overwrite) {
            this.AddUserFileExAsync(Name, Scope, Category, bHidden, bPrivate, Description, bSystem, bCompressed, Culture, FileData, OriginalFileSize, Overwrite, null);
        }
        
        /// <remarks/>
        public void AddUserFileExAsync(string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bCompressed, string Culture, byte[] FileData, int OriginalFileSize, bool Overwrite, object userState) {
            if ((this.AddUserFileExOperationCompleted == null)) {
                this.AddUserFileExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserFileExOperationCompleted);
            }
            this.InvokeAsync("AddUserFileEx", new object[] {
                        Name,
                        Scope,
                        Category,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bCompressed,
                        Culture,
                        FileData,
                        OriginalFileSize,
                        Overwrite}, this.AddUserFileExOperationCompleted, userState);
        }
        
        private void OnAddUserFileExOperationCompleted(object arg) {
            if ((this.AddUserFileExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserFileExCompleted(this, new AddUserFileExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddUserFileExWithAlreadyUploadedFileData", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FileID")]
        public System.Guid AddUserFileExWithAlreadyUploadedFileData(string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bCompressed, System.Guid FileDataID, string Culture, int OriginalFileSize, bool Overwrite, out System.DateTime ModificationDate, out int UserID) {
            object[] results = this.Invoke("AddUserFileExWithAlreadyUploadedFileData", new object[] {
                        Name,
                        Scope,
                        Category,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bCompressed,
                        FileDataID,
                        Culture,
                        OriginalFileSize,
                        Overwrite});
            ModificationDate = ((System.DateTime)(results[1]));
            UserID = ((int)(results[2]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddUserFileExWithAlreadyUploadedFileData(string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bCompressed, System.Guid FileDataID, string Culture, int OriginalFileSize, bool Overwrite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserFileExWithAlreadyUploadedFileData", new object[] {
                        Name,
                        Scope,
                        Category,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bCompressed,
                        FileDataID,
                        Culture,
                        OriginalFileSize,
                        Overwrite}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndAddUserFileExWithAlreadyUploadedFileData(System.IAsyncResult asyncResult, out System.DateTime ModificationDate, out int UserID) {
            object[] results = this.EndInvoke(asyncResult);
            ModificationDate = ((System.DateTime)(results[1]));
            UserID = ((int)(results[2]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void AddUserFileExWithAlreadyUploadedFileDataAsync(string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bCompressed, System.Guid FileDataID, string Culture, int OriginalFileSize, bool Overwrite) {
            this.AddUserFileExWithAlreadyUploadedFileDataAsync(Name, Scope, Category, bHidden, bPrivate, Description, bSystem, bCompressed, FileDataID, Culture, OriginalFileSize, Overwrite, null);
        }
        
        /// <remarks/>
        public void AddUserFileExWithAlreadyUploadedFileDataAsync(string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bCompressed, System.Guid FileDataID, string Culture, int OriginalFileSize, bool Overwrite, object userState) {
            if ((this.AddUserFileExWithAlreadyUploadedFileDataOperationCompleted == null)) {
                this.AddUserFileExWithAlreadyUploadedFileDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserFileExWithAlreadyUploadedFileDataOperationCompleted);
            }
            this.InvokeAsync("AddUserFileExWithAlreadyUploadedFileData", new object[] {
                        Name,
                        Scope,
                        Category,
                        bHidden,
                        bPrivate,
                        Description,
                        bSystem,
                        bCompressed,
                        FileDataID,
                        Culture,
                        OriginalFileSize,
                        Overwrite}, this.AddUserFileExWithAlreadyUploadedFileDataOperationCompleted, userState);
        }
        
        private void OnAddUserFileExWithAlreadyUploadedFileDataOperationCompleted(object arg) {
            if ((this.AddUserFileExWithAlreadyUploadedFileDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserFileExWithAlreadyUploadedFileDataCompleted(this, new AddUserFileExWithAlreadyUploadedFileDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CancelUploadJob", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelUploadJob(System.Guid FileDataID) {
            this.Invoke("CancelUploadJob", new object[] {
                        FileDataID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCancelUploadJob(System.Guid FileDataID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelUploadJob", new object[] {
                        FileDataID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCancelUploadJob(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void CancelUploadJobAsync(System.Guid FileDataID) {
            this.CancelUploadJobAsync(FileDataID, null);
        }
        
        /// <remarks/>
        public void CancelUploadJobAsync(System.Guid FileDataID, object userState) {
            if ((this.CancelUploadJobOperationCompleted == null)) {
                this.CancelUploadJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelUploadJobOperationCompleted);
            }
            this.InvokeAsync("CancelUploadJob", new object[] {
                        FileDataID}, this.CancelUploadJobOperationCompleted, userState);
        }
        
        private void OnCancelUploadJobOperationCompleted(object arg) {
            if ((this.CancelUploadJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelUploadJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/UploadFileData", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadFileData(ref System.Guid FileDataID, int Offset, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, bool UploadCompleted) {
            object[] results = this.Invoke("UploadFileData", new object[] {
                        FileDataID,
                        Offset,
                        data,
                        UploadCompleted});
            FileDataID = ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUploadFileData(System.Guid FileDataID, int Offset, byte[] data, bool UploadCompleted, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadFileData", new object[] {
                        FileDataID,
                        Offset,
                        data,
                        UploadCompleted}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUploadFileData(System.IAsyncResult asyncResult, out System.Guid FileDataID) {
            object[] results = this.EndInvoke(asyncResult);
            FileDataID = ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void UploadFileDataAsync(System.Guid FileDataID, int Offset, byte[] data, bool UploadCompleted) {
            this.UploadFileDataAsync(FileDataID, Offset, data, UploadCompleted, null);
        }
        
        /// <remarks/>
        public void UploadFileDataAsync(System.Guid FileDataID, int Offset, byte[] data, bool UploadCompleted, object userState) {
            if ((this.UploadFileDataOperationCompleted == null)) {
                this.UploadFileDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileDataOperationCompleted);
            }
            this.InvokeAsync("UploadFileData", new object[] {
                        FileDataID,
                        Offset,
                        data,
                        UploadCompleted}, this.UploadFileDataOperationCompleted, userState);
        }
        
        private void OnUploadFileDataOperationCompleted(object arg) {
            if ((this.UploadFileDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadFileDataCompleted(this, new UploadFileDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/UploadFileDataWithCategory", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadFileDataWithCategory(ref System.Guid FileDataID, string Category, int Offset, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, bool UploadCompleted) {
            object[] results = this.Invoke("UploadFileDataWithCategory", new object[] {
                        FileDataID,
                        Category,
                        Offset,
                        data,
                        UploadCompleted});
            FileDataID = ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUploadFileDataWithCategory(System.Guid FileDataID, string Category, int Offset, byte[] data, bool UploadCompleted, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadFileDataWithCategory", new object[] {
                        FileDataID,
                        Category,
                        Offset,
                        data,
                        UploadCompleted}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUploadFileDataWithCategory(System.IAsyncResult asyncResult, out System.Guid FileDataID) {
            object[] results = this.EndInvoke(asyncResult);
            FileDataID = ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void UploadFileDataWithCategoryAsync(System.Guid FileDataID, string Category, int Offset, byte[] data, bool UploadCompleted) {
            this.UploadFileDataWithCategoryAsync(FileDataID, Category, Offset, data, UploadCompleted, null);
        }
        
        /// <remarks/>
        public void UploadFileDataWithCategoryAsync(System.Guid FileDataID, string Category, int Offset, byte[] data, bool UploadCompleted, object userState) {
            if ((this.UploadFileDataWithCategoryOperationCompleted == null)) {
                this.UploadFileDataWithCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileDataWithCategoryOperationCompleted);
            }
            this.InvokeAsync("UploadFileDataWithCategory", new object[] {
                        FileDataID,
                        Category,
                        Offset,
                        data,
                        UploadCompleted}, this.UploadFileDataWithCategoryOperationCompleted, userState);
        }
        
        private void OnUploadFileDataWithCategoryOperationCompleted(object arg) {
            if ((this.UploadFileDataWithCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadFileDataWithCategoryCompleted(this, new UploadFileDataWithCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteFile", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteFile(System.Guid FileID) {
            this.Invoke("DeleteFile", new object[] {
                        FileID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteFile(System.Guid FileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteFile", new object[] {
                        FileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteFileAsync(System.Guid FileID) {
            this.DeleteFileAsync(FileID, null);
        }
        
        /// <remarks/>
        public void DeleteFileAsync(System.Guid FileID, object userState) {
            if ((this.DeleteFileOperationCompleted == null)) {
                this.DeleteFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFileOperationCompleted);
            }
            this.InvokeAsync("DeleteFile", new object[] {
                        FileID}, this.DeleteFileOperationCompleted, userState);
        }
        
        private void OnDeleteFileOperationCompleted(object arg) {
            if ((this.DeleteFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteAllSystemFiles", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAllSystemFiles() {
            this.Invoke("DeleteAllSystemFiles", new object[0]);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteAllSystemFiles(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAllSystemFiles", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteAllSystemFiles(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteAllSystemFilesAsync() {
            this.DeleteAllSystemFilesAsync(null);
        }
        
        /// <remarks/>
        public void DeleteAllSystemFilesAsync(object userState) {
            if ((this.DeleteAllSystemFilesOperationCompleted == null)) {
                this.DeleteAllSystemFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllSystemFilesOperationCompleted);
            }
            this.InvokeAsync("DeleteAllSystemFiles", new object[0], this.DeleteAllSystemFilesOperationCompleted, userState);
        }
        
        private void OnDeleteAllSystemFilesOperationCompleted(object arg) {
            if ((this.DeleteAllSystemFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAllSystemFilesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteAllSystemFilesForUser", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAllSystemFilesForUser(int UserID) {
            this.Invoke("DeleteAllSystemFilesForUser", new object[] {
                        UserID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteAllSystemFilesForUser(int UserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAllSystemFilesForUser", new object[] {
                        UserID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteAllSystemFilesForUser(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteAllSystemFilesForUserAsync(int UserID) {
            this.DeleteAllSystemFilesForUserAsync(UserID, null);
        }
        
        /// <remarks/>
        public void DeleteAllSystemFilesForUserAsync(int UserID, object userState) {
            if ((this.DeleteAllSystemFilesForUserOperationCompleted == null)) {
                this.DeleteAllSystemFilesForUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllSystemFilesForUserOperationCompleted);
            }
            this.InvokeAsync("DeleteAllSystemFilesForUser", new object[] {
                        UserID}, this.DeleteAllSystemFilesForUserOperationCompleted, userState);
        }
        
        private void OnDeleteAllSystemFilesForUserOperationCompleted(object arg) {
            if ((this.DeleteAllSystemFilesForUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAllSystemFilesForUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetTotalFileSize", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetTotalFileSize() {
            object[] results = this.Invoke("GetTotalFileSize", new object[0]);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTotalFileSize(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTotalFileSize", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public long EndGetTotalFileSize(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void GetTotalFileSizeAsync() {
            this.GetTotalFileSizeAsync(null);
        }
        
        /// <remarks/>
        public void GetTotalFileSizeAsync(object userState) {
            if ((this.GetTotalFileSizeOperationCompleted == null)) {
                this.GetTotalFileSizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTotalFileSizeOperationCompleted);
            }
            this.InvokeAsync("GetTotalFileSize", new object[0], this.GetTotalFileSizeOperationCompleted, userState);
        }
        
        private void OnGetTotalFileSizeOperationCompleted(object arg) {
            if ((this.GetTotalFileSizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTotalFileSizeCompleted(this, new GetTotalFileSizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetTotalFileSizeEx", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetTotalFileSizeEx(out long TotalOriginalFileSize) {
            object[] results = this.Invoke("GetTotalFileSizeEx", new object[0]);
            TotalOriginalFileSize = ((long)(results[1]));
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTotalFileSizeEx(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTotalFileSizeEx", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public long EndGetTotalFileSizeEx(System.IAsyncResult asyncResult, out long TotalOriginalFileSize) {
            object[] results = this.EndInvoke(asyncResult);
            TotalOriginalFileSize = ((long)(results[1]));
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void GetTotalFileSizeExAsync() {
            this.GetTotalFileSizeExAsync(null);
        }
        
        /// <remarks/>
        public void GetTotalFileSizeExAsync(object userState) {
            if ((this.GetTotalFileSizeExOperationCompleted == null)) {
                this.GetTotalFileSizeExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTotalFileSizeExOperationCompleted);
            }
            this.InvokeAsync("GetTotalFileSizeEx", new object[0], this.GetTotalFileSizeExOperationCompleted, userState);
        }
        
        private void OnGetTotalFileSizeExOperationCompleted(object arg) {
            if ((this.GetTotalFileSizeExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTotalFileSizeExCompleted(this, new GetTotalFileSizeExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCategoryFileSize", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetCategoryFileSize(string[] Categories, out long TotalOriginalFileSize) {
            object[] results = this.Invoke("GetCategoryFileSize", new object[] {
                        Categories});
            TotalOriginalFileSize = ((long)(results[1]));
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCategoryFileSize(string[] Categories, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCategoryFileSize", new object[] {
                        Categories}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndGetCategoryFileSize(System.IAsyncResult asyncResult, out long TotalOriginalFileSize) {
            object[] results = this.EndInvoke(asyncResult);
            TotalOriginalFileSize = ((long)(results[1]));
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void GetCategoryFileSizeAsync(string[] Categories) {
            this.GetCategoryFileSizeAsync(Categories, null);
        }
        
        /// <remarks/>
        public void GetCategoryFileSizeAsync(string[] Categories, object userState) {
            if ((this.GetCategoryFileSizeOperationCompleted == null)) {
                this.GetCategoryFileSizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryFileSizeOperationCompleted);
            }
            this.InvokeAsync("GetCategoryFileSize", new object[] {
                        Categories}, this.GetCategoryFileSizeOperationCompleted, userState);
        }
        
        private void OnGetCategoryFileSizeOperationCompleted(object arg) {
            if ((this.GetCategoryFileSizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCategoryFileSizeCompleted(this, new GetCategoryFileSizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCategoryFileSizeEx", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetCategoryFileSizeEx(string[] Categories, out long TotalOriginalFileSize, out int numCategoriesInFS, out long lAvailableSpaceInBytes, out int iDriveType) {
            object[] results = this.Invoke("GetCategoryFileSizeEx", new object[] {
                        Categories});
            TotalOriginalFileSize = ((long)(results[1]));
            numCategoriesInFS = ((int)(results[2]));
            lAvailableSpaceInBytes = ((long)(results[3]));
            iDriveType = ((int)(results[4]));
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCategoryFileSizeEx(string[] Categories, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCategoryFileSizeEx", new object[] {
                        Categories}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndGetCategoryFileSizeEx(System.IAsyncResult asyncResult, out long TotalOriginalFileSize, out int numCategoriesInFS, out long lAvailableSpaceInBytes, out int iDriveType) {
            object[] results = this.EndInvoke(asyncResult);
            TotalOriginalFileSize = ((long)(results[1]));
            numCategoriesInFS = ((int)(results[2]));
            lAvailableSpaceInBytes = ((long)(results[3]));
            iDriveType = ((int)(results[4]));
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void GetCategoryFileSizeExAsync(string[] Categories) {
            this.GetCategoryFileSizeExAsync(Categories, null);
        }
        
        /// <remarks/>
        public void GetCategoryFileSizeExAsync(string[] Categories, object userState) {
            if ((this.GetCategoryFileSizeExOperationCompleted == null)) {
                this.GetCategoryFileSizeExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryFileSizeExOperationCompleted);
            }
            this.InvokeAsync("GetCategoryFileSizeEx", new object[] {
                        Categories}, this.GetCategoryFileSizeExOperationCompleted, userState);
        }
        
        private void OnGetCategoryFileSizeExOperationCompleted(object arg) {
            if ((this.GetCategoryFileSizeExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCategoryFileSizeExCompleted(this, new GetCategoryFileSizeExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteFileOfUser", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] DeleteFileOfUser(int UserID) {
            object[] results = this.Invoke("DeleteFileOfUser", new object[] {
                        UserID});
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteFileOfUser(int UserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteFileOfUser", new object[] {
                        UserID}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid[] EndDeleteFileOfUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        public void DeleteFileOfUserAsync(int UserID) {
            this.DeleteFileOfUserAsync(UserID, null);
        }
        
        /// <remarks/>
        public void DeleteFileOfUserAsync(int UserID, object userState) {
            if ((this.DeleteFileOfUserOperationCompleted == null)) {
                this.DeleteFileOfUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFileOfUserOperationCompleted);
            }
            this.InvokeAsync("DeleteFileOfUser", new object[] {
                        UserID}, this.DeleteFileOfUserOperationCompleted, userState);
        }
        
        private void OnDeleteFileOfUserOperationCompleted(object arg) {
            if ((this.DeleteFileOfUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFileOfUserCompleted(this, new DeleteFileOfUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetFile", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ModificationDate")]
        public System.DateTime SetFile(System.Guid FileID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] FileData) {
            object[] results = this.Invoke("SetFile", new object[] {
                        FileID,
                        FileData});
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetFile(System.Guid FileID, byte[] FileData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetFile", new object[] {
                        FileID,
                        FileData}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.DateTime EndSetFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public void SetFileAsync(System.Guid FileID, byte[] FileData) {
            this.SetFileAsync(FileID, FileData, null);
        }
        
        /// <remarks/>
        public void SetFileAsync(System.Guid FileID, byte[] FileData, object userState) {
            if ((this.SetFileOperationCompleted == null)) {
                this.SetFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetFileOperationCompleted);
            }
            this.InvokeAsync("SetFile", new object[] {
                        FileID,
                        FileData}, this.SetFileOperationCompleted, userState);
        }
        
        private void OnSetFileOperationCompleted(object arg) {
            if ((this.SetFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetFileCompleted(this, new SetFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetFileEx", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ModificationDate")]
        public System.DateTime SetFileEx(System.Guid FileID, bool bCompressed, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] FileData, int OriginalFileSize) {
            object[] results = this.Invoke("SetFileEx", new object[] {
                        FileID,
                        bCompressed,
                        FileData,
                        OriginalFileSize});
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetFileEx(System.Guid FileID, bool bCompressed, byte[] FileData, int OriginalFileSize, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetFileEx", new object[] {
                        FileID,
                        bCompressed,
                        FileData,
                        OriginalFileSize}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.DateTime EndSetFileEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public void SetFileExAsync(System.Guid FileID, bool bCompressed, byte[] FileData, int OriginalFileSize) {
            this.SetFileExAsync(FileID, bCompressed, FileData, OriginalFileSize, null);
        }
        
        /// <remarks/>
        public void SetFileExAsync(System.Guid FileID, bool bCompressed, byte[] FileData, int OriginalFileSize, object userState) {
            if ((this.SetFileExOperationCompleted == null)) {
                this.SetFileExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetFileExOperationCompleted);
            }
            this.InvokeAsync("SetFileEx", new object[] {
                        FileID,
                        bCompressed,
                        FileData,
                        OriginalFileSize}, this.SetFileExOperationCompleted, userState);
        }
        
        private void OnSetFileExOperationCompleted(object arg) {
            if ((this.SetFileExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetFileExCompleted(this, new SetFileExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetFile", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFile(System.Guid FileID, out System.DateTime modificationDate) {
            object[] results = this.Invoke("GetFile", new object[] {
                        FileID});
            modificationDate = ((System.DateTime)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFile(System.Guid FileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFile", new object[] {
                        FileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetFile(System.IAsyncResult asyncResult, out System.DateTime modificationDate) {
            object[] results = this.EndInvoke(asyncResult);
            modificationDate = ((System.DateTime)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFileAsync(System.Guid FileID) {
            this.GetFileAsync(FileID, null);
        }
        
        /// <remarks/>
        public void GetFileAsync(System.Guid FileID, object userState) {
            if ((this.GetFileOperationCompleted == null)) {
                this.GetFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileOperationCompleted);
            }
            this.InvokeAsync("GetFile", new object[] {
                        FileID}, this.GetFileOperationCompleted, userState);
        }
        
        private void OnGetFileOperationCompleted(object arg) {
            if ((this.GetFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileCompleted(this, new GetFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetFileEx", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFileEx(System.Guid FileID, out System.DateTime modificationDate, out bool bCompressed, out int iOriginalFileSize) {
            object[] results = this.Invoke("GetFileEx", new object[] {
                        FileID});
            modificationDate = ((System.DateTime)(results[1]));
            bCompressed = ((bool)(results[2]));
            iOriginalFileSize = ((int)(results[3]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFileEx(System.Guid FileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFileEx", new object[] {
                        FileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetFileEx(System.IAsyncResult asyncResult, out System.DateTime modificationDate, out bool bCompressed, out int iOriginalFileSize) {
            object[] results = this.EndInvoke(asyncResult);
            modificationDate = ((System.DateTime)(results[1]));
            bCompressed = ((bool)(results[2]));
            iOriginalFileSize = ((int)(results[3]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFileExAsync(System.Guid FileID) {
            this.GetFileExAsync(FileID, null);
        }
        
        /// <remarks/>
        public void GetFileExAsync(System.Guid FileID, object userState) {
            if ((this.GetFileExOperationCompleted == null)) {
                this.GetFileExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileExOperationCompleted);
            }
            this.InvokeAsync("GetFileEx", new object[] {
                        FileID}, this.GetFileExOperationCompleted, userState);
        }
        
        private void OnGetFileExOperationCompleted(object arg) {
            if ((this.GetFileExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileExCompleted(this, new GetFileExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetFirstFileChunk", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFirstFileChunk(System.Guid FileID, int Offset, int ChunkSize, out System.DateTime modificationDate, out bool bCompressed, out int iOriginalFileSize) {
            object[] results = this.Invoke("GetFirstFileChunk", new object[] {
                        FileID,
                        Offset,
                        ChunkSize});
            modificationDate = ((System.DateTime)(results[1]));
            bCompressed = ((bool)(results[2]));
            iOriginalFileSize = ((int)(results[3]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFirstFileChunk(System.Guid FileID, int Offset, int ChunkSize, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFirstFileChunk", new object[] {
                        FileID,
                        Offset,
                        ChunkSize}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetFirstFileChunk(System.IAsyncResult asyncResult, out System.DateTime modificationDate, out bool bCompressed, out int iOriginalFileSize) {
            object[] results = this.EndInvoke(asyncResult);
            modificationDate = ((System.DateTime)(results[1]));
            bCompressed = ((bool)(results[2]));
            iOriginalFileSize = ((int)(results[3]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFirstFileChunkAsync(System.Guid FileID, int Offset, int ChunkSize) {
            this.GetFirstFileChunkAsync(FileID, Offset, ChunkSize, null);
        }
        
        /// <remarks/>
        public void GetFirstFileChunkAsync(System.Guid FileID, int Offset, int ChunkSize, object userState) {
            if ((this.GetFirstFileChunkOperationCompleted == null)) {
                this.GetFirstFileChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFirstFileChunkOperationCompleted);
            }
            this.InvokeAsync("GetFirstFileChunk", new object[] {
                        FileID,
                        Offset,
                        ChunkSize}, this.GetFirstFileChunkOperationCompleted, userState);
        }
        
        private void OnGetFirstFileChunkOperationCompleted(object arg) {
            if ((this.GetFirstFileChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFirstFileChunkCompleted(this, new GetFirstFileChunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetFileChunk", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFileChunk(System.Guid FileID, int Offset, int ChunkSize, System.DateTime modificationDate) {
            object[] results = this.Invoke("GetFileChunk", new object[] {
                        FileID,
                        Offset,
                        ChunkSize,
                        modificationDate});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFileChunk(System.Guid FileID, int Offset, int ChunkSize, System.DateTime modificationDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFileChunk", new object[] {
                        FileID,
                        Offset,
                        ChunkSize,
                        modificationDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetFileChunk(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFileChunkAsync(System.Guid FileID, int Offset, int ChunkSize, System.DateTime modificationDate) {
            this.GetFileChunkAsync(FileID, Offset, ChunkSize, modificationDate, null);
        }
        
        /// <remarks/>
        public void GetFileChunkAsync(System.Guid FileID, int Offset, int ChunkSize, System.DateTime modificationDate, object userState) {
            if ((this.GetFileChunkOperationCompleted == null)) {
                this.GetFileChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileChunkOperationCompleted);
            }
            this.InvokeAsync("GetFileChunk", new object[] {
                        FileID,
                        Offset,
                        ChunkSize,
                        modificationDate}, this.GetFileChunkOperationCompleted, userState);
        }
        
        private void OnGetFileChunkOperationCompleted(object arg) {
            if ((this.GetFileChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileChunkCompleted(this, new GetFileChunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/HasRole", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasRole(BuildInRoles role) {
            object[] results = this.Invoke("HasRole", new object[] {
                        role});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHasRole(BuildInRoles role, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HasRole", new object[] {
                        role}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndHasRole(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void HasRoleAsync(BuildInRoles role) {
            this.HasRoleAsync(role, null);
        }
        
        /// <remarks/>
        public void HasRoleAsync(BuildInRoles role, object userState) {
            if ((this.HasRoleOperationCompleted == null)) {
                this.HasRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasRoleOperationCompleted);
            }
            this.InvokeAsync("HasRole", new object[] {
                        role}, this.HasRoleOperationCompleted, userState);
        }
        
        private void OnHasRoleOperationCompleted(object arg) {
            if ((this.HasRoleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasRoleCompleted(this, new HasRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
