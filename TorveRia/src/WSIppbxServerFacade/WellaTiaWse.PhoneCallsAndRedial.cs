#pragma warning disable 1591

namespace TorveRia.WSIppbxServerFacade {
    public partial class WellaTiaWse : Microsoft.Web.Services3.WebServicesClientProtocol {

        /// <remarks/>
        public void GetUserByVanitiyNumberAndExistingFileAsync(string VanityNumber, string FileName, string FileCategory, bool bIncludeHiddenFiles, bool bIncludePrivateFiles, object userState) {
            // The completion delegate is built on the first asynchronous call and kept in this
            // field, so later calls reuse the same SendOrPostCallback instead of allocating a new
            // one. Every operation below repeats this pattern.
            if ((this.GetUserByVanitiyNumberAndExistingFileOperationCompleted == null)) {
                this.GetUserByVanitiyNumberAndExistingFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserByVanitiyNumberAndExistingFileOperationCompleted);
            }
            // The operation name must match the synchronous proxy method's name, because
            // InvokeAsync reads that method's SOAP attributes, including the header and
            // namespaces. The array order must match its parameter order, since values are
            // serialized by position. userState comes back unchanged in the completion arguments
            // and identifies this call for CancelAsync.
            this.InvokeAsync("GetUserByVanitiyNumberAndExistingFile", new object[] {
                        VanityNumber,
                        FileName,
                        FileCategory,
                        bIncludeHiddenFiles,
                        bIncludePrivateFiles}, this.GetUserByVanitiyNumberAndExistingFileOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once the asynchronous request finishes, posted through the synchronization context
        /// that was current when InvokeAsync was called, so UI handlers are raised on the thread
        /// that started the call.
        /// </summary>
        private void OnGetUserByVanitiyNumberAndExistingFileOperationCompleted(object arg) {
            // With no subscribers the outcome is dropped here, so a failed call with no handler
            // produces no exception anywhere.
            if ((this.GetUserByVanitiyNumberAndExistingFileCompleted != null)) {
                // The framework hands this callback an InvokeCompletedEventArgs holding the raw
                // result array along with any error, the cancel flag and the caller's state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is forwarded rather than thrown, so a SOAP fault or network failure
                // reaches the caller only through the event arguments. The typed args class
                // receives the raw Results array.
                this.GetUserByVanitiyNumberAndExistingFileCompleted(this, new GetUserByVanitiyNumberAndExistingFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetMEUEnabledFlags", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool[] GetMEUEnabledFlags(int[] UserIDs) {
            // Invoke blocks until the response is parsed. On a SOAP fault or transport failure it
            // throws, so nothing is returned. The whole ID array travels as a single argument.
            object[] results = this.Invoke("GetMEUEnabledFlags", new object[] {
                        UserIDs});
            // In the wrapped literal style, the first element of the results array is the
            // operation's return value. It is cast to the expected array type here.
            return ((bool[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMEUEnabledFlagsAsync(int[] UserIDs) {
            // Convenience overload that passes a null userState, so the completion event carries
            // no caller state for telling overlapping calls apart.
            this.GetMEUEnabledFlagsAsync(UserIDs, null);
        }
        
        /// <remarks/>
        public void GetMEUEnabledFlagsAsync(int[] UserIDs, object userState) {
            // The callback field is filled lazily, exactly as for the other operations, and stays
            // set for the lifetime of this proxy.
            if ((this.GetMEUEnabledFlagsOperationCompleted == null)) {
                this.GetMEUEnabledFlagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMEUEnabledFlagsOperationCompleted);
            }
            // The single array argument is wrapped in an object array, so the server receives it
            // as one parameter rather than as separate values.
            this.InvokeAsync("GetMEUEnabledFlags", new object[] {
                        UserIDs}, this.GetMEUEnabledFlagsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion of the flag query to GetMEUEnabledFlagsCompleted on the context
        /// captured when the call started.
        /// </summary>
        private void OnGetMEUEnabledFlagsOperationCompleted(object arg) {
            if ((this.GetMEUEnabledFlagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into the operation-specific args class, together with
                // the error, cancel flag and state from the framework.
                this.GetMEUEnabledFlagsCompleted(this, new GetMEUEnabledFlagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/addEditablePhoneBookEntry", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int addEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description, bool Hide) {
            // The five values are sent in signature order: Name, Number, SearchNumber,
            // Description, Hide.
            object[] results = this.Invoke("addEditablePhoneBookEntry", new object[] {
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide});
            // The first result is unboxed to int. If the response element is missing or not an
            // integer, this cast throws instead of yielding zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void addEditablePhoneBookEntryAsync(string Name, string Number, string SearchNumber, string Description, bool Hide) {
            // Passes a null userState, so handlers of addEditablePhoneBookEntryCompleted get no
            // caller state back.
            this.addEditablePhoneBookEntryAsync(Name, Number, SearchNumber, Description, Hide, null);
        }
        
        /// <remarks/>
        public void addEditablePhoneBookEntryAsync(string Name, string Number, string SearchNumber, string Description, bool Hide, object userState) {
            // Creates the completion callback once and caches it for any later add requests.
            if ((this.addEditablePhoneBookEntryOperationCompleted == null)) {
                this.addEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddEditablePhoneBookEntryOperationCompleted);
            }
            // Argument order here must stay identical to the synchronous overload, because both
            // serialize against the same method metadata.
            this.InvokeAsync("addEditablePhoneBookEntry", new object[] {
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide}, this.addEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the end of an add request to addEditablePhoneBookEntryCompleted. The server's
        /// integer result is carried in the raw Results array.
        /// </summary>
        private void OnaddEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.addEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addEditablePhoneBookEntryCompleted(this, new addEditablePhoneBookEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/modifyEditablePhoneBookEntry", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void modifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide) {
            // The operation returns nothing, so the results array from Invoke is discarded and
            // success is shown only by the absence of an exception. EntryID goes first, ahead of
            // the editable fields.
            this.Invoke("modifyEditablePhoneBookEntry", new object[] {
                        EntryID,
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide});
        }
        
        /// <remarks/>
        public void modifyEditablePhoneBookEntryAsync(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide) {
            // Passes a null userState through to the full overload.
            this.modifyEditablePhoneBookEntryAsync(EntryID, Name, Number, SearchNumber, Description, Hide, null);
        }
        
        /// <remarks/>
        public void modifyEditablePhoneBookEntryAsync(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide, object userState) {
            // Same lazy, one-time creation of the completion delegate as the other operations.
            if ((this.modifyEditablePhoneBookEntryOperationCompleted == null)) {
                this.modifyEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifyEditablePhoneBookEntryOperationCompleted);
            }
            // EntryID leads the array, matching the synchronous method; reordering would send
            // values to the wrong server parameters.
            this.InvokeAsync("modifyEditablePhoneBookEntry", new object[] {
                        EntryID,
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide}, this.modifyEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the modify request.
        /// </summary>
        private void OnmodifyEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.modifyEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation has no return value, plain AsyncCompletedEventArgs is
                // used, with no Results. Handlers must check Error and Cancelled to learn whether
                // the change was applied.
                this.modifyEditablePhoneBookEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/deleteEditablePhoneBookEntry", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void deleteEditablePhoneBookEntry(int EntryID) {
            // Sends only the entry ID. A failure surfaces as an exception from Invoke, since there
            // is no return value to inspect.
            this.Invoke("deleteEditablePhoneBookEntry", new object[] {
                        EntryID});
        }
        
        /// <remarks/>
        public void deleteEditablePhoneBookEntryAsync(int EntryID) {
            // Null userState overload of the delete call.
            this.deleteEditablePhoneBookEntryAsync(EntryID, null);
        }
        
        /// <remarks/>
        public void deleteEditablePhoneBookEntryAsync(int EntryID, object userState) {
            // Caches the delete completion callback on first use.
            if ((this.deleteEditablePhoneBookEntryOperationCompleted == null)) {
                this.deleteEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteEditablePhoneBookEntryOperationCompleted);
            }
            this.InvokeAsync("deleteEditablePhoneBookEntry", new object[] {
                        EntryID}, this.deleteEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the delete request.
        /// </summary>
        private void OndeleteEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.deleteEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and caller state are reported, because the delete
                // operation returns no data.
                this.deleteEditablePhoneBookEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/AddUserPhoneCall", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool AddUserPhoneCall(int IpPbxPhoneCallID, int UserID, string CallingNumber, string CallingName, short State, System.DateTime DateTime, string CalledNumber, string CalledName) {
            // Eight values are sent in signature order. The DateTime is written as an XML
            // dateTime, and its Kind decides whether a time zone offset, a UTC marker or neither
            // appears on the wire.
            object[] results = this.Invoke("AddUserPhoneCall", new object[] {
                        IpPbxPhoneCallID,
                        UserID,
                        CallingNumber,
                        CallingName,
                        State,
                        DateTime,
                        CalledNumber,
                        CalledName});
            // The first result is unboxed to bool. A missing or non-boolean element makes this
            // cast throw instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddUserPhoneCallAsync(int IpPbxPhoneCallID, int UserID, string CallingNumber, string CallingName, short State, System.DateTime DateTime, string CalledNumber, string CalledName) {
            // Passes a null userState to the full asynchronous overload.
            this.AddUserPhoneCallAsync(IpPbxPhoneCallID, UserID, CallingNumber, CallingName, State, DateTime, CalledNumber, CalledName, null);
        }
        
        /// <remarks/>
        public void AddUserPhoneCallAsync(int IpPbxPhoneCallID, int UserID, string CallingNumber, string CallingName, short State, System.DateTime DateTime, string CalledNumber, string CalledName, object userState) {
            // Lazily creates and caches the callback for AddUserPhoneCall completions.
            if ((this.AddUserPhoneCallOperationCompleted == null)) {
                this.AddUserPhoneCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserPhoneCallOperationCompleted);
            }
            // The order must mirror the synchronous signature, with IpPbxPhoneCallID first and
            // CalledName last.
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
        
        /// <summary>
        /// Relays completion to AddUserPhoneCallCompleted. The boolean server reply stays inside
        /// the raw Results handed to the typed args class.
        /// </summary>
        private void OnAddUserPhoneCallOperationCompleted(object arg) {
            if ((this.AddUserPhoneCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserPhoneCallCompleted(this, new AddUserPhoneCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/AddUserPhoneCallbackRequest", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void AddUserPhoneCallbackRequest(int IpPbxPhoneCallID, int UserID, string CalledNumber, string CalledName, int CalledUserID, short State) {
            // Six values in signature order. CalledUserID comes after the called number and name,
            // and State is sent as a 16-bit value.
            this.Invoke("AddUserPhoneCallbackRequest", new object[] {
                        IpPbxPhoneCallID,
                        UserID,
                        CalledNumber,
                        CalledName,
                        CalledUserID,
                        State});
        }
        
        /// <remarks/>
        public void AddUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID, int UserID, string CalledNumber, string CalledName, int CalledUserID, short State) {
            // Null userState overload for the callback request.
            this.AddUserPhoneCallbackRequestAsync(IpPbxPhoneCallID, UserID, CalledNumber, CalledName, CalledUserID, State, null);
        }
        
        /// <remarks/>
        public void AddUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID, int UserID, string CalledNumber, string CalledName, int CalledUserID, short State, object userState) {
            // Creates the callback once; later callback-request calls reuse it.
            if ((this.AddUserPhoneCallbackRequestOperationCompleted == null)) {
                this.AddUserPhoneCallbackRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserPhoneCallbackRequestOperationCompleted);
            }
            // Keeps the same parameter order as the synchronous method so the server maps each
            // value correctly.
            this.InvokeAsync("AddUserPhoneCallbackRequest", new object[] {
                        IpPbxPhoneCallID,
                        UserID,
                        CalledNumber,
                        CalledName,
                        CalledUserID,
                        State}, this.AddUserPhoneCallbackRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for adding a callback request.
        /// </summary>
        private void OnAddUserPhoneCallbackRequestOperationCompleted(object arg) {
            if ((this.AddUserPhoneCallbackRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result array is passed, because this operation returns nothing; only the
                // error, cancel flag and state reach handlers.
                this.AddUserPhoneCallbackRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetUserPhoneCallState", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SetUserPhoneCallState(int UserID, int IpPbxPhoneCallID, short State) {
            // The argument order here is UserID first, then the call ID, which is the reverse of
            // AddUserPhoneCall. The array follows this method's own signature, so callers must not
            // swap the two integers.
            this.Invoke("SetUserPhoneCallState", new object[] {
                        UserID,
                        IpPbxPhoneCallID,
                        State});
        }
        
        /// <remarks/>
        public void SetUserPhoneCallStateAsync(int UserID, int IpPbxPhoneCallID, short State) {
            // Passes a null userState to the full overload.
            this.SetUserPhoneCallStateAsync(UserID, IpPbxPhoneCallID, State, null);
        }
        
        /// <remarks/>
        public void SetUserPhoneCallStateAsync(int UserID, int IpPbxPhoneCallID, short State, object userState) {
            // One-time creation of the state-change completion callback.
            if ((this.SetUserPhoneCallStateOperationCompleted == null)) {
                this.SetUserPhoneCallStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserPhoneCallStateOperationCompleted);
            }
            // UserID again precedes IpPbxPhoneCallID, in line with the synchronous form.
            this.InvokeAsync("SetUserPhoneCallState", new object[] {
                        UserID,
                        IpPbxPhoneCallID,
                        State}, this.SetUserPhoneCallStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for setting a call's state.
        /// </summary>
        private void OnSetUserPhoneCallStateOperationCompleted(object arg) {
            if ((this.SetUserPhoneCallStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers learn the outcome only from Error and Cancelled, because the server
                // sends back no value.
                this.SetUserPhoneCallStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetUserPhoneCallbackRequestState", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SetUserPhoneCallbackRequestState(int IpPbxPhoneCallID, short State) {
            // Only the call ID and the new state are sent; no user ID is part of this request.
            this.Invoke("SetUserPhoneCallbackRequestState", new object[] {
                        IpPbxPhoneCallID,
                        State});
        }
        
        /// <remarks/>
        public void SetUserPhoneCallbackRequestStateAsync(int IpPbxPhoneCallID, short State) {
            // Null userState shorthand.
            this.SetUserPhoneCallbackRequestStateAsync(IpPbxPhoneCallID, State, null);
        }
        
        /// <remarks/>
        public void SetUserPhoneCallbackRequestStateAsync(int IpPbxPhoneCallID, short State, object userState) {
            // Caches the callback for callback-request state changes.
            if ((this.SetUserPhoneCallbackRequestStateOperationCompleted == null)) {
                this.SetUserPhoneCallbackRequestStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserPhoneCallbackRequestStateOperationCompleted);
            }
            // Two values, call ID then state, in the synchronous method's order.
            this.InvokeAsync("SetUserPhoneCallbackRequestState", new object[] {
                        IpPbxPhoneCallID,
                        State}, this.SetUserPhoneCallbackRequestStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the callback-request state update.
        /// </summary>
        private void OnSetUserPhoneCallbackRequestStateOperationCompleted(object arg) {
            if ((this.SetUserPhoneCallbackRequestStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports completion without results, because the operation is void.
                this.SetUserPhoneCallbackRequestStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteUserPhoneCallbackRequest", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void DeleteUserPhoneCallbackRequest(int IpPbxPhoneCallID) {
            // Sends just the call ID. An exception from Invoke is the only failure signal.
            this.Invoke("DeleteUserPhoneCallbackRequest", new object[] {
                        IpPbxPhoneCallID});
        }
        
        /// <remarks/>
        public void DeleteUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID) {
            // Null userState overload for deleting a callback request.
            this.DeleteUserPhoneCallbackRequestAsync(IpPbxPhoneCallID, null);
        }
        
        /// <remarks/>
        public void DeleteUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID, object userState) {
            // Creates the delete-callback completion delegate on first use.
            if ((this.DeleteUserPhoneCallbackRequestOperationCompleted == null)) {
                this.DeleteUserPhoneCallbackRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallbackRequestOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCallbackRequest", new object[] {
                        IpPbxPhoneCallID}, this.DeleteUserPhoneCallbackRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for deleting a callback request by call ID.
        /// </summary>
        private void OnDeleteUserPhoneCallbackRequestOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallbackRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries only error, cancel flag and caller state.
                this.DeleteUserPhoneCallbackRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteUserPhoneCallbackRequestByPeers", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void DeleteUserPhoneCallbackRequestByPeers(int UserID1, int UserID2) {
            // Both user IDs are sent in the order given, UserID1 then UserID2.
            this.Invoke("DeleteUserPhoneCallbackRequestByPeers", new object[] {
                        UserID1,
                        UserID2});
        }
        
        /// <remarks/>
        public void DeleteUserPhoneCallbackRequestByPeersAsync(int UserID1, int UserID2) {
            // Passes a null userState through.
            this.DeleteUserPhoneCallbackRequestByPeersAsync(UserID1, UserID2, null);
        }
        
        /// <remarks/>
        public void DeleteUserPhoneCallbackRequestByPeersAsync(int UserID1, int UserID2, object userState) {
            // Lazily creates the callback for deletions by user pair.
            if ((this.DeleteUserPhoneCallbackRequestByPeersOperationCompleted == null)) {
                this.DeleteUserPhoneCallbackRequestByPeersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallbackRequestByPeersOperationCompleted);
            }
            // Keeps UserID1 before UserID2, matching the synchronous signature.
            this.InvokeAsync("DeleteUserPhoneCallbackRequestByPeers", new object[] {
                        UserID1,
                        UserID2}, this.DeleteUserPhoneCallbackRequestByPeersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for deletion by user pair.
        /// </summary>
        private void OnDeleteUserPhoneCallbackRequestByPeersOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallbackRequestByPeersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result data exists for this void operation, so plain AsyncCompletedEventArgs
                // is used.
                this.DeleteUserPhoneCallbackRequestByPeersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/AddRedialItem", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void AddRedialItem(int UserID, ref TRedialItemEntry RedialEntry) {
            // The redial entry is a ref parameter. It is sent to the server, and the response
            // carries the server's version of it back as the first result element.
            object[] results = this.Invoke("AddRedialItem", new object[] {
                        UserID,
                        RedialEntry});
            // The caller's variable is replaced with a newly deserialized object, so other
            // references to the original entry do not see changes the server made.
            RedialEntry = ((TRedialItemEntry)(results[0]));
        }
        
        /// <remarks/>
        public void AddRedialItemAsync(int UserID, TRedialItemEntry RedialEntry) {
            // The async overloads take the entry by value. The server's updated entry is available
            // only through AddRedialItemCompleted's arguments, never in the caller's variable.
            this.AddRedialItemAsync(UserID, RedialEntry, null);
        }
        
        /// <remarks/>
        public void AddRedialItemAsync(int UserID, TRedialItemEntry RedialEntry, object userState) {
            // Creates and caches the redial completion callback on first use.
            if ((this.AddRedialItemOperationCompleted == null)) {
                this.AddRedialItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddRedialItemOperationCompleted);
            }
            // The entry is serialized as the second argument after the user ID, just as in the
            // synchronous call.
            this.InvokeAsync("AddRedialItem", new object[] {
                        UserID,
                        RedialEntry}, this.AddRedialItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for adding a redial item.
        /// </summary>
        private void OnAddRedialItemOperationCompleted(object arg) {
            if ((this.AddRedialItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results, which hold the returned entry, go to the typed args class so
                // handlers can read the server's version.
                this.AddRedialItemCompleted(this, new AddRedialItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetLocationByID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TLocationEntry[] GetLocationByID(int LocationID) {
            // Although it takes a single ID, the operation returns an array of location entries,
            // which is cast from the first result element.
            object[] results = this.Invoke("GetLocationByID", new object[] {
                        LocationID});
            return ((TLocationEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void GetLocationByIDAsync(int LocationID) {
            // Null userState overload of the location lookup.
            this.GetLocationByIDAsync(LocationID, null);
        }
        
        /// <remarks/>
        public void GetLocationByIDAsync(int LocationID, object userState) {
            // Caches the location lookup completion callback.
            if ((this.GetLocationByIDOperationCompleted == null)) {
                this.GetLocationByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocationByIDOperationCompleted);
            }
            this.InvokeAsync("GetLocationByID", new object[] {
                        LocationID}, this.GetLocationByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the location lookup.
        /// </summary>
        private void OnGetLocationByIDOperationCompleted(object arg) {
            if ((this.GetLocationByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The location array stays in the raw Results passed to the typed args class.
                this.GetLocationByIDCompleted(this, new GetLocationByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetRecordingCodecs", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public RecordingCodecType[] GetRecordingCodecs() {
            // The operation takes no parameters, so an empty argument array is sent.
            object[] results = this.Invoke("GetRecordingCodecs", new object[0]);
            // The first result element is cast to the codec type array.
            return ((RecordingCodecType[])(results[0]));
        }
        
        /// <remarks/>
        public void GetRecordingCodecsAsync() {
            // Passes a null userState, so handlers get no caller state back.
            this.GetRecordingCodecsAsync(null);
        }
        
        /// <remarks/>
        public void GetRecordingCodecsAsync(object userState) {
            // Creates the codec query callback once and reuses it afterwards.
            if ((this.GetRecordingCodecsOperationCompleted == null)) {
                this.GetRecordingCodecsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordingCodecsOperationCompleted);
            }
            // Sends an empty argument array, as the synchronous form does.
            this.InvokeAsync("GetRecordingCodecs", new object[0], this.GetRecordingCodecsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the codec query.
        /// </summary>
        private void OnGetRecordingCodecsOperationCompleted(object arg) {
            if ((this.GetRecordingCodecsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The codec array reaches handlers only through the typed args built from Results.
                this.GetRecordingCodecsCompleted(this, new GetRecordingCodecsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserParallelCalls", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public string[] GetUserParallelCalls(int UserID) {
            // Sends the user ID and returns the first result element cast to a string array.
            object[] results = this.Invoke("GetUserParallelCalls", new object[] {
                        UserID});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserParallelCallsAsync(int UserID) {
            // Null userState overload of the parallel-calls query.
            this.GetUserParallelCallsAsync(UserID, null);
        }
        
        /// <remarks/>
        public void GetUserParallelCallsAsync(int UserID, object userState) {
            // Lazily creates the callback for parallel-calls completions.
            if ((this.GetUserParallelCallsOperationCompleted == null)) {
                this.GetUserParallelCallsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserParallelCallsOperationCompleted);
            }
            this.InvokeAsync("GetUserParallelCalls", new object[] {
                        UserID}, this.GetUserParallelCallsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the parallel-calls query.
        /// </summary>
        private void OnGetUserParallelCallsOperationCompleted(object arg) {
            if ((this.GetUserParallelCallsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string array travels in the raw Results given to the typed args class.
                this.GetUserParallelCallsCompleted(this, new GetUserParallelCallsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetAllowedInternalNumbers", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public string[] GetAllowedInternalNumbers(int UserID) {
            // Same request shape as the parallel-calls query: one user ID in, a string array out
            // of the first result element.
            object[] results = this.Invoke("GetAllowedInternalNumbers", new object[] {
                        UserID});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllowedInternalNumbersAsync(int UserID) {
            // Passes a null userState to the full overload.
            this.GetAllowedInternalNumbersAsync(UserID, null);
        }
        
        /// <remarks/>
        public void GetAllowedInternalNumbersAsync(int UserID, object userState) {
            // Creates and caches the completion callback for this last operation.
            if ((this.GetAllowedInternalNumbersOperationCompleted == null)) {
                this.GetAllowedInternalNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllowedInternalNumbersOperationCompleted);
            }
            // The user ID is the only argument, matching the synchronous signature.
            this.InvokeAsync("GetAllowedInternalNumbers", new object[] {
                        UserID}, this.GetAllowedInternalNumbersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the allowed-numbers query.
        /// </summary>
        private void OnGetAllowedInternalNumbersOperationCompleted(object arg) {
            if ((this.GetAllowedInternalNumbersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors and cancellation are forwarded rather than thrown, so handlers must check
                // them before reading the result.
                this.GetAllowedInternalNumbersCompleted(this, new GetAllowedInternalNumbersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
