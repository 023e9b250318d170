/*
 * Client-side SOAP proxy methods that add a user by one of several identifiers, then read or
 * change that user's redial items and situations, and read a phone call list. Each operation has
 * four entry points that all reach SoapHttpClientProtocol under one operation name: a blocking
 * call over Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and two event-based overloads
 * over InvokeAsync. The event form keeps per-operation state on the client: a completion delegate
 * made on first use and a Completed event. A private handler raises that event from the raw
 * InvokeCompletedEventArgs. Warning 1591 is off for the whole file.
 */
#pragma warning disable 1591

namespace TorveRia.WSUser {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ALTALIXUser : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Whatever the member named IpPbxSoapHeaderValue holds at call time is sent as a SOAP
        /// header, so that member must keep its name. With the wrapped literal style, parameter
        /// names become XML element names. Renaming DataRowID, SIPUserName or checkLoginPermission
        /// therefore changes the message the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserBySIPUserName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry addUserBySIPUserName(System.Guid DataRowID, string SIPUserName, bool checkLoginPermission) {
            // Invoke finds the method by this name and reads its SOAP attributes from it. The
            // string must match the C# method name exactly, and the array items must follow the
            // parameter order.
            object[] results = this.Invoke("addUserBySIPUserName", new object[] {
                        DataRowID,
                        SIPUserName,
                        checkLoginPermission});
            // A SOAP fault surfaces from Invoke as a SoapException and a transport failure as a
            // WebException. Reaching this cast means the server answered, and results[0] holds the
            // return value.
            return ((TUserEntry)(results[0]));
        }
        
        /// <summary>
        /// Each Begin must be paired with one End on the returned IAsyncResult. Errors from the
        /// call appear only when End runs.
        /// </summary>
        public System.IAsyncResult BeginaddUserBySIPUserName(System.Guid DataRowID, string SIPUserName, bool checkLoginPermission, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke sends the same argument array as the blocking form and returns at once.
            // callback runs when the response arrives and is not posted through the
            // synchronization context the way Async completions are, so UI code in it must marshal
            // itself. asyncState comes back as IAsyncResult.AsyncState.
            return this.BeginInvoke("addUserBySIPUserName", new object[] {
                        DataRowID,
                        SIPUserName,
                        checkLoginPermission}, callback, asyncState);
        }
        
        /// <summary>
        /// asyncResult must come from BeginaddUserBySIPUserName. EndInvoke reads the response of
        /// whichever call produced it, so one from an operation with another return type fails at
        /// the cast below.
        /// </summary>
        public TUserEntry EndaddUserBySIPUserName(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call finishes and rethrows any fault from the server.
            object[] results = this.EndInvoke(asyncResult);
            // A nil return element deserializes to null, so the caller gets null rather than an
            // exception.
            return ((TUserEntry)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. The handler then cannot tell this call from others started the
        /// same way.
        /// </summary>
        public void addUserBySIPUserNameAsync(System.Guid DataRowID, string SIPUserName, bool checkLoginPermission) {
            // Both overloads go through the four-argument form, so they share one completion
            // delegate and one event.
            this.addUserBySIPUserNameAsync(DataRowID, SIPUserName, checkLoginPermission, null);
        }
        
        public void addUserBySIPUserNameAsync(System.Guid DataRowID, string SIPUserName, bool checkLoginPermission, object userState) {
            // The completion delegate is built on first use and reused for every later call of
            // this operation. InvokeAsync posts it through the synchronization context current at
            // the call, so a call started on a UI thread completes on that thread.
            if ((this.addUserBySIPUserNameOperationCompleted == null)) {
                this.addUserBySIPUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserBySIPUserNameOperationCompleted);
            }
            // A non-null userState must differ from that of every call still pending on this
            // client, or InvokeAsync throws. It is also the only thing that tells overlapping
            // completions apart in the handler.
            this.InvokeAsync("addUserBySIPUserName", new object[] {
                        DataRowID,
                        SIPUserName,
                        checkLoginPermission}, this.addUserBySIPUserNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs that InvokeAsync passes to the completion delegate.
        /// That delegate is the only route to this method, so the cast below matches.
        /// </summary>
        private void OnaddUserBySIPUserNameOperationCompleted(object arg) {
            // With no handler in aop the completion is dropped, including any error or
            // cancellation. A caller that needs the outcome must attach a handler before starting
            // the call.
            if ((this.addUserBySIPUserNameCompleted != null)) {
                // Results holds the response values with the return value at index 0. When Error
                // is set or the call was cancelled, it holds no return value.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // userState is handed back unchanged. A handler on addUserBySIPUserNameCompleted
                // sees completions of every call of this operation and tells them apart by it.
                this.addUserBySIPUserNameCompleted(this, new addUserBySIPUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserBySIPUserID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry addUserBySIPUserID(System.Guid DataRowID, string SIPUserID, bool checkLoginPermission) {
            // The parameter name SIPUserID is the element name on the wire, as with the other
            // operations.
            object[] results = this.Invoke("addUserBySIPUserID", new object[] {
                        DataRowID,
                        SIPUserID,
                        checkLoginPermission});
            // Only the SOAPAction, the operation name and the second element name differ from
            // addUserBySIPUserName. The header, namespaces and result handling are the same.
            return ((TUserEntry)(results[0]));
        }
        
        /// <summary>
        /// The name given to BeginInvoke must match the blocking method addUserBySIPUserID. The
        /// SOAP attributes are read from that method, not from this one.
        /// </summary>
        public System.IAsyncResult BeginaddUserBySIPUserID(System.Guid DataRowID, string SIPUserID, bool checkLoginPermission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addUserBySIPUserID", new object[] {
                        DataRowID,
                        SIPUserID,
                        checkLoginPermission}, callback, asyncState);
        }
        
        /// <summary>
        /// results[0] is again the returned TUserEntry. A server fault is rethrown here, not at
        /// Begin.
        /// </summary>
        public TUserEntry EndaddUserBySIPUserID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserEntry)(results[0]));
        }
        
        public void addUserBySIPUserIDAsync(System.Guid DataRowID, string SIPUserID, bool checkLoginPermission) {
            this.addUserBySIPUserIDAsync(DataRowID, SIPUserID, checkLoginPermission, null);
        }
        
        /// <summary>
        /// Each operation keeps its own completion delegate field and Completed event. Handlers
        /// attached for addUserBySIPUserName therefore never see this operation's completions.
        /// </summary>
        public void addUserBySIPUserIDAsync(System.Guid DataRowID, string SIPUserID, bool checkLoginPermission, object userState) {
            if ((this.addUserBySIPUserIDOperationCompleted == null)) {
                this.addUserBySIPUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserBySIPUserIDOperationCompleted);
            }
            this.InvokeAsync("addUserBySIPUserID", new object[] {
                        DataRowID,
                        SIPUserID,
                        checkLoginPermission}, this.addUserBySIPUserIDOperationCompleted, userState);
        }
        
        private void OnaddUserBySIPUserIDOperationCompleted(object arg) {
            if ((this.addUserBySIPUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserBySIPUserIDCompleted(this, new addUserBySIPUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserBySIPUserIDOrUserName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry addUserBySIPUserIDOrUserName(System.Guid DataRowID, string SIPUserID, bool checkLoginPermission) {
            // The argument is sent as an element named SIPUserID even though the operation also
            // accepts a user name. Renaming the parameter to match the operation would change the
            // message.
            object[] results = this.Invoke("addUserBySIPUserIDOrUserName", new object[] {
                        DataRowID,
                        SIPUserID,
                        checkLoginPermission});
            // The string is sent unchanged, with no marker saying whether it holds an ID or a user
            // name.
            return ((TUserEntry)(results[0]));
        }
        
        /// <summary>
        /// Begin also sends the element under the name SIPUserID, because the blocking method's
        /// parameter names decide the message.
        /// </summary>
        public System.IAsyncResult BeginaddUserBySIPUserIDOrUserName(System.Guid DataRowID, string SIPUserID, bool checkLoginPermission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addUserBySIPUserIDOrUserName", new object[] {
                        DataRowID,
                        SIPUserID,
                        checkLoginPermission}, callback, asyncState);
        }
        
        /// <summary>
        /// Like the other End methods, this must be given the IAsyncResult from
        /// BeginaddUserBySIPUserIDOrUserName, not one from another operation.
        /// </summary>
        public TUserEntry EndaddUserBySIPUserIDOrUserName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserEntry)(results[0]));
        }
        
        public void addUserBySIPUserIDOrUserNameAsync(System.Guid DataRowID, string SIPUserID, bool checkLoginPermission) {
            this.addUserBySIPUserIDOrUserNameAsync(DataRowID, SIPUserID, checkLoginPermission, null);
        }
        
        /// <summary>
        /// A second call started with the same non-null userState while the first is still pending
        /// makes InvokeAsync throw an ArgumentException before anything is sent.
        /// </summary>
        public void addUserBySIPUserIDOrUserNameAsync(System.Guid DataRowID, string SIPUserID, bool checkLoginPermission, object userState) {
            if ((this.addUserBySIPUserIDOrUserNameOperationCompleted == null)) {
                this.addUserBySIPUserIDOrUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserBySIPUserIDOrUserNameOperationCompleted);
            }
            this.InvokeAsync("addUserBySIPUserIDOrUserName", new object[] {
                        DataRowID,
                        SIPUserID,
                        checkLoginPermission}, this.addUserBySIPUserIDOrUserNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler runs once per finished call. A call cancelled through CancelAsync with its
        /// userState still raises it, with Cancelled set.
        /// </summary>
        private void OnaddUserBySIPUserIDOrUserNameOperationCompleted(object arg) {
            if ((this.addUserBySIPUserIDOrUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserBySIPUserIDOrUserNameCompleted(this, new addUserBySIPUserIDOrUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserByH323Name", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry addUserByH323Name(System.Guid DataRowID, string H323Alias, bool checkLoginPermission) {
            // H323Alias likewise names its element on the wire.
            object[] results = this.Invoke("addUserByH323Name", new object[] {
                        DataRowID,
                        H323Alias,
                        checkLoginPermission});
            return ((TUserEntry)(results[0]));
        }
        
        /// <summary>
        /// The arguments keep the blocking form's order of DataRowID, H323Alias,
        /// checkLoginPermission, since Invoke maps items to parameters by position.
        /// </summary>
        public System.IAsyncResult BeginaddUserByH323Name(System.Guid DataRowID, string H323Alias, bool checkLoginPermission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addUserByH323Name", new object[] {
                        DataRowID,
                        H323Alias,
                        checkLoginPermission}, callback, asyncState);
        }
        
        /// <summary>
        /// A SOAP fault surfaces here as a SoapException, not at BeginaddUserByH323Name.
        /// </summary>
        public TUserEntry EndaddUserByH323Name(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserEntry)(results[0]));
        }
        
        public void addUserByH323NameAsync(System.Guid DataRowID, string H323Alias, bool checkLoginPermission) {
            this.addUserByH323NameAsync(DataRowID, H323Alias, checkLoginPermission, null);
        }
        
        /// <summary>
        /// If two threads reach this check at once, each may create a delegate. Both target the
        /// same handler, so whichever one is stored serves every call.
        /// </summary>
        public void addUserByH323NameAsync(System.Guid DataRowID, string H323Alias, bool checkLoginPermission, object userState) {
            if ((this.addUserByH323NameOperationCompleted == null)) {
                this.addUserByH323NameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserByH323NameOperationCompleted);
            }
            this.InvokeAsync("addUserByH323Name", new object[] {
                        DataRowID,
                        H323Alias,
                        checkLoginPermission}, this.addUserByH323NameOperationCompleted, userState);
        }
        
        /// <summary>
        /// addUserByH323Name calls in flight together complete in the order their responses arrive,
        /// not the order they were started.
        /// </summary>
        private void OnaddUserByH323NameOperationCompleted(object arg) {
            if ((this.addUserByH323NameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserByH323NameCompleted(this, new addUserByH323NameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserByObleRoPin", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry addUserByObleRoPin(System.Guid DataRowID, string ObleRoPin) {
            // This operation and the next take no checkLoginPermission, so their argument arrays
            // hold two items. Adding an item also means changing the method signature, since
            // Invoke maps array items to its parameters.
            object[] results = this.Invoke("addUserByObleRoPin", new object[] {
                        DataRowID,
                        ObleRoPin});
            return ((TUserEntry)(results[0]));
        }
        
        /// <summary>
        /// Begin takes two operation arguments before callback and asyncState, matching the
        /// two-item array of the blocking form.
        /// </summary>
        public System.IAsyncResult BeginaddUserByObleRoPin(System.Guid DataRowID, string ObleRoPin, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addUserByObleRoPin", new object[] {
                        DataRowID,
                        ObleRoPin}, callback, asyncState);
        }
        
        public TUserEntry EndaddUserByObleRoPin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserEntry)(results[0]));
        }
        
        public void addUserByObleRoPinAsync(System.Guid DataRowID, string ObleRoPin) {
            this.addUserByObleRoPinAsync(DataRowID, ObleRoPin, null);
        }
        
        /// <summary>
        /// This array has two items, like the blocking form's. Adding checkLoginPermission here
        /// alone would break the mapping onto addUserByObleRoPin's parameters.
        /// </summary>
        public void addUserByObleRoPinAsync(System.Guid DataRowID, string ObleRoPin, object userState) {
            if ((this.addUserByObleRoPinOperationCompleted == null)) {
                this.addUserByObleRoPinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserByObleRoPinOperationCompleted);
            }
            this.InvokeAsync("addUserByObleRoPin", new object[] {
                        DataRowID,
                        ObleRoPin}, this.addUserByObleRoPinOperationCompleted, userState);
        }
        
        private void OnaddUserByObleRoPinOperationCompleted(object arg) {
            if ((this.addUserByObleRoPinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserByObleRoPinCompleted(this, new addUserByObleRoPinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserByAutoLoginPhone", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry addUserByAutoLoginPhone(System.Guid DataRowID, string AutoLoginPhone) {
            // Same two-item shape as addUserByObleRoPin, with AutoLoginPhone as the element name
            // on the wire.
            object[] results = this.Invoke("addUserByAutoLoginPhone", new object[] {
                        DataRowID,
                        AutoLoginPhone});
            return ((TUserEntry)(results[0]));
        }
        
        /// <summary>
        /// Begin, End and both Async overloads all use two-item arrays for this operation.
        /// </summary>
        public System.IAsyncResult BeginaddUserByAutoLoginPhone(System.Guid DataRowID, string AutoLoginPhone, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addUserByAutoLoginPhone", new object[] {
                        DataRowID,
                        AutoLoginPhone}, callback, asyncState);
        }
        
        public TUserEntry EndaddUserByAutoLoginPhone(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserEntry)(results[0]));
        }
        
        public void addUserByAutoLoginPhoneAsync(System.Guid DataRowID, string AutoLoginPhone) {
            this.addUserByAutoLoginPhoneAsync(DataRowID, AutoLoginPhone, null);
        }
        
        public void addUserByAutoLoginPhoneAsync(System.Guid DataRowID, string AutoLoginPhone, object userState) {
            if ((this.addUserByAutoLoginPhoneOperationCompleted == null)) {
                this.addUserByAutoLoginPhoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserByAutoLoginPhoneOperationCompleted);
            }
            this.InvokeAsync("addUserByAutoLoginPhone", new object[] {
                        DataRowID,
                        AutoLoginPhone}, this.addUserByAutoLoginPhoneOperationCompleted, userState);
        }
        
        private void OnaddUserByAutoLoginPhoneOperationCompleted(object arg) {
            if ((this.addUserByAutoLoginPhoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserByAutoLoginPhoneCompleted(this, new addUserByAutoLoginPhoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetRedialItems", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TRedialItemEnum GetRedialItems(TUserEntry tEntry) {
            // The whole TUserEntry is serialized into the request, not only an ID, so every field
            // it holds at call time is sent.
            object[] results = this.Invoke("GetRedialItems", new object[] {
                        tEntry});
            // The returned TRedialItemEnum is a new object built from the response and shares
            // nothing with tEntry.
            return ((TRedialItemEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetRedialItems(TUserEntry tEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRedialItems", new object[] {
                        tEntry}, callback, asyncState);
        }
        
        /// <summary>
        /// The cast holds when asyncResult came from BeginGetRedialItems, whose first response
        /// value is a TRedialItemEnum.
        /// </summary>
        public TRedialItemEnum EndGetRedialItems(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TRedialItemEnum)(results[0]));
        }
        
        public void GetRedialItemsAsync(TUserEntry tEntry) {
            this.GetRedialItemsAsync(tEntry, null);
        }
        
        public void GetRedialItemsAsync(TUserEntry tEntry, object userState) {
            if ((this.GetRedialItemsOperationCompleted == null)) {
                this.GetRedialItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRedialItemsOperationCompleted);
            }
            this.InvokeAsync("GetRedialItems", new object[] {
                        tEntry}, this.GetRedialItemsOperationCompleted, userState);
        }
        
        private void OnGetRedialItemsOperationCompleted(object arg) {
            if ((this.GetRedialItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRedialItemsCompleted(this, new GetRedialItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteRedialItems", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRedialItems(int UserID) {
            // For a void operation the result array is not used. Only an exception signals
            // failure.
            this.Invoke("DeleteRedialItems", new object[] {
                        UserID});
        }
        
        /// <summary>
        /// No value comes back, but the IAsyncResult must still be passed to EndDeleteRedialItems
        /// to learn whether the call failed.
        /// </summary>
        public System.IAsyncResult BeginDeleteRedialItems(int UserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteRedialItems", new object[] {
                        UserID}, callback, asyncState);
        }
        
        /// <summary>
        /// The result array from EndInvoke is discarded. A server fault is rethrown here.
        /// </summary>
        public void EndDeleteRedialItems(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteRedialItemsAsync(int UserID) {
            this.DeleteRedialItemsAsync(UserID, null);
        }
        
        public void DeleteRedialItemsAsync(int UserID, object userState) {
            if ((this.DeleteRedialItemsOperationCompleted == null)) {
                this.DeleteRedialItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRedialItemsOperationCompleted);
            }
            // UserID is sent in an element of that name. The handler later gets plain
            // AsyncCompletedEventArgs.
            this.InvokeAsync("DeleteRedialItems", new object[] {
                        UserID}, this.DeleteRedialItemsOperationCompleted, userState);
        }
        
        private void OnDeleteRedialItemsOperationCompleted(object arg) {
            if ((this.DeleteRedialItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result value, so plain AsyncCompletedEventArgs carry only the error,
                // the cancel flag and userState.
                this.DeleteRedialItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddRedialItem", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddRedialItem(TUserEntry UserEntry, ref TRedialItemEntry RedialEntry) {
            // In a wrapped literal call a ref parameter travels both ways. RedialEntry is sent as
            // input, and the server's copy comes back as the only item of the result array.
            object[] results = this.Invoke("AddRedialItem", new object[] {
                        UserEntry,
                        RedialEntry});
            // The caller's variable is replaced with the deserialized response, not updated in
            // place. Any other reference to the object passed in still sees the values that were
            // sent, not any the server filled in.
            RedialEntry = ((TRedialItemEntry)(results[0]));
        }
        
        /// <summary>
        /// Begin takes RedialEntry by value. The updated entry is obtained only from
        /// EndAddRedialItem.
        /// </summary>
        public System.IAsyncResult BeginAddRedialItem(TUserEntry UserEntry, TRedialItemEntry RedialEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddRedialItem", new object[] {
                        UserEntry,
                        RedialEntry}, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns void, so results[0] is the ref value. End hands it back through
        /// out because Begin could only take it by value.
        /// </summary>
        public void EndAddRedialItem(System.IAsyncResult asyncResult, out TRedialItemEntry RedialEntry) {
            object[] results = this.EndInvoke(asyncResult);
            // A fault throws before this assignment, so the caller's variable keeps its earlier
            // value. On success it is replaced with the server's entry.
            RedialEntry = ((TRedialItemEntry)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. Like the full overload, it leaves RedialEntry as the
        /// caller passed it.
        /// </summary>
        public void AddRedialItemAsync(TUserEntry UserEntry, TRedialItemEntry RedialEntry) {
            this.AddRedialItemAsync(UserEntry, RedialEntry, null);
        }
        
        /// <summary>
        /// The caller's RedialEntry is never changed here. The server's version is reachable only
        /// through the event arguments raised by aox.
        /// </summary>
        public void AddRedialItemAsync(TUserEntry UserEntry, TRedialItemEntry RedialEntry, object userState) {
            if ((this.AddRedialItemOperationCompleted == null)) {
                this.AddRedialItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddRedialItemOperationCompleted);
            }
            // UserEntry is sent first and RedialEntry second, in the same order as AddRedialItem's
            // parameters, which decides how Invoke maps them.
            this.InvokeAsync("AddRedialItem", new object[] {
                        UserEntry,
                        RedialEntry}, this.AddRedialItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// The operation returns void, so Results holds the server's RedialEntry at index 0.
        /// AddRedialItemCompletedEventArgs receives the whole array.
        /// </summary>
        private void OnAddRedialItemOperationCompleted(object arg) {
            if ((this.AddRedialItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddRedialItemCompleted(this, new AddRedialItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteRedialItem", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRedialItem(int RedialItemID) {
            // This takes a RedialItemID, while DeleteRedialItems takes a UserID. Both are int, so
            // passing the wrong one still compiles.
            this.Invoke("DeleteRedialItem", new object[] {
                        RedialItemID});
        }
        
        /// <summary>
        /// Only the int is sent; the request says nothing about which user the item belongs to.
        /// </summary>
        public System.IAsyncResult BeginDeleteRedialItem(int RedialItemID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteRedialItem", new object[] {
                        RedialItemID}, callback, asyncState);
        }
        
        /// <summary>
        /// Calling End is still the only way a failure of this call shows up, even though nothing
        /// is returned.
        /// </summary>
        public void EndDeleteRedialItem(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteRedialItemAsync(int RedialItemID) {
            this.DeleteRedialItemAsync(RedialItemID, null);
        }
        
        /// <summary>
        /// As with DeleteRedialItems, the handler later receives only the error, the cancel flag
        /// and userState.
        /// </summary>
        public void DeleteRedialItemAsync(int RedialItemID, object userState) {
            if ((this.DeleteRedialItemOperationCompleted == null)) {
                this.DeleteRedialItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRedialItemOperationCompleted);
            }
            this.InvokeAsync("DeleteRedialItem", new object[] {
                        RedialItemID}, this.DeleteRedialItemOperationCompleted, userState);
        }
        
        private void OnDeleteRedialItemOperationCompleted(object arg) {
            if ((this.DeleteRedialItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRedialItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetSituations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserSituationEnum GetSituations(TUserEntry tEntry) {
            // As with GetRedialItems, the full user entry goes into the request.
            object[] results = this.Invoke("GetSituations", new object[] {
                        tEntry});
            // The returned TUserSituationEnum has the type that SetSituations takes as
            // situationItemList, alongside the same kind of tEntry.
            return ((TUserSituationEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSituations(TUserEntry tEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSituations", new object[] {
                        tEntry}, callback, asyncState);
        }
        
        /// <summary>
        /// A fault reported by the server is rethrown here as a SoapException.
        /// </summary>
        public TUserSituationEnum EndGetSituations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserSituationEnum)(results[0]));
        }
        
        public void GetSituationsAsync(TUserEntry tEntry) {
            this.GetSituationsAsync(tEntry, null);
        }
        
        public void GetSituationsAsync(TUserEntry tEntry, object userState) {
            if ((this.GetSituationsOperationCompleted == null)) {
                this.GetSituationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSituationsOperationCompleted);
            }
            this.InvokeAsync("GetSituations", new object[] {
                        tEntry}, this.GetSituationsOperationCompleted, userState);
        }
        
        private void OnGetSituationsOperationCompleted(object arg) {
            if ((this.GetSituationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments get the raw result array. Item 0 is the TUserSituationEnum
                // when Error is null and the call was not cancelled.
                this.GetSituationsCompleted(this, new GetSituationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetSituations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetSituations(TUserEntry tEntry, TUserSituationEnum situationItemList) {
            // The list is sent in one message together with tEntry, and nothing is returned.
            this.Invoke("SetSituations", new object[] {
                        tEntry,
                        situationItemList});
        }
        
        /// <summary>
        /// Begin sends tEntry and situationItemList in the same order as SetSituations. The call is
        /// finished only once EndSetSituations has been given the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginSetSituations(TUserEntry tEntry, TUserSituationEnum situationItemList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetSituations", new object[] {
                        tEntry,
                        situationItemList}, callback, asyncState);
        }
        
        /// <summary>
        /// Nothing is returned, so the only outcomes are a normal return or the rethrown fault.
        /// </summary>
        public void EndSetSituations(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetSituationsAsync(TUserEntry tEntry, TUserSituationEnum situationItemList) {
            this.SetSituationsAsync(tEntry, situationItemList, null);
        }
        
        public void SetSituationsAsync(TUserEntry tEntry, TUserSituationEnum situationItemList, object userState) {
            if ((this.SetSituationsOperationCompleted == null)) {
                this.SetSituationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSituationsOperationCompleted);
            }
            // Both objects go into one request. A pending call with the same non-null userState
            // makes this throw before anything is sent.
            this.InvokeAsync("SetSituations", new object[] {
                        tEntry,
                        situationItemList}, this.SetSituationsOperationCompleted, userState);
        }
        
        private void OnSetSituationsOperationCompleted(object arg) {
            if ((this.SetSituationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result value exists here either, so the handler in apa sees only error,
                // cancel flag and userState.
                this.SetSituationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetUserPhoneCallList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserPhoneCallListEnum GetUserPhoneCallList(int UserID) {
            // UserID is an int here, unlike GetRedialItems and GetSituations, which take a whole
            // TUserEntry.
            object[] results = this.Invoke("GetUserPhoneCallList", new object[] {
                        UserID});
            // results[0] is the TUserPhoneCallListEnum from the response; a nil element yields
            // null.
            return ((TUserPhoneCallListEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserPhoneCallList(int UserID, System.AsyncCallback callback, object asyncState) {
            // UserID is the same int-keyed form that DeleteRedialItems takes.
            return this.BeginInvoke("GetUserPhoneCallList", new object[] {
                        UserID}, callback, asyncState);
        }
        
        /// <summary>
        /// asyncResult must be the one BeginGetUserPhoneCallList returned, because the cast relies
        /// on its first response value.
        /// </summary>
        public TUserPhoneCallListEnum EndGetUserPhoneCallList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserPhoneCallListEnum)(results[0]));
        }
        
        public void GetUserPhoneCallListAsync(int UserID) {
            this.GetUserPhoneCallListAsync(UserID, null);
        }
        
        /// <summary>
        /// As with the other operations, a non-null userState must be unique among calls still
        /// pending on this client.
        /// </summary>
        public void GetUserPhoneCallListAsync(int UserID, object userState) {
            // On the first call through either overload the field is null and the delegate is
            // made. Every later GetUserPhoneCallList call, overlapping or not, reuses it.
            if ((this.GetUserPhoneCallListOperationCompleted == null)) {
                this.GetUserPhoneCallListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPhoneCallListOperationCompleted);
            }
            // The method returns once the request is started. The call list arrives later through
            // the completion, posted on the context captured here.
            this.InvokeAsync("GetUserPhoneCallList", new object[] {
                        UserID}, this.GetUserPhoneCallListOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
