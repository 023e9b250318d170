using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Web.Services;
using System.Threading;


namespace TorveRia.WSAdminFacade {
    public partial class ALTALIXAdminFacade : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private void OnGetLcrRatesOperationCompleted(object arg)
        {
            if ((this.GetLcrRatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLcrRatesCompleted(this, new GetLcrRatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/RemoveLcrRate", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool RemoveLcrRate(int RateID) {
            object[] results = this.Invoke("RemoveLcrRate", new object[] {
                        RateID});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginRemoveLcrRate(int RateID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveLcrRate", new object[] {
                        RateID}, callback, asyncState);
        }
        
        public bool EndRemoveLcrRate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void RemoveLcrRateAsync(int RateID) {
            this.RemoveLcrRateAsync(RateID, null);
        }
        
        public void RemoveLcrRateAsync(int RateID, object userState) {
            if ((this.RemoveLcrRateOperationCompleted == null)) {
                this.RemoveLcrRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveLcrRateOperationCompleted);
            }
            this.InvokeAsync("RemoveLcrRate", new object[] {
                        RateID}, this.RemoveLcrRateOperationCompleted, userState);
        }
        
        private void OnRemoveLcrRateOperationCompleted(object arg) {
            if ((this.RemoveLcrRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveLcrRateCompleted(this, new RemoveLcrRateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetLcrRate", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool SetLcrRate(int RateID, bool enabled) {
            object[] results = this.Invoke("SetLcrRate", new object[] {
                        RateID,
                        enabled});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSetLcrRate(int RateID, bool enabled, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetLcrRate", new object[] {
                        RateID,
                        enabled}, callback, asyncState);
        }
        
        public bool EndSetLcrRate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void SetLcrRateAsync(int RateID, bool enabled) {
            this.SetLcrRateAsync(RateID, enabled, null);
        }
        
        public void SetLcrRateAsync(int RateID, bool enabled, object userState) {
            if ((this.SetLcrRateOperationCompleted == null)) {
                this.SetLcrRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLcrRateOperationCompleted);
            }
            this.InvokeAsync("SetLcrRate", new object[] {
                        RateID,
                        enabled}, this.SetLcrRateOperationCompleted, userState);
        }
        
        private void OnSetLcrRateOperationCompleted(object arg) {
            if ((this.SetLcrRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetLcrRateCompleted(this, new SetLcrRateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddLcrRate", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void AddLcrRate(int RateID, bool enabled) {
            this.Invoke("AddLcrRate", new object[] {
                        RateID,
                        enabled});
        }
        
        public System.IAsyncResult BeginAddLcrRate(int RateID, bool enabled, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddLcrRate", new object[] {
                        RateID,
                        enabled}, callback, asyncState);
        }
        
        public void EndAddLcrRate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddLcrRateAsync(int RateID, bool enabled) {
            this.AddLcrRateAsync(RateID, enabled, null);
        }
        
        public void AddLcrRateAsync(int RateID, bool enabled, object userState) {
            if ((this.AddLcrRateOperationCompleted == null)) {
                this.AddLcrRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddLcrRateOperationCompleted);
            }
            this.InvokeAsync("AddLcrRate", new object[] {
                        RateID,
                        enabled}, this.AddLcrRateOperationCompleted, userState);
        }
        
        private void OnAddLcrRateOperationCompleted(object arg) {
            if ((this.AddLcrRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddLcrRateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/IsPublicNumberConfiguredOnTrunk", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool IsPublicNumberConfiguredOnTrunk(string PublicNumber) {
            object[] results = this.Invoke("IsPublicNumberConfiguredOnTrunk", new object[] {
                        PublicNumber});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginIsPublicNumberConfiguredOnTrunk(string PublicNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsPublicNumberConfiguredOnTrunk", new object[] {
                        PublicNumber}, callback, asyncState);
        }
        
        public bool EndIsPublicNumberConfiguredOnTrunk(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void IsPublicNumberConfiguredOnTrunkAsync(string PublicNumber) {
            this.IsPublicNumberConfiguredOnTrunkAsync(PublicNumber, null);
        }
        
        public void IsPublicNumberConfiguredOnTrunkAsync(string PublicNumber, object userState) {
            if ((this.IsPublicNumberConfiguredOnTrunkOperationCompleted == null)) {
                this.IsPublicNumberConfiguredOnTrunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsPublicNumberConfiguredOnTrunkOperationCompleted);
            }
            this.InvokeAsync("IsPublicNumberConfiguredOnTrunk", new object[] {
                        PublicNumber}, this.IsPublicNumberConfiguredOnTrunkOperationCompleted, userState);
        }
        
        private void OnIsPublicNumberConfiguredOnTrunkOperationCompleted(object arg) {
            if ((this.IsPublicNumberConfiguredOnTrunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsPublicNumberConfiguredOnTrunkCompleted(this, new IsPublicNumberConfiguredOnTrunkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CheckPublicNumberForOverlappedDialingIntegrity", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool CheckPublicNumberForOverlappedDialingIntegrity(string PublicNumber) {
            object[] results = this.Invoke("CheckPublicNumberForOverlappedDialingIntegrity", new object[] {
                        PublicNumber});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckPublicNumberForOverlappedDialingIntegrity(string PublicNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckPublicNumberForOverlappedDialingIntegrity", new object[] {
                        PublicNumber}, callback, asyncState);
        }
        
        public bool EndCheckPublicNumberForOverlappedDialingIntegrity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void CheckPublicNumberForOverlappedDialingIntegrityAsync(string PublicNumber) {
            this.CheckPublicNumberForOverlappedDialingIntegrityAsync(PublicNumber, null);
        }
        
        public void CheckPublicNumberForOverlappedDialingIntegrityAsync(string PublicNumber, object userState) {
            if ((this.CheckPublicNumberForOverlappedDialingIntegrityOperationCompleted == null)) {
                this.CheckPublicNumberForOverlappedDialingIntegrityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckPublicNumberForOverlappedDialingIntegrityOperationCompleted);
            }
            this.InvokeAsync("CheckPublicNumberForOverlappedDialingIntegrity", new object[] {
                        PublicNumber}, this.CheckPublicNumberForOverlappedDialingIntegrityOperationCompleted, userState);
        }
        
        private void OnCheckPublicNumberForOverlappedDialingIntegrityOperationCompleted(object arg) {
            if ((this.CheckPublicNumberForOverlappedDialingIntegrityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckPublicNumberForOverlappedDialingIntegrityCompleted(this, new CheckPublicNumberForOverlappedDialingIntegrityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPublicNumberOwner", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("userFound")]
        public bool GetPublicNumberOwner(string PublicNumber, out bool groupFound, out int FoundEntryID, out string FoundName) {
            object[] results = this.Invoke("GetPublicNumberOwner", new object[] {
                        PublicNumber});
            groupFound = ((bool)(results[1]));
            FoundEntryID = ((int)(results[2]));
            FoundName = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPublicNumberOwner(string PublicNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPublicNumberOwner", new object[] {
                        PublicNumber}, callback, asyncState);
        }
        
        public bool EndGetPublicNumberOwner(System.IAsyncResult asyncResult, out bool groupFound, out int FoundEntryID, out string FoundName) {
            object[] results = this.EndInvoke(asyncResult);
            groupFound = ((bool)(results[1]));
            FoundEntryID = ((int)(results[2]));
            FoundName = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        public void GetPublicNumberOwnerAsync(string PublicNumber) {
            this.GetPublicNumberOwnerAsync(PublicNumber, null);
        }
        
        public void GetPublicNumberOwnerAsync(string PublicNumber, object userState) {
            if ((this.GetPublicNumberOwnerOperationCompleted == null)) {
                this.GetPublicNumberOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublicNumberOwnerOperationCompleted);
            }
            this.InvokeAsync("GetPublicNumberOwner", new object[] {
                        PublicNumber}, this.GetPublicNumberOwnerOperationCompleted, userState);
        }
        
        private void OnGetPublicNumberOwnerOperationCompleted(object arg) {
            if ((this.GetPublicNumberOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPublicNumberOwnerCompleted(this, new GetPublicNumberOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/IsPinUnused", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool IsPinUnused(string ObleRoPin) {
            object[] results = this.Invoke("IsPinUnused", new object[] {
                        ObleRoPin});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginIsPinUnused(string ObleRoPin, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsPinUnused", new object[] {
                        ObleRoPin}, callback, asyncState);
        }
        
        public bool EndIsPinUnused(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void IsPinUnusedAsync(string ObleRoPin) {
            this.IsPinUnusedAsync(ObleRoPin, null);
        }
        
        public void IsPinUnusedAsync(string ObleRoPin, object userState) {
            if ((this.IsPinUnusedOperationCompleted == null)) {
                this.IsPinUnusedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsPinUnusedOperationCompleted);
            }
            this.InvokeAsync("IsPinUnused", new object[] {
                        ObleRoPin}, this.IsPinUnusedOperationCompleted, userState);
        }
        
        private void OnIsPinUnusedOperationCompleted(object arg) {
            if ((this.IsPinUnusedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsPinUnusedCompleted(this, new IsPinUnusedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.oblero.de", IsNullable=false)]
    public class IpPbxSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string selectedIpPbxUserNameField;
        
        private string clientVersionField;
        
        private string[] plainTokenField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string SelectedIpPbxUserName {
            get {
                return this.selectedIpPbxUserNameField;
            }
            set {
                this.selectedIpPbxUserNameField = value;
            }
        }
        
        public string ClientVersion {
            get {
                return this.clientVersionField;
            }
            set {
                this.clientVersionField = value;
            }
        }
        
        public string[] PlainToken {
            get {
                return this.plainTokenField;
            }
            set {
                this.plainTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TUserID {
        
        private int m_iUserIDField;
        
        private int m_iSiteIDField;
        
        public int m_iUserID {
            get {
                return this.m_iUserIDField;
            }
            set {
                this.m_iUserIDField = value;
            }
        }
        
        public int m_iSiteID {
            get {
                return this.m_iSiteIDField;
            }
            set {
                this.m_iSiteIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TSClLCRRate {
        
        private uint m_IdField;
        
        private string m_NameField;
        
        private bool m_bEnabledField;
        
        private bool m_bRegistrationRequiredField;
        
        private string m_DialCodeField;
        
        private bool m_bMobileField;
        
        private bool m_bFaxField;
        
        private bool m_bForeignCountriesField;
        
        private string m_ProviderNameField;
        
        public uint m_Id {
            get {
                return this.m_IdField;
            }
            set {
                this.m_IdField = value;
            }
        }
        
        public string m_Name {
            get {
                return this.m_NameField;
            }
            set {
                this.m_NameField = value;
            }
        }
        
        public bool m_bEnabled {
            get {
                return this.m_bEnabledField;
            }
            set {
                this.m_bEnabledField = value;
            }
        }
        
        public bool m_bRegistrationRequired {
            get {
                return this.m_bRegistrationRequiredField;
            }
            set {
                this.m_bRegistrationRequiredField = value;
            }
        }
        
        public string m_DialCode {
            get {
                return this.m_DialCodeField;
            }
            set {
                this.m_DialCodeField = value;
            }
        }
        
        public bool m_bMobile {
            get {
                return this.m_bMobileField;
            }
            set {
                this.m_bMobileField = value;
            }
        }
        
        public bool m_bFax {
            get {
                return this.m_bFaxField;
            }
            set {
                this.m_bFaxField = value;
            }
        }
        
        public bool m_bForeignCountries {
            get {
                return this.m_bForeignCountriesField;
            }
            set {
                this.m_bForeignCountriesField = value;
            }
        }
        
        public string m_ProviderName {
            get {
                return this.m_ProviderNameField;
            }
            set {
                this.m_ProviderNameField = value;
            }
        }
    }
}
