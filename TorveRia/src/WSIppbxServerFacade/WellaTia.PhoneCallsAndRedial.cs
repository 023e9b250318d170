namespace TorveRia.WSIppbxServerFacade {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WellaTiaSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public partial class WellaTia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public void GetMEUEnabledFlagsAsync(int[] UserIDs) {
            this.GetMEUEnabledFlagsAsync(UserIDs, null);
        }
        
        public void GetMEUEnabledFlagsAsync(int[] UserIDs, object userState) {
            if ((this.GetMEUEnabledFlagsOperationCompleted == null)) {
                this.GetMEUEnabledFlagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMEUEnabledFlagsOperationCompleted);
            }
            this.InvokeAsync("GetMEUEnabledFlags", new object[] {
                        UserIDs}, this.GetMEUEnabledFlagsOperationCompleted, userState);
        }
        
        private void OnGetMEUEnabledFlagsOperationCompleted(object arg) {
            if ((this.GetMEUEnabledFlagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMEUEnabledFlagsCompleted(this, new GetMEUEnabledFlagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addEditablePhoneBookEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int addEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description, bool Hide) {
            object[] results = this.Invoke("addEditablePhoneBookEntry", new object[] {
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginaddEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description, bool Hide, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addEditablePhoneBookEntry", new object[] {
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide}, callback, asyncState);
        }
        
        public int EndaddEditablePhoneBookEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void addEditablePhoneBookEntryAsync(string Name, string Number, string SearchNumber, string Description, bool Hide) {
            this.addEditablePhoneBookEntryAsync(Name, Number, SearchNumber, Description, Hide, null);
        }
        
        public void addEditablePhoneBookEntryAsync(string Name, string Number, string SearchNumber, string Description, bool Hide, object userState) {
            if ((this.addEditablePhoneBookEntryOperationCompleted == null)) {
                this.addEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddEditablePhoneBookEntryOperationCompleted);
            }
            this.InvokeAsync("addEditablePhoneBookEntry", new object[] {
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide}, this.addEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        private void OnaddEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.addEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addEditablePhoneBookEntryCompleted(this, new addEditablePhoneBookEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/modifyEditablePhoneBookEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void modifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide) {
            this.Invoke("modifyEditablePhoneBookEntry", new object[] {
                        EntryID,
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide});
        }
        
        public System.IAsyncResult BeginmodifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyEditablePhoneBookEntry", new object[] {
                        EntryID,
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide}, callback, asyncState);
        }
        
        public void EndmodifyEditablePhoneBookEntry(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void modifyEditablePhoneBookEntryAsync(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide) {
            this.modifyEditablePhoneBookEntryAsync(EntryID, Name, Number, SearchNumber, Description, Hide, null);
        }
        
        public void modifyEditablePhoneBookEntryAsync(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide, object userState) {
            if ((this.modifyEditablePhoneBookEntryOperationCompleted == null)) {
                this.modifyEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifyEditablePhoneBookEntryOperationCompleted);
            }
            this.InvokeAsync("modifyEditablePhoneBookEntry", new object[] {
                        EntryID,
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide}, this.modifyEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        private void OnmodifyEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.modifyEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modifyEditablePhoneBookEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/deleteEditablePhoneBookEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void deleteEditablePhoneBookEntry(int EntryID) {
            this.Invoke("deleteEditablePhoneBookEntry", new object[] {
                        EntryID});
        }
        
        public System.IAsyncResult BegindeleteEditablePhoneBookEntry(int EntryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteEditablePhoneBookEntry", new object[] {
                        EntryID}, callback, asyncState);
        }
        
        public void EnddeleteEditablePhoneBookEntry(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteEditablePhoneBookEntryAsync(int EntryID) {
            this.deleteEditablePhoneBookEntryAsync(EntryID, null);
        }
        
        public void deleteEditablePhoneBookEntryAsync(int EntryID, object userState) {
            if ((this.deleteEditablePhoneBookEntryOperationCompleted == null)) {
                this.deleteEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteEditablePhoneBookEntryOperationCompleted);
            }
            this.InvokeAsync("deleteEditablePhoneBookEntry", new object[] {
                        EntryID}, this.deleteEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        private void OndeleteEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.deleteEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteEditablePhoneBookEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddUserPhoneCall", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool AddUserPhoneCall(int IpPbxPhoneCallID, int UserID, string CallingNumber, string CallingName, short State, System.DateTime DateTime, string CalledNumber, string CalledName) {
            object[] results = this.Invoke("AddUserPhoneCall", new object[] {
                        IpPbxPhoneCallID,
                        UserID,
                        CallingNumber,
                        CallingName,
                        State,
                        DateTime,
                        CalledNumber,
                        CalledName});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginAddUserPhoneCall(int IpPbxPhoneCallID, int UserID, string CallingNumber, string CallingName, short State, System.DateTime DateTime, string CalledNumber, string CalledName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserPhoneCall", new object[] {
                        IpPbxPhoneCallID,
                        UserID,
                        CallingNumber,
                        CallingName,
                        State,
                        DateTime,
                        CalledNumber,
                        CalledName}, callback, asyncState);
        }
        
        public bool EndAddUserPhoneCall(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void AddUserPhoneCallAsync(int IpPbxPhoneCallID, int UserID, string CallingNumber, string CallingName, short State, System.DateTime DateTime, string CalledNumber, string CalledName) {
            this.AddUserPhoneCallAsync(IpPbxPhoneCallID, UserID, CallingNumber, CallingName, State, DateTime, CalledNumber, CalledName, null);
        }
        
        public void AddUserPhoneCallAsync(int IpPbxPhoneCallID, int UserID, string CallingNumber, string CallingName, short State, System.DateTime DateTime, string CalledNumber, string CalledName, object userState) {
            if ((this.AddUserPhoneCallOperationCompleted == null)) {
                this.AddUserPhoneCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserPhoneCallOperationCompleted);
            }
            this.InvokeAsync("AddUserPhoneCall", new object[] {
                        IpPbxPhoneCallID,
                        UserID,
                        CallingNumber,
                        CallingName,
                        State,
                        DateTime,
                        CalledNumber,
                        CalledName}, this.AddUserPhoneCallOperationCompleted, userState);
        }
        
        private void OnAddUserPhoneCallOperationCompleted(object arg) {
            if ((this.AddUserPhoneCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserPhoneCallCompleted(this, new AddUserPhoneCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddUserPhoneCallbackRequest", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void AddUserPhoneCallbackRequest(int IpPbxPhoneCallID, int UserID, string CalledNumber, string CalledName, int CalledUserID, short State) {
            this.Invoke("AddUserPhoneCallbackRequest", new object[] {
                        IpPbxPhoneCallID,
                        UserID,
                        CalledNumber,
                        CalledName,
                        CalledUserID,
                        State});
        }
        
        public System.IAsyncResult BeginAddUserPhoneCallbackRequest(int IpPbxPhoneCallID, int UserID, string CalledNumber, string CalledName, int CalledUserID, short State, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserPhoneCallbackRequest", new object[] {
                        IpPbxPhoneCallID,
                        UserID,
                        CalledNumber,
                        CalledName,
                        CalledUserID,
                        State}, callback, asyncState);
        }
        
        public void EndAddUserPhoneCallbackRequest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID, int UserID, string CalledNumber, string CalledName, int CalledUserID, short State) {
            this.AddUserPhoneCallbackRequestAsync(IpPbxPhoneCallID, UserID, CalledNumber, CalledName, CalledUserID, State, null);
        }
        
        public void AddUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID, int UserID, string CalledNumber, string CalledName, int CalledUserID, short State, object userState) {
            if ((this.AddUserPhoneCallbackRequestOperationCompleted == null)) {
                this.AddUserPhoneCallbackRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserPhoneCallbackRequestOperationCompleted);
            }
            this.InvokeAsync("AddUserPhoneCallbackRequest", new object[] {
                        IpPbxPhoneCallID,
                        UserID,
                        CalledNumber,
                        CalledName,
                        CalledUserID,
                        State}, this.AddUserPhoneCallbackRequestOperationCompleted, userState);
        }
        
        private void OnAddUserPhoneCallbackRequestOperationCompleted(object arg) {
            if ((this.AddUserPhoneCallbackRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserPhoneCallbackRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetUserPhoneCallState", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SetUserPhoneCallState(int UserID, int IpPbxPhoneCallID, short State) {
            this.Invoke("SetUserPhoneCallState", new object[] {
                        UserID,
                        IpPbxPhoneCallID,
                        State});
        }
        
        public System.IAsyncResult BeginSetUserPhoneCallState(int UserID, int IpPbxPhoneCallID, short State, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetUserPhoneCallState", new object[] {
                        UserID,
                        IpPbxPhoneCallID,
                        State}, callback, asyncState);
        }
        
        public void EndSetUserPhoneCallState(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetUserPhoneCallStateAsync(int UserID, int IpPbxPhoneCallID, short State) {
            this.SetUserPhoneCallStateAsync(UserID, IpPbxPhoneCallID, State, null);
        }
        
        public void SetUserPhoneCallStateAsync(int UserID, int IpPbxPhoneCallID, short State, object userState) {
            if ((this.SetUserPhoneCallStateOperationCompleted == null)) {
                this.SetUserPhoneCallStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserPhoneCallStateOperationCompleted);
            }
            this.InvokeAsync("SetUserPhoneCallState", new object[] {
                        UserID,
                        IpPbxPhoneCallID,
                        State}, this.SetUserPhoneCallStateOperationCompleted, userState);
        }
        
        private void OnSetUserPhoneCallStateOperationCompleted(object arg) {
            if ((this.SetUserPhoneCallStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserPhoneCallStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetUserPhoneCallbackRequestState", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SetUserPhoneCallbackRequestState(int IpPbxPhoneCallID, short State) {
            this.Invoke("SetUserPhoneCallbackRequestState", new object[] {
                        IpPbxPhoneCallID,
                        State});
        }
        
        public System.IAsyncResult BeginSetUserPhoneCallbackRequestState(int IpPbxPhoneCallID, short State, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetUserPhoneCallbackRequestState", new object[] {
                        IpPbxPhoneCallID,
                        State}, callback, asyncState);
        }
        
        public void EndSetUserPhoneCallbackRequestState(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetUserPhoneCallbackRequestStateAsync(int IpPbxPhoneCallID, short State) {
            this.SetUserPhoneCallbackRequestStateAsync(IpPbxPhoneCallID, State, null);
        }
        
        public void SetUserPhoneCallbackRequestStateAsync(int IpPbxPhoneCallID, short State, object userState) {
            if ((this.SetUserPhoneCallbackRequestStateOperationCompleted == null)) {
                this.SetUserPhoneCallbackRequestStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserPhoneCallbackRequestStateOperationCompleted);
            }
            this.InvokeAsync("SetUserPhoneCallbackRequestState", new object[] {
                        IpPbxPhoneCallID,
                        State}, this.SetUserPhoneCallbackRequestStateOperationCompleted, userState);
        }
        
        private void OnSetUserPhoneCallbackRequestStateOperationCompleted(object arg) {
            if ((this.SetUserPhoneCallbackRequestStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserPhoneCallbackRequestStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteUserPhoneCallbackRequest", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void DeleteUserPhoneCallbackRequest(int IpPbxPhoneCallID) {
            this.Invoke("DeleteUserPhoneCallbackRequest", new object[] {
                        IpPbxPhoneCallID});
        }
        
        public System.IAsyncResult BeginDeleteUserPhoneCallbackRequest(int IpPbxPhoneCallID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteUserPhoneCallbackRequest", new object[] {
                        IpPbxPhoneCallID}, callback, asyncState);
        }
        
        public void EndDeleteUserPhoneCallbackRequest(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID) {
            this.DeleteUserPhoneCallbackRequestAsync(IpPbxPhoneCallID, null);
        }
        
        public void DeleteUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID, object userState) {
            if ((this.DeleteUserPhoneCallbackRequestOperationCompleted == null)) {
                this.DeleteUserPhoneCallbackRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallbackRequestOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCallbackRequest", new object[] {
                        IpPbxPhoneCallID}, this.DeleteUserPhoneCallbackRequestOperationCompleted, userState);
        }
        
        private void OnDeleteUserPhoneCallbackRequestOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallbackRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserPhoneCallbackRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteUserPhoneCallbackRequestByPeers", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void DeleteUserPhoneCallbackRequestByPeers(int UserID1, int UserID2) {
            this.Invoke("DeleteUserPhoneCallbackRequestByPeers", new object[] {
                        UserID1,
                        UserID2});
        }
        
        public System.IAsyncResult BeginDeleteUserPhoneCallbackRequestByPeers(int UserID1, int UserID2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteUserPhoneCallbackRequestByPeers", new object[] {
                        UserID1,
                        UserID2}, callback, asyncState);
        }
        
        public void EndDeleteUserPhoneCallbackRequestByPeers(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteUserPhoneCallbackRequestByPeersAsync(int UserID1, int UserID2) {
            this.DeleteUserPhoneCallbackRequestByPeersAsync(UserID1, UserID2, null);
        }
        
        public void DeleteUserPhoneCallbackRequestByPeersAsync(int UserID1, int UserID2, object userState) {
            if ((this.DeleteUserPhoneCallbackRequestByPeersOperationCompleted == null)) {
                this.DeleteUserPhoneCallbackRequestByPeersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallbackRequestByPeersOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCallbackRequestByPeers", new object[] {
                        UserID1,
                        UserID2}, this.DeleteUserPhoneCallbackRequestByPeersOperationCompleted, userState);
        }
        
        private void OnDeleteUserPhoneCallbackRequestByPeersOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallbackRequestByPeersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserPhoneCallbackRequestByPeersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddRedialItem", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddRedialItem(int UserID, ref TRedialItemEntry RedialEntry) {
            object[] results = this.Invoke("AddRedialItem", new object[] {
                        UserID,
                        RedialEntry});
            RedialEntry = ((TRedialItemEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginAddRedialItem(int UserID, TRedialItemEntry RedialEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddRedialItem", new object[] {
                        UserID,
                        RedialEntry}, callback, asyncState);
        }
        
        public void EndAddRedialItem(System.IAsyncResult asyncResult, out TRedialItemEntry RedialEntry) {
            object[] results = this.EndInvoke(asyncResult);
            RedialEntry = ((TRedialItemEntry)(results[0]));
        }
        
        public void AddRedialItemAsync(int UserID, TRedialItemEntry RedialEntry) {
            this.AddRedialItemAsync(UserID, RedialEntry, null);
        }
        
        public void AddRedialItemAsync(int UserID, TRedialItemEntry RedialEntry, object userState) {
            if ((this.AddRedialItemOperationCompleted == null)) {
                this.AddRedialItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddRedialItemOperationCompleted);
            }
            this.InvokeAsync("AddRedialItem", new object[] {
                        UserID,
                        RedialEntry}, this.AddRedialItemOperationCompleted, userState);
        }
        
        private void OnAddRedialItemOperationCompleted(object arg) {
            if ((this.AddRedialItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddRedialItemCompleted(this, new AddRedialItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetLocationByID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TLocationEntry[] GetLocationByID(int LocationID) {
            object[] results = this.Invoke("GetLocationByID", new object[] {
                        LocationID});
            return ((TLocationEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetLocationByID(int LocationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocationByID", new object[] {
                        LocationID}, callback, asyncState);
        }
        
        public TLocationEntry[] EndGetLocationByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TLocationEntry[])(results[0]));
        }
        
        public void GetLocationByIDAsync(int LocationID) {
            this.GetLocationByIDAsync(LocationID, null);
        }
        
        public void GetLocationByIDAsync(int LocationID, object userState) {
            if ((this.GetLocationByIDOperationCompleted == null)) {
                this.GetLocationByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocationByIDOperationCompleted);
            }
            this.InvokeAsync("GetLocationByID", new object[] {
                        LocationID}, this.GetLocationByIDOperationCompleted, userState);
        }
        
        private void OnGetLocationByIDOperationCompleted(object arg) {
            if ((this.GetLocationByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocationByIDCompleted(this, new GetLocationByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetRecordingCodecs", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public RecordingCodecType[] GetRecordingCodecs() {
            object[] results = this.Invoke("GetRecordingCodecs", new object[0]);
            return ((RecordingCodecType[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetRecordingCodecs(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRecordingCodecs", new object[0], callback, asyncState);
        }
        
        public RecordingCodecType[] EndGetRecordingCodecs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RecordingCodecType[])(results[0]));
        }
    }
}
