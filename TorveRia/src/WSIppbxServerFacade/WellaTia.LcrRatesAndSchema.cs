/*
 * A SOAP client proxy for the PBX server's web service. It covers least-cost-routing rates, a
 * user's auto-login phone, database schema and engine queries, number mappings, public-number
 * owner lookup, feature lists, user views, vanity-number file lookup and per-user enabled flags.
 * Each operation comes in up to three call styles that send the same request: a blocking call
 * through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and an event-based Async
 * method through InvokeAsync. Each event-based call routes its completion through a private
 * callback that raises a matching Completed event. The callback delegate for each operation is
 * created lazily and stored in a per-operation field.
 */
namespace TorveRia.WSIppbxServerFacade { using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    public partial class WellaTia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the event-based GetLcrRates call. InvokeAsync calls it once the
        /// response has arrived or the call has failed or been cancelled. It turns the framework's
        /// generic completion data into the typed event arguments that GetLcrRatesCompleted
        /// subscribers expect.
        /// </summary>
        private void OnGetLcrRatesOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice, so
            // callers of the Async methods must attach a handler before starting the call.
            if ((this.GetLcrRatesCompleted != null)) {
                // SoapHttpClientProtocol hands the callback an InvokeCompletedEventArgs boxed as
                // object, so this cast recovers the Results array, the Error, the Cancelled flag
                // and the caller's UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Every field is forwarded unchanged, so a handler sees the same userState object
                // that was passed to the Async call and can use it to tell overlapping calls
                // apart.
                this.GetLcrRatesCompleted(this, new GetLcrRatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/RemoveLcrRate", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RemoveLcrRate(int RateID) {
            // Invoke serializes the arguments in array order as child elements of the wrapped
            // request. The SoapHeader attribute makes the value of the IpPbxSoapHeaderValue member
            // go out as a header with the request. The call blocks until the response is parsed,
            // and a SOAP fault or transport failure surfaces as an exception here, not as a false
            // result.
            object[] results = this.Invoke("RemoveLcrRate", new object[] {
                        RateID});
            // In the results array, index 0 holds the operation's return value. Invoke
            // deserializes it to the type of this method's signature, so the unboxing cast to bool
            // matches.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveLcrRate(int RateID, System.AsyncCallback callback, object asyncState) {
            // Returns at once with an IAsyncResult. The given callback runs when the response
            // arrives, and asyncState is handed back through that IAsyncResult. Pass the result to
            // EndRemoveLcrRate to get the value.
            return this.BeginInvoke("RemoveLcrRate", new object[] {
                        RateID}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndRemoveLcrRate(System.IAsyncResult asyncResult) {
            // EndInvoke blocks if the call has not finished yet. It rethrows any failure of the
            // remote call, so errors from the Begin path only appear at this point.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveLcrRateAsync(int RateID) {
            // The overload without state passes null as userState. With null, completions of
            // overlapping calls cannot be told apart in the handler by their state.
            this.RemoveLcrRateAsync(RateID, null);
        }
        
        /// <remarks/>
        public void RemoveLcrRateAsync(int RateID, object userState) {
            // The delegate is built on the first event-based call and kept in the field, so later
            // calls reuse one callback instance and do not allocate a new one each time.
            if ((this.RemoveLcrRateOperationCompleted == null)) {
                this.RemoveLcrRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveLcrRateOperationCompleted);
            }
            // InvokeAsync returns without waiting. The completion is posted through the
            // synchronization context current at this call, so on a UI thread the Completed
            // handler runs back on that thread.
            this.InvokeAsync("RemoveLcrRate", new object[] {
                        RateID}, this.RemoveLcrRateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same shape as the other completion callbacks. It raises RemoveLcrRateCompleted with the
        /// results array so that the handler's arguments can expose the server's boolean answer.
        /// </summary>
        private void OnRemoveLcrRateOperationCompleted(object arg) {
            // No subscriber means the server's answer and any exception are discarded.
            if ((this.RemoveLcrRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed on whole. When Error is set the array carries no usable return
                // value, so a handler should check Error or Cancelled before relying on it.
                this.RemoveLcrRateCompleted(this, new RemoveLcrRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetLcrRate", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetLcrRate(int RateID, bool enabled) {
            // The array order, RateID first and then enabled, fixes the order of the child
            // elements in the wrapped request. It must match the parameter order of the service
            // method.
            object[] results = this.Invoke("SetLcrRate", new object[] {
                        RateID,
                        enabled});
            // The server's boolean reply is returned as is. A server-side failure reported as a
            // SOAP fault arrives as an exception from Invoke, not as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetLcrRate(int RateID, bool enabled, System.AsyncCallback callback, object asyncState) {
            // Sends the same two values as the blocking call. The reply is only read through
            // EndSetLcrRate with this IAsyncResult.
            return this.BeginInvoke("SetLcrRate", new object[] {
                        RateID,
                        enabled}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetLcrRate(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult that BeginSetLcrRate returned. It blocks until
            // completion and rethrows any error of the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetLcrRateAsync(int RateID, bool enabled) {
            // Delegates to the three-argument overload with a null userState.
            this.SetLcrRateAsync(RateID, enabled, null);
        }
        
        /// <remarks/>
        public void SetLcrRateAsync(int RateID, bool enabled, object userState) {
            // Created once and cached, like the callbacks of the other operations.
            if ((this.SetLcrRateOperationCompleted == null)) {
                this.SetLcrRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLcrRateOperationCompleted);
            }
            // The two parameters are packed in the same order as in the blocking call, so all
            // three call styles produce the same request.
            this.InvokeAsync("SetLcrRate", new object[] {
                        RateID,
                        enabled}, this.SetLcrRateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetLcrRateCompleted with typed arguments built from the generic completion data.
        /// Without a handler nothing is reported.
        /// </summary>
        private void OnSetLcrRateOperationCompleted(object arg) {
            if ((this.SetLcrRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState here is the object given to the Async overload, or null when the short
                // overload was used.
                this.SetLcrRateCompleted(this, new SetLcrRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/AddLcrRate", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddLcrRate(int RateID, bool enabled) {
            // The operation returns nothing, so the results array from Invoke is ignored. A
            // failure still throws from this call, which is the only signal of trouble.
            this.Invoke("AddLcrRate", new object[] {
                        RateID,
                        enabled});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddLcrRate(int RateID, bool enabled, System.AsyncCallback callback, object asyncState) {
            // Same request as AddLcrRate, started without blocking. Completion is observed through
            // EndAddLcrRate.
            return this.BeginInvoke("AddLcrRate", new object[] {
                        RateID,
                        enabled}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddLcrRate(System.IAsyncResult asyncResult) {
            // The return value of EndInvoke is discarded because there is no result. The call is
            // still needed to wait for completion and to surface any exception the remote call
            // raised.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddLcrRateAsync(int RateID, bool enabled) {
            // Forwards to the overload taking userState, passing null.
            this.AddLcrRateAsync(RateID, enabled, null);
        }
        
        /// <remarks/>
        public void AddLcrRateAsync(int RateID, bool enabled, object userState) {
            // Lazily builds the completion delegate and reuses it on later calls.
            if ((this.AddLcrRateOperationCompleted == null)) {
                this.AddLcrRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddLcrRateOperationCompleted);
            }
            // Starts the non-blocking request. The completion arrives in
            // OnAddLcrRateOperationCompleted on the captured synchronization context.
            this.InvokeAsync("AddLcrRate", new object[] {
                        RateID,
                        enabled}, this.AddLcrRateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Because AddLcrRate has no return value, this callback builds plain
        /// AsyncCompletedEventArgs with no results array.
        /// </summary>
        private void OnAddLcrRateOperationCompleted(object arg) {
            if ((this.AddLcrRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are passed on. A handler tells success from
                // failure by Error being null and Cancelled being false.
                this.AddLcrRateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetUserAutoLoginPhone", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetUserAutoLoginPhone(int UserID, string AutoLoginPhone) {
            // The user ID and the phone string are sent as two elements in this order. The boolean
            // answer comes back at index 0 of the results array.
            object[] results = this.Invoke("SetUserAutoLoginPhone", new object[] {
                        UserID,
                        AutoLoginPhone});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetUserAutoLoginPhone(int UserID, string AutoLoginPhone, System.AsyncCallback callback, object asyncState) {
            // Same two arguments as the blocking form. The reply is read with
            // EndSetUserAutoLoginPhone.
            return this.BeginInvoke("SetUserAutoLoginPhone", new object[] {
                        UserID,
                        AutoLoginPhone}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetUserAutoLoginPhone(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows errors. The boolean reply is at index 0 of the
            // results array.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetUserAutoLoginPhoneAsync(int UserID, string AutoLoginPhone) {
            // Short overload that passes null as userState.
            this.SetUserAutoLoginPhoneAsync(UserID, AutoLoginPhone, null);
        }
        
        /// <remarks/>
        public void SetUserAutoLoginPhoneAsync(int UserID, string AutoLoginPhone, object userState) {
            // First event-based call creates and stores the callback, and later calls reuse it.
            if ((this.SetUserAutoLoginPhoneOperationCompleted == null)) {
                this.SetUserAutoLoginPhoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserAutoLoginPhoneOperationCompleted);
            }
            this.InvokeAsync("SetUserAutoLoginPhone", new object[] {
                        UserID,
                        AutoLoginPhone}, this.SetUserAutoLoginPhoneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetUserAutoLoginPhoneCompleted with the results array and completion status. It
        /// does nothing when no handler is attached.
        /// </summary>
        private void OnSetUserAutoLoginPhoneOperationCompleted(object arg) {
            if ((this.SetUserAutoLoginPhoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserAutoLoginPhoneCompleted(this, new SetUserAutoLoginPhoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("SchemaVer")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetSchemaVersion", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSchemaVersion(out string SchemaDate, out int OldVersions) {
            // No arguments are sent. The reply holds the return value, which the XmlElement
            // attribute maps to the element SchemaVer, followed by the out values.
            object[] results = this.Invoke("GetSchemaVersion", new object[0]);
            // Out parameters follow the return value in declaration order, so SchemaDate is read
            // from index 1 and OldVersions from index 2.
            SchemaDate = ((string)(results[1]));
            OldVersions = ((int)(results[2]));
            // The return value is read last from index 0. If an exception is thrown earlier, the
            // out parameters are left unassigned for the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSchemaVersion(System.AsyncCallback callback, object asyncState) {
            // Out parameters are not part of the request, so the Begin form takes only the
            // callback and state. The outputs come from EndGetSchemaVersion.
            return this.BeginInvoke("GetSchemaVersion", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetSchemaVersion(System.IAsyncResult asyncResult, out string SchemaDate, out int OldVersions) {
            // Uses the same index layout as the blocking call: 0 is the return value, and 1 and 2
            // are the out values in declaration order.
            object[] results = this.EndInvoke(asyncResult);
            SchemaDate = ((string)(results[1]));
            OldVersions = ((int)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSchemaVersionAsync() {
            // Forwards with a null userState.
            this.GetSchemaVersionAsync(null);
        }
        
        /// <remarks/>
        public void GetSchemaVersionAsync(object userState) {
            // Creates the completion delegate on first use and keeps it.
            if ((this.GetSchemaVersionOperationCompleted == null)) {
                this.GetSchemaVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaVersionOperationCompleted);
            }
            // The empty argument array matches the parameterless request of the blocking call.
            this.InvokeAsync("GetSchemaVersion", new object[0], this.GetSchemaVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSchemaVersionCompleted. The whole results array is passed on, so the return
        /// value and both out values are reachable through the typed arguments.
        /// </summary>
        private void OnGetSchemaVersionOperationCompleted(object arg) {
            if ((this.GetSchemaVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaVersionCompleted(this, new GetSchemaVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetCurrentDBSchema", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCurrentDBSchema() {
            // Sends an empty request. The integer reply is unboxed from index 0 of the results.
            object[] results = this.Invoke("GetCurrentDBSchema", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCurrentDBSchema(System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the same empty request. The integer is read with
            // EndGetCurrentDBSchema.
            return this.BeginInvoke("GetCurrentDBSchema", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetCurrentDBSchema(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows any remote error before reading the integer.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentDBSchemaAsync() {
            // Delegates with null userState.
            this.GetCurrentDBSchemaAsync(null);
        }
        
        /// <remarks/>
        public void GetCurrentDBSchemaAsync(object userState) {
            // The cached callback is created on the first event-based call.
            if ((this.GetCurrentDBSchemaOperationCompleted == null)) {
                this.GetCurrentDBSchemaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentDBSchemaOperationCompleted);
            }
            this.InvokeAsync("GetCurrentDBSchema", new object[0], this.GetCurrentDBSchemaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCurrentDBSchemaCompleted with the results array. Without a subscriber the
        /// value is lost.
        /// </summary>
        private void OnGetCurrentDBSchemaOperationCompleted(object arg) {
            if ((this.GetCurrentDBSchemaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentDBSchemaCompleted(this, new GetCurrentDBSchemaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetCurrentDBSchemaDate", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetCurrentDBSchemaDate() {
            // The reply element is deserialized to DateTime by the XML serializer, and the cast
            // unboxes it from index 0.
            object[] results = this.Invoke("GetCurrentDBSchemaDate", new object[0]);
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCurrentDBSchemaDate(System.AsyncCallback callback, object asyncState) {
            // Starts the same parameterless request without blocking.
            return this.BeginInvoke("GetCurrentDBSchemaDate", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.DateTime EndGetCurrentDBSchemaDate(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows errors, then unboxes the DateTime.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentDBSchemaDateAsync() {
            // Passes null as userState to the full overload.
            this.GetCurrentDBSchemaDateAsync(null);
        }
        
        /// <remarks/>
        public void GetCurrentDBSchemaDateAsync(object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.GetCurrentDBSchemaDateOperationCompleted == null)) {
                this.GetCurrentDBSchemaDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentDBSchemaDateOperationCompleted);
            }
            this.InvokeAsync("GetCurrentDBSchemaDate", new object[0], this.GetCurrentDBSchemaDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCurrentDBSchemaDateCompleted with the results and status. It is silent when no
        /// handler is attached.
        /// </summary>
        private void OnGetCurrentDBSchemaDateOperationCompleted(object arg) {
            if ((this.GetCurrentDBSchemaDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentDBSchemaDateCompleted(this, new GetCurrentDBSchemaDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetDatabaseEngine", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetDatabaseEngine() {
            // Returns the server's integer unchanged. Nothing in this class maps the number to an
            // engine, so callers have to interpret it.
            object[] results = this.Invoke("GetDatabaseEngine", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDatabaseEngine(System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the parameterless request. Read the result with
            // EndGetDatabaseEngine.
            return this.BeginInvoke("GetDatabaseEngine", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetDatabaseEngine(System.IAsyncResult asyncResult) {
            // Blocks until completion, rethrows errors, and unboxes the integer at index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetDatabaseEngineAsync() {
            // Forwards with a null userState.
            this.GetDatabaseEngineAsync(null);
        }
        
        /// <remarks/>
        public void GetDatabaseEngineAsync(object userState) {
            // Creates the callback once and reuses it.
            if ((this.GetDatabaseEngineOperationCompleted == null)) {
                this.GetDatabaseEngineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDatabaseEngineOperationCompleted);
            }
            this.InvokeAsync("GetDatabaseEngine", new object[0], this.GetDatabaseEngineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDatabaseEngineCompleted with the results array and completion status.
        /// </summary>
        private void OnGetDatabaseEngineOperationCompleted(object arg) {
            if ((this.GetDatabaseEngineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDatabaseEngineCompleted(this, new GetDatabaseEngineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getNumberMappings", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TNumberMappingEnum getNumberMappings(int UserID) {
            // The operation name starts in lower case on the wire and in every method here, so the
            // Begin, End and Async forms are spelled with that lower-case name too.
            object[] results = this.Invoke("getNumberMappings", new object[] {
                        UserID});
            // The reply is deserialized straight into TNumberMappingEnum, and the cast unboxes it
            // from index 0.
            return ((TNumberMappingEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetNumberMappings(int UserID, System.AsyncCallback callback, object asyncState) {
            // Keeps the lower-case operation name inside the method name, so it reads
            // BegingetNumberMappings.
            return this.BeginInvoke("getNumberMappings", new object[] {
                        UserID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TNumberMappingEnum EndgetNumberMappings(System.IAsyncResult asyncResult) {
            // Blocks until done, rethrows errors, and returns the TNumberMappingEnum result.
            object[] results = this.EndInvoke(asyncResult);
            return ((TNumberMappingEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getNumberMappingsAsync(int UserID) {
            // Forwards with a null userState.
            this.getNumberMappingsAsync(UserID, null);
        }
        
        /// <remarks/>
        public void getNumberMappingsAsync(int UserID, object userState) {
            // Lazily builds the completion delegate for this operation.
            if ((this.getNumberMappingsOperationCompleted == null)) {
                this.getNumberMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNumberMappingsOperationCompleted);
            }
            this.InvokeAsync("getNumberMappings", new object[] {
                        UserID}, this.getNumberMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getNumberMappingsCompleted with the typed arguments. Nothing happens when no
        /// handler is attached.
        /// </summary>
        private void OngetNumberMappingsOperationCompleted(object arg) {
            if ((this.getNumberMappingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNumberMappingsCompleted(this, new getNumberMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("userFound")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetPublicNumberOwner", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetPublicNumberOwner(string PublicNumber, out bool groupFound, out int FoundEntryID, out string FoundName) {
            // Only PublicNumber is sent. The reply carries four values: the return value, which
            // the XmlElement attribute maps to the element userFound, and three out parameters.
            object[] results = this.Invoke("GetPublicNumberOwner", new object[] {
                        PublicNumber});
            // The out values follow the return value in declaration order: groupFound at index 1,
            // FoundEntryID at 2 and FoundName at 3.
            groupFound = ((bool)(results[1]));
            FoundEntryID = ((int)(results[2]));
            FoundName = ((string)(results[3]));
            // The return boolean is read last. If Invoke throws, none of the out parameters are
            // assigned.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPublicNumberOwner(string PublicNumber, System.AsyncCallback callback, object asyncState) {
            // Sends only the number. All four outputs are delivered by EndGetPublicNumberOwner.
            return this.BeginInvoke("GetPublicNumberOwner", new object[] {
                        PublicNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetPublicNumberOwner(System.IAsyncResult asyncResult, out bool groupFound, out int FoundEntryID, out string FoundName) {
            // Blocks until done and rethrows errors. It then fills the three out parameters from
            // indices 1 to 3 and returns index 0.
            object[] results = this.EndInvoke(asyncResult);
            groupFound = ((bool)(results[1]));
            FoundEntryID = ((int)(results[2]));
            FoundName = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetPublicNumberOwnerAsync(string PublicNumber) {
            // Short overload with a null userState.
            this.GetPublicNumberOwnerAsync(PublicNumber, null);
        }
        
        /// <remarks/>
        public void GetPublicNumberOwnerAsync(string PublicNumber, object userState) {
            // The completion callback is created on the first event-based lookup and kept
            // afterwards.
            if ((this.GetPublicNumberOwnerOperationCompleted == null)) {
                this.GetPublicNumberOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublicNumberOwnerOperationCompleted);
            }
            this.InvokeAsync("GetPublicNumberOwner", new object[] {
                        PublicNumber}, this.GetPublicNumberOwnerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPublicNumberOwnerCompleted with the whole results array, so the typed
        /// arguments can reach both the return value and the three outputs.
        /// </summary>
        private void OnGetPublicNumberOwnerOperationCompleted(object arg) {
            if ((this.GetPublicNumberOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPublicNumberOwnerCompleted(this, new GetPublicNumberOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/FillFeatureList", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FillFeatureList(int UserID, ref TFeature[] Features) {
            // Features is a ref parameter, so the current array is serialized into the request
            // after UserID and a replacement comes back in the reply.
            object[] results = this.Invoke("FillFeatureList", new object[] {
                        UserID,
                        Features});
            // The caller's variable is reassigned to the array deserialized from the reply at
            // index 1. It then refers to a different array object from the one passed in.
            Features = ((TFeature[])(results[1]));
            // The string return value sits at index 0, ahead of the returned Features array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFillFeatureList(int UserID, TFeature[] Features, System.AsyncCallback callback, object asyncState) {
            // In the split form the array is only sent here. The updated array comes back through
            // the out parameter of EndFillFeatureList.
            return this.BeginInvoke("FillFeatureList", new object[] {
                        UserID,
                        Features}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndFillFeatureList(System.IAsyncResult asyncResult, out TFeature[] Features) {
            // Blocks until done and rethrows errors before reading the results.
            object[] results = this.EndInvoke(asyncResult);
            // Same layout as the blocking call: index 1 is the returned feature array and index 0
            // the string result.
            Features = ((TFeature[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FillFeatureListAsync(int UserID, TFeature[] Features) {
            // Forwards with a null userState.
            this.FillFeatureListAsync(UserID, Features, null);
        }
        
        /// <remarks/>
        public void FillFeatureListAsync(int UserID, TFeature[] Features, object userState) {
            // Lazily creates and caches the completion callback.
            if ((this.FillFeatureListOperationCompleted == null)) {
                this.FillFeatureListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFillFeatureListOperationCompleted);
            }
            // Sends the user ID and the current array. The returned array reaches the handler
            // through the results, not through the caller's variable.
            this.InvokeAsync("FillFeatureList", new object[] {
                        UserID,
                        Features}, this.FillFeatureListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FillFeatureListCompleted with the whole results array, which holds both the
        /// string and the returned feature array.
        /// </summary>
        private void OnFillFeatureListOperationCompleted(object arg) {
            if ((this.FillFeatureListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FillFeatureListCompleted(this, new FillFeatureListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserView", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry[] GetUserView(int QueryType, object value, bool CheckPermission) {
            // The three values are sent in this order. value is typed as object, so its run-time
            // type decides how the serializer writes that element.
            object[] results = this.Invoke("GetUserView", new object[] {
                        QueryType,
                        value,
                        CheckPermission});
            // Returns the deserialized array of user entries from index 0 of the results.
            return ((TUserEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserView(int QueryType, object value, bool CheckPermission, System.AsyncCallback callback, object asyncState) {
            // Same three arguments without blocking. The entries are read with EndGetUserView.
            return this.BeginInvoke("GetUserView", new object[] {
                        QueryType,
                        value,
                        CheckPermission}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEntry[] EndGetUserView(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows errors, then returns the entry array.
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserViewAsync(int QueryType, object value, bool CheckPermission) {
            // Forwards with a null userState.
            this.GetUserViewAsync(QueryType, value, CheckPermission, null);
        }
        
        /// <remarks/>
        public void GetUserViewAsync(int QueryType, object value, bool CheckPermission, object userState) {
            // Creates the completion delegate on first use.
            if ((this.GetUserViewOperationCompleted == null)) {
                this.GetUserViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserViewOperationCompleted);
            }
            // Sends the same three-element request as the blocking call.
            this.InvokeAsync("GetUserView", new object[] {
                        QueryType,
                        value,
                        CheckPermission}, this.GetUserViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserViewCompleted with the results array. The call is silent when there is no
        /// handler.
        /// </summary>
        private void OnGetUserViewOperationCompleted(object arg) {
            if ((this.GetUserViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserViewCompleted(this, new GetUserViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserByVanitiyNumberAndExistingFile", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] GetUserByVanitiyNumberAndExistingFile(string VanityNumber, string FileName, string FileCategory, bool bIncludeHiddenFiles, bool bIncludePrivateFiles) {
            // Five values are sent in parameter order: the vanity number, the file name, the file
            // category, and the two flags for including hidden and private files.
            object[] results = this.Invoke("GetUserByVanitiyNumberAndExistingFile", new object[] {
                        VanityNumber,
                        FileName,
                        FileCategory,
                        bIncludeHiddenFiles,
                        bIncludePrivateFiles});
            // The reply is an integer array taken from index 0 of the results.
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserByVanitiyNumberAndExistingFile(string VanityNumber, string FileName, string FileCategory, bool bIncludeHiddenFiles, bool bIncludePrivateFiles, System.AsyncCallback callback, object asyncState) {
            // The non-blocking form sends the same five values in the same order.
            return this.BeginInvoke("GetUserByVanitiyNumberAndExistingFile", new object[] {
                        VanityNumber,
                        FileName,
                        FileCategory,
                        bIncludeHiddenFiles,
                        bIncludePrivateFiles}, callback, asyncState);
        }
        
        /// <remarks/>
        public int[] EndGetUserByVanitiyNumberAndExistingFile(System.IAsyncResult asyncResult) {
            // Blocks until the call ends, rethrows errors, and returns the integer array.
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserByVanitiyNumberAndExistingFileAsync(string VanityNumber, string FileName, string FileCategory, bool bIncludeHiddenFiles, bool bIncludePrivateFiles) {
            // Forwards all five arguments with a null userState.
            this.GetUserByVanitiyNumberAndExistingFileAsync(VanityNumber, FileName, FileCategory, bIncludeHiddenFiles, bIncludePrivateFiles, null);
        }
        
        /// <remarks/>
        public void GetUserByVanitiyNumberAndExistingFileAsync(string VanityNumber, string FileName, string FileCategory, bool bIncludeHiddenFiles, bool bIncludePrivateFiles, object userState) {
            // The cached callback for this operation is built on the first event-based call.
            if ((this.GetUserByVanitiyNumberAndExistingFileOperationCompleted == null)) {
                this.GetUserByVanitiyNumberAndExistingFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserByVanitiyNumberAndExistingFileOperationCompleted);
            }
            // Starts the same five-argument request without blocking. The completion is posted to
            // the captured synchronization context.
            this.InvokeAsync("GetUserByVanitiyNumberAndExistingFile", new object[] {
                        VanityNumber,
                        FileName,
                        FileCategory,
                        bIncludeHiddenFiles,
                        bIncludePrivateFiles}, this.GetUserByVanitiyNumberAndExistingFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserByVanitiyNumberAndExistingFileCompleted with the results array and
        /// completion status.
        /// </summary>
        private void OnGetUserByVanitiyNumberAndExistingFileOperationCompleted(object arg) {
            if ((this.GetUserByVanitiyNumberAndExistingFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserByVanitiyNumberAndExistingFileCompleted(this, new GetUserByVanitiyNumberAndExistingFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetMEUEnabledFlags", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool[] GetMEUEnabledFlags(int[] UserIDs) {
            // The whole ID array is sent as one wrapped element. The reply is a boolean array.
            object[] results = this.Invoke("GetMEUEnabledFlags", new object[] {
                        UserIDs});
            // The returned array is read from index 0 and cast to bool[].
            return ((bool[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMEUEnabledFlags(int[] UserIDs, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. Read the flags with EndGetMEUEnabledFlags.
            return this.BeginInvoke("GetMEUEnabledFlags", new object[] {
                        UserIDs}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool[] EndGetMEUEnabledFlags(System.IAsyncResult asyncResult) {
            // Blocks until completion and rethrows any failure of the remote call.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the boolean array that the server sent, unchanged.
            return ((bool[])(results[0]));
        }
    }
}
