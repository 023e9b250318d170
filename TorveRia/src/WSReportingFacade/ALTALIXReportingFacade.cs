#pragma warning disable 1591

namespace TorveRia.WSReportingFacade {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXReportingFacadeSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public class ALTALIXReportingFacade : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompleteReportListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompleteResellerListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompleteHSWClientListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetResellerEMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastReportPeriodOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDeactivationTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveDeactivationTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResendReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDayOfReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDayOfReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateReportsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ALTALIXReportingFacade() {
            this.Url = global::TorveRia.Properties.Settings.Default.IpPbxCDSClientLib_WSReporting_ALTALIXReportingFacade;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public IpPbxSoapHeader IpPbxSoapHeaderValue {
            get {
                return this.ipPbxSoapHeaderValueField;
            }
            set {
                this.ipPbxSoapHeaderValueField = value;
            }
        }
        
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
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event checkSecurityCompletedEventHandler checkSecurityCompleted;
        
        public event HasRoleCompletedEventHandler HasRoleCompleted;
        
        public event GetCompleteReportListCompletedEventHandler GetCompleteReportListCompleted;
        
        public event GetCompleteResellerListCompletedEventHandler GetCompleteResellerListCompleted;
        
        public event GetCompleteHSWClientListCompletedEventHandler GetCompleteHSWClientListCompleted;
        
        public event SetResellerEMailCompletedEventHandler SetResellerEMailCompleted;
        
        public event GetLastReportPeriodCompletedEventHandler GetLastReportPeriodCompleted;
        
        public event SetDeactivationTimeCompletedEventHandler SetDeactivationTimeCompleted;
        
        public event RemoveDeactivationTimeCompletedEventHandler RemoveDeactivationTimeCompleted;
        
        public event CreateReportCompletedEventHandler CreateReportCompleted;
        
        public event ResendReportCompletedEventHandler ResendReportCompleted;
        
        public event SetDayOfReportCompletedEventHandler SetDayOfReportCompleted;
        
        public event GetDayOfReportCompletedEventHandler GetDayOfReportCompleted;
        
        public event GenerateReportsCompletedEventHandler GenerateReportsCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/checkSecurity", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkSecurity() {
            this.Invoke("checkSecurity", new object[0]);
        }
        
        public System.IAsyncResult BegincheckSecurity(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkSecurity", new object[0], callback, asyncState);
        }
        
        public void EndcheckSecurity(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void checkSecurityAsync() {
            this.checkSecurityAsync(null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/HasRole", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool HasRole(BuildInRoles role) {
            object[] results = this.Invoke("HasRole", new object[] {
                        role});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginHasRole(BuildInRoles role, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HasRole", new object[] {
                        role}, callback, asyncState);
        }
        
        public bool EndHasRole(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void HasRoleAsync(BuildInRoles role) {
            this.HasRoleAsync(role, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCompleteReportList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TReportListEnum GetCompleteReportList() {
            object[] results = this.Invoke("GetCompleteReportList", new object[0]);
            return ((TReportListEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCompleteReportList(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompleteReportList", new object[0], callback, asyncState);
        }
        
        public TReportListEnum EndGetCompleteReportList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TReportListEnum)(results[0]));
        }
        
        public void GetCompleteReportListAsync() {
            this.GetCompleteReportListAsync(null);
        }
        
        public void GetCompleteReportListAsync(object userState) {
            if ((this.GetCompleteReportListOperationCompleted == null)) {
                this.GetCompleteReportListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompleteReportListOperationCompleted);
            }
            this.InvokeAsync("GetCompleteReportList", new object[0], this.GetCompleteReportListOperationCompleted, userState);
        }
        
        private void OnGetCompleteReportListOperationCompleted(object arg) {
            if ((this.GetCompleteReportListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompleteReportListCompleted(this, new GetCompleteReportListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCompleteResellerList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TResellerEnum GetCompleteResellerList() {
            object[] results = this.Invoke("GetCompleteResellerList", new object[0]);
            return ((TResellerEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCompleteResellerList(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompleteResellerList", new object[0], callback, asyncState);
        }
        
        public TResellerEnum EndGetCompleteResellerList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TResellerEnum)(results[0]));
        }
        
        public void GetCompleteResellerListAsync() {
            this.GetCompleteResellerListAsync(null);
        }
        
        public void GetCompleteResellerListAsync(object userState) {
            if ((this.GetCompleteResellerListOperationCompleted == null)) {
                this.GetCompleteResellerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompleteResellerListOperationCompleted);
            }
            this.InvokeAsync("GetCompleteResellerList", new object[0], this.GetCompleteResellerListOperationCompleted, userState);
        }
        
        private void OnGetCompleteResellerListOperationCompleted(object arg) {
            if ((this.GetCompleteResellerListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompleteResellerListCompleted(this, new GetCompleteResellerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCompleteHSWClientList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TClientEnum GetCompleteHSWClientList() {
            object[] results = this.Invoke("GetCompleteHSWClientList", new object[0]);
            return ((TClientEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCompleteHSWClientList(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompleteHSWClientList", new object[0], callback, asyncState);
        }
        
        public TClientEnum EndGetCompleteHSWClientList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TClientEnum)(results[0]));
        }
        
        public void GetCompleteHSWClientListAsync() {
            this.GetCompleteHSWClientListAsync(null);
        }
        
        public void GetCompleteHSWClientListAsync(object userState) {
            if ((this.GetCompleteHSWClientListOperationCompleted == null)) {
                this.GetCompleteHSWClientListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompleteHSWClientListOperationCompleted);
            }
            this.InvokeAsync("GetCompleteHSWClientList", new object[0], this.GetCompleteHSWClientListOperationCompleted, userState);
        }
        
        private void OnGetCompleteHSWClientListOperationCompleted(object arg) {
            if ((this.GetCompleteHSWClientListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompleteHSWClientListCompleted(this, new GetCompleteHSWClientListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetResellerEMail", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SetResellerEMail(System.Guid ResellerID, string EMailAddress) {
            this.Invoke("SetResellerEMail", new object[] {
                        ResellerID,
                        EMailAddress});
        }
        
        public System.IAsyncResult BeginSetResellerEMail(System.Guid ResellerID, string EMailAddress, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetResellerEMail", new object[] {
                        ResellerID,
                        EMailAddress}, callback, asyncState);
        }
        
        public void EndSetResellerEMail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetResellerEMailAsync(System.Guid ResellerID, string EMailAddress) {
            this.SetResellerEMailAsync(ResellerID, EMailAddress, null);
        }
        
        public void SetResellerEMailAsync(System.Guid ResellerID, string EMailAddress, object userState) {
            if ((this.SetResellerEMailOperationCompleted == null)) {
                this.SetResellerEMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetResellerEMailOperationCompleted);
            }
            this.InvokeAsync("SetResellerEMail", new object[] {
                        ResellerID,
                        EMailAddress}, this.SetResellerEMailOperationCompleted, userState);
        }
        
        private void OnSetResellerEMailOperationCompleted(object arg) {
            if ((this.SetResellerEMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetResellerEMailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetLastReportPeriod", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PeriodBegin")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public System.DateTime GetLastReportPeriod(short ReportType, out System.DateTime PeriodEnd) {
            object[] results = this.Invoke("GetLastReportPeriod", new object[] {
                        ReportType});
            PeriodEnd = ((System.DateTime)(results[1]));
            return ((System.DateTime)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLastReportPeriod(short ReportType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLastReportPeriod", new object[] {
                        ReportType}, callback, asyncState);
        }
        
        public System.DateTime EndGetLastReportPeriod(System.IAsyncResult asyncResult, out System.DateTime PeriodEnd) {
            object[] results = this.EndInvoke(asyncResult);
            PeriodEnd = ((System.DateTime)(results[1]));
            return ((System.DateTime)(results[0]));
        }
        
        public void GetLastReportPeriodAsync(short ReportType) {
            this.GetLastReportPeriodAsync(ReportType, null);
        }
        
        public void GetLastReportPeriodAsync(short ReportType, object userState) {
            if ((this.GetLastReportPeriodOperationCompleted == null)) {
                this.GetLastReportPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastReportPeriodOperationCompleted);
            }
            this.InvokeAsync("GetLastReportPeriod", new object[] {
                        ReportType}, this.GetLastReportPeriodOperationCompleted, userState);
        }
        
        private void OnGetLastReportPeriodOperationCompleted(object arg) {
            if ((this.GetLastReportPeriodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastReportPeriodCompleted(this, new GetLastReportPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetDeactivationTime", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SetDeactivationTime(System.Guid ClientID, System.DateTime deactivationDate, bool processImidiately) {
            this.Invoke("SetDeactivationTime", new object[] {
                        ClientID,
                        deactivationDate,
                        processImidiately});
        }
        
        public System.IAsyncResult BeginSetDeactivationTime(System.Guid ClientID, System.DateTime deactivationDate, bool processImidiately, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetDeactivationTime", new object[] {
                        ClientID,
                        deactivationDate,
                        processImidiately}, callback, asyncState);
        }
        
        public void EndSetDeactivationTime(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetDeactivationTimeAsync(System.Guid ClientID, System.DateTime deactivationDate, bool processImidiately) {
            this.SetDeactivationTimeAsync(ClientID, deactivationDate, processImidiately, null);
        }
        
        public void SetDeactivationTimeAsync(System.Guid ClientID, System.DateTime deactivationDate, bool processImidiately, object userState) {
            if ((this.SetDeactivationTimeOperationCompleted == null)) {
                this.SetDeactivationTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDeactivationTimeOperationCompleted);
            }
            this.InvokeAsync("SetDeactivationTime", new object[] {
                        ClientID,
                        deactivationDate,
                        processImidiately}, this.SetDeactivationTimeOperationCompleted, userState);
        }
        
        private void OnSetDeactivationTimeOperationCompleted(object arg) {
            if ((this.SetDeactivationTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDeactivationTimeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/RemoveDeactivationTime", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void RemoveDeactivationTime(System.Guid ClientID) {
            this.Invoke("RemoveDeactivationTime", new object[] {
                        ClientID});
        }
        
        public System.IAsyncResult BeginRemoveDeactivationTime(System.Guid ClientID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveDeactivationTime", new object[] {
                        ClientID}, callback, asyncState);
        }
        
        public void EndRemoveDeactivationTime(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveDeactivationTimeAsync(System.Guid ClientID) {
            this.RemoveDeactivationTimeAsync(ClientID, null);
        }
        
        public void RemoveDeactivationTimeAsync(System.Guid ClientID, object userState) {
            if ((this.RemoveDeactivationTimeOperationCompleted == null)) {
                this.RemoveDeactivationTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveDeactivationTimeOperationCompleted);
            }
            this.InvokeAsync("RemoveDeactivationTime", new object[] {
                        ClientID}, this.RemoveDeactivationTimeOperationCompleted, userState);
        }
        
        private void OnRemoveDeactivationTimeOperationCompleted(object arg) {
            if ((this.RemoveDeactivationTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveDeactivationTimeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CreateReport", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void CreateReport(short ReportType, System.Guid Reseller, System.DateTime PeriodBegin, System.DateTime PeriodEnd) {
            this.Invoke("CreateReport", new object[] {
                        ReportType,
                        Reseller,
                        PeriodBegin,
                        PeriodEnd});
        }
        
        public System.IAsyncResult BeginCreateReport(short ReportType, System.Guid Reseller, System.DateTime PeriodBegin, System.DateTime PeriodEnd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateReport", new object[] {
                        ReportType,
                        Reseller,
                        PeriodBegin,
                        PeriodEnd}, callback, asyncState);
        }
        
        public void EndCreateReport(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CreateReportAsync(short ReportType, System.Guid Reseller, System.DateTime PeriodBegin, System.DateTime PeriodEnd) {
            this.CreateReportAsync(ReportType, Reseller, PeriodBegin, PeriodEnd, null);
        }
        
        public void CreateReportAsync(short ReportType, System.Guid Reseller, System.DateTime PeriodBegin, System.DateTime PeriodEnd, object userState) {
            if ((this.CreateReportOperationCompleted == null)) {
                this.CreateReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReportOperationCompleted);
            }
            this.InvokeAsync("CreateReport", new object[] {
                        ReportType,
                        Reseller,
                        PeriodBegin,
                        PeriodEnd}, this.CreateReportOperationCompleted, userState);
        }
        
        private void OnCreateReportOperationCompleted(object arg) {
            if ((this.CreateReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateReportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/ResendReport", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void ResendReport(System.Guid ReportDocId) {
            this.Invoke("ResendReport", new object[] {
                        ReportDocId});
        }
        
        public System.IAsyncResult BeginResendReport(System.Guid ReportDocId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResendReport", new object[] {
                        ReportDocId}, callback, asyncState);
        }
        
        public void EndResendReport(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ResendReportAsync(System.Guid ReportDocId) {
            this.ResendReportAsync(ReportDocId, null);
        }
        
        public void ResendReportAsync(System.Guid ReportDocId, object userState) {
            if ((this.ResendReportOperationCompleted == null)) {
                this.ResendReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResendReportOperationCompleted);
            }
            this.InvokeAsync("ResendReport", new object[] {
                        ReportDocId}, this.ResendReportOperationCompleted, userState);
        }
        
        private void OnResendReportOperationCompleted(object arg) {
            if ((this.ResendReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResendReportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetDayOfReport", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SetDayOfReport(int dayOfMonth) {
            this.Invoke("SetDayOfReport", new object[] {
                        dayOfMonth});
        }
        
        public System.IAsyncResult BeginSetDayOfReport(int dayOfMonth, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetDayOfReport", new object[] {
                        dayOfMonth}, callback, asyncState);
        }
        
        public void EndSetDayOfReport(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetDayOfReportAsync(int dayOfMonth) {
            this.SetDayOfReportAsync(dayOfMonth, null);
        }
        
        public void SetDayOfReportAsync(int dayOfMonth, object userState) {
            if ((this.SetDayOfReportOperationCompleted == null)) {
                this.SetDayOfReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDayOfReportOperationCompleted);
            }
            this.InvokeAsync("SetDayOfReport", new object[] {
                        dayOfMonth}, this.SetDayOfReportOperationCompleted, userState);
        }
        
        private void OnSetDayOfReportOperationCompleted(object arg) {
            if ((this.SetDayOfReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDayOfReportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetDayOfReport", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetDayOfReport() {
            object[] results = this.Invoke("GetDayOfReport", new object[0]);
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDayOfReport(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDayOfReport", new object[0], callback, asyncState);
        }
        
        public int EndGetDayOfReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetDayOfReportAsync() {
            this.GetDayOfReportAsync(null);
        }
        
        public void GetDayOfReportAsync(object userState) {
            if ((this.GetDayOfReportOperationCompleted == null)) {
                this.GetDayOfReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDayOfReportOperationCompleted);
            }
            this.InvokeAsync("GetDayOfReport", new object[0], this.GetDayOfReportOperationCompleted, userState);
        }
        
        private void OnGetDayOfReportOperationCompleted(object arg) {
            if ((this.GetDayOfReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDayOfReportCompleted(this, new GetDayOfReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GenerateReports", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void GenerateReports(bool bAutomatic) {
            this.Invoke("GenerateReports", new object[] {
                        bAutomatic});
        }
        
        public System.IAsyncResult BeginGenerateReports(bool bAutomatic, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GenerateReports", new object[] {
                        bAutomatic}, callback, asyncState);
        }
        
        public void EndGenerateReports(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void GenerateReportsAsync(bool bAutomatic) {
            this.GenerateReportsAsync(bAutomatic, null);
        }
        
        public void GenerateReportsAsync(bool bAutomatic, object userState) {
            if ((this.GenerateReportsOperationCompleted == null)) {
                this.GenerateReportsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateReportsOperationCompleted);
            }
            this.InvokeAsync("GenerateReports", new object[] {
                        bAutomatic}, this.GenerateReportsOperationCompleted, userState);
        }
        
        private void OnGenerateReportsOperationCompleted(object arg) {
            if ((this.GenerateReportsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateReportsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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

#pragma warning restore 1591
