/*
 * Exposes a set of remote SOAP operations as synchronous and event-based asynchronous client
 * calls: server state, rate entries, account-name and SID conversion, recording codecs, operating
 * system, database usage, conference rooms, number canonicalization and license data. Each
 * synchronous method passes its inputs in parameter order to Invoke. Invoke sends a
 * document-literal, wrapped request carrying the IpPbxSoapHeaderValue header and returns an object
 * array. That array holds the return value, if any, at index 0, followed by the out or ref values
 * in declaration order. Each Async method lazily caches a SendOrPostCallback in a per-operation
 * field and hands it to InvokeAsync. When the call ends, the matching On...OperationCompleted
 * method wraps the InvokeCompletedEventArgs in an operation-specific args type and raises that
 * operation's Completed event, or drops the result when nobody has subscribed.
 */
namespace TorveRia.WSAdminFacade {
    public partial class ALTALIXAdminFacadeWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Receives the completion that InvokeAsync posts back through its AsyncOperation, normally
        /// on the synchronization context captured when the call started. Handlers of
        /// GetStandByStatesCompleted therefore run on that context rather than on the network
        /// thread.
        /// </summary>
        private void OnGetStandByStatesOperationCompleted(object arg) {
            // When no handler is attached, the results and any error are discarded here, and
            // nothing is rethrown to the code that started the call.
            if ((this.GetStandByStatesCompleted != null)) {
                // InvokeAsync completes with an InvokeCompletedEventArgs, so this cast matches
                // what the base class posts. Its Results array is laid out the same way as the
                // array that Invoke returns.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded unchanged next to the raw Results,
                // so handlers learn of faults and cancellation from these args and not from an
                // exception at the call site.
                this.GetStandByStatesCompleted(this, new GetStandByStatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The action URI and the request and response namespaces have to match what the service
        /// expects. Wrapped style places the parameters inside one element named after the
        /// operation. The SoapHeader attribute sends the value held in the IpPbxSoapHeaderValue
        /// member along with the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetServerStateAndType", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetServerStateAndType(out bool bIsActive, out ushort eType, out bool bConnected) {
            // There are no inputs, so an empty array is sent. Invoke blocks until the reply
            // arrives and throws on a SOAP fault or a transport failure instead of returning.
            object[] results = this.Invoke("GetServerStateAndType", new object[0]);
            // The out values follow the int return in declaration order. For example, a reply of
            // 0, true, 2, false at indices 0 to 3 gives bIsActive true, eType 2 and bConnected
            // false.
            bIsActive = ((bool)(results[1]));
            eType = ((ushort)(results[2]));
            bConnected = ((bool)(results[3]));
            // The return value is unboxed last only because every out parameter must be assigned
            // before the method returns; it still sits at index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetServerStateAndTypeAsync() {
            // Null user state means the call has nothing to match against in CancelAsync, and the
            // completed event carries null as UserState.
            this.GetServerStateAndTypeAsync(null);
        }
        
        /// <remarks/>
        public void GetServerStateAndTypeAsync(object userState) {
            // The callback delegate is built once per proxy instance and reused by every later
            // call, so repeated async calls share one delegate.
            if ((this.GetServerStateAndTypeOperationCompleted == null)) {
                this.GetServerStateAndTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServerStateAndTypeOperationCompleted);
            }
            // InvokeAsync returns at once. The outcome arrives only through
            // OnGetServerStateAndTypeOperationCompleted, and userState comes back unchanged in the
            // event args.
            this.InvokeAsync("GetServerStateAndType", new object[0], this.GetServerStateAndTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into GetServerStateAndTypeCompletedEventArgs. Handlers
        /// can then read the three out values and the int return from one typed object.
        /// </summary>
        private void OnGetServerStateAndTypeOperationCompleted(object arg) {
            // Without a subscriber, the state and type values fetched from the server are lost,
            // including any error.
            if ((this.GetServerStateAndTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed over in the same order the synchronous method
                // reads it: the int at 0, then the three out values.
                this.GetServerStateAndTypeCompleted(this, new GetServerStateAndTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Uses the same binding rules as the other operations. The single bool becomes the only
        /// child of the wrapped request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetServerState", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int SetServerState(bool bActive) {
            // The bool is boxed into a one-element array. Invoke maps array positions to the
            // method's parameters by order, so the array must list them exactly as declared.
            object[] results = this.Invoke("SetServerState", new object[] {
                        bActive});
            // The reply has no out values, so only the int return at index 0 is read.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetServerStateAsync(bool bActive) {
            // Forwards with null user state, so this call cannot be singled out for cancellation.
            this.SetServerStateAsync(bActive, null);
        }
        
        /// <remarks/>
        public void SetServerStateAsync(bool bActive, object userState) {
            // The delegate is created lazily and then cached, so only the first
            // SetServerStateAsync call on an instance allocates it.
            if ((this.SetServerStateOperationCompleted == null)) {
                this.SetServerStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetServerStateOperationCompleted);
            }
            // bActive is captured into the request array when the call starts, so later changes to
            // the caller's variable do not affect the message in flight.
            this.InvokeAsync("SetServerState", new object[] {
                        bActive}, this.SetServerStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetServerStateCompleted with the int result still packed in Results; the typed
        /// args type decides how it is read.
        /// </summary>
        private void OnSetServerStateOperationCompleted(object arg) {
            // No subscriber means the outcome of the state change is never observed by this proxy.
            if ((this.SetServerStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetServerStateCompleted(this, new SetServerStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The response wrapper holds the int return first and then the rate array, which the
        /// serializer turns into TSClLCRRate objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAllLCRRatesRCW", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetAllLCRRatesRCW(out TSClLCRRate[] LCRRates) {
            // No inputs are sent; the rate list comes back in a single round trip.
            object[] results = this.Invoke("GetAllLCRRatesRCW", new object[0]);
            // The array is whatever the serializer built from the reply. Nothing here checks its
            // length or nulls, so callers should not assume it holds any entries.
            LCRRates = ((TSClLCRRate[])(results[1]));
            // The int return at index 0 is passed back as is; this method attaches no meaning to
            // its value.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllLCRRatesRCWAsync() {
            // Starts the call with null user state.
            this.GetAllLCRRatesRCWAsync(null);
        }
        
        /// <remarks/>
        public void GetAllLCRRatesRCWAsync(object userState) {
            // The delegate is cached on first use and shared by later calls for this operation.
            if ((this.GetAllLCRRatesRCWOperationCompleted == null)) {
                this.GetAllLCRRatesRCWOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllLCRRatesRCWOperationCompleted);
            }
            // The empty argument array matches the parameterless operation, and the rates reach
            // the handler only through the completed event.
            this.InvokeAsync("GetAllLCRRatesRCW", new object[0], this.GetAllLCRRatesRCWOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw Results along so GetAllLCRRatesRCWCompletedEventArgs can expose the int
        /// return at 0 and the rate array at 1.
        /// </summary>
        private void OnGetAllLCRRatesRCWOperationCompleted(object arg) {
            if ((this.GetAllLCRRatesRCWCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllLCRRatesRCWCompleted(this, new GetAllLCRRatesRCWCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends two values, idx and enabled, inside the wrapped request element in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/EnableLCRRateRCW", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int EnableLCRRateRCW(uint idx, bool enabled) {
            // The positions in this array must follow the parameter list; swapping idx and enabled
            // would bind each value to the wrong parameter.
            object[] results = this.Invoke("EnableLCRRateRCW", new object[] {
                        idx,
                        enabled});
            // Only the int return is read; the reply carries no out values.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EnableLCRRateRCWAsync(uint idx, bool enabled) {
            // Delegates with null user state.
            this.EnableLCRRateRCWAsync(idx, enabled, null);
        }
        
        /// <remarks/>
        public void EnableLCRRateRCWAsync(uint idx, bool enabled, object userState) {
            // Reuses one cached delegate for every EnableLCRRateRCWAsync call on the instance.
            if ((this.EnableLCRRateRCWOperationCompleted == null)) {
                this.EnableLCRRateRCWOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableLCRRateRCWOperationCompleted);
            }
            // Both values are boxed into the request array when the call starts, in the same order
            // as the synchronous version.
            this.InvokeAsync("EnableLCRRateRCW", new object[] {
                        idx,
                        enabled}, this.EnableLCRRateRCWOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EnableLCRRateRCWCompleted with the raw results and any error; without a
        /// subscriber these are discarded.
        /// </summary>
        private void OnEnableLCRRateRCWOperationCompleted(object arg) {
            if ((this.EnableLCRRateRCWCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnableLCRRateRCWCompleted(this, new EnableLCRRateRCWCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The whole uint array is one request parameter, serialized as repeated elements inside
        /// the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/EnableLCRRatesRCW", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int EnableLCRRatesRCW(uint[] ids) {
            // ids sits as the single element of the object array. Because uint[] is not an
            // object[], it is not spread across parameters, so a three-id array still travels as
            // one argument.
            object[] results = this.Invoke("EnableLCRRatesRCW", new object[] {
                        ids});
            // The int return is the only value read from the reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EnableLCRRatesRCWAsync(uint[] ids) {
            // Passes the same array reference on with null user state.
            this.EnableLCRRatesRCWAsync(ids, null);
        }
        
        /// <remarks/>
        public void EnableLCRRatesRCWAsync(uint[] ids, object userState) {
            // The delegate is built once and cached for this operation.
            if ((this.EnableLCRRatesRCWOperationCompleted == null)) {
                this.EnableLCRRatesRCWOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableLCRRatesRCWOperationCompleted);
            }
            // Only the array reference is stored in the request array, so changes a caller makes
            // to ids before serialization may still be sent.
            this.InvokeAsync("EnableLCRRatesRCW", new object[] {
                        ids}, this.EnableLCRRatesRCWOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion always goes through EnableLCRRatesRCWCompletedEventArgs, even though the
        /// reply holds just the int result.
        /// </summary>
        private void OnEnableLCRRatesRCWOperationCompleted(object arg) {
            if ((this.EnableLCRRatesRCWCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnableLCRRatesRCWCompleted(this, new EnableLCRRatesRCWCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The reply holds the int return and a date-time value, deserialized from its XML
        /// date-time text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetLCRDataVersionRCW", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetLCRDataVersionRCW(out System.DateTime LCRDateTimeStamp) {
            // No inputs are sent.
            object[] results = this.Invoke("GetLCRDataVersionRCW", new object[0]);
            // The DateTime is unboxed from index 1, directly after the int return.
            LCRDateTimeStamp = ((System.DateTime)(results[1]));
            // The int return comes from index 0 as in every operation here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetLCRDataVersionRCWAsync() {
            // Starts the call with null user state.
            this.GetLCRDataVersionRCWAsync(null);
        }
        
        /// <remarks/>
        public void GetLCRDataVersionRCWAsync(object userState) {
            // The callback delegate is cached after the first call.
            if ((this.GetLCRDataVersionRCWOperationCompleted == null)) {
                this.GetLCRDataVersionRCWOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLCRDataVersionRCWOperationCompleted);
            }
            // The timestamp reaches the caller only through GetLCRDataVersionRCWCompleted.
            this.InvokeAsync("GetLCRDataVersionRCW", new object[0], this.GetLCRDataVersionRCWOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion so handlers get the int return and the timestamp from Results.
        /// </summary>
        private void OnGetLCRDataVersionRCWOperationCompleted(object arg) {
            if ((this.GetLCRDataVersionRCWCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLCRDataVersionRCWCompleted(this, new GetLCRDataVersionRCWCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the names array and expects the same parameter back, which makes it a ref
        /// parameter with no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SID2AccountName", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SID2AccountName(ref string[] names) {
            // The caller's current array is serialized as the single request parameter.
            object[] results = this.Invoke("SID2AccountName", new object[] {
                        names});
            // Because the method returns void, index 0 holds the ref value. The caller's variable
            // then points to the array from the reply, whose length this code does not compare
            // with the one sent.
            names = ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void SID2AccountNameAsync(string[] names) {
            // The async form takes the array by value, so the caller's variable is never replaced;
            // the converted array is available only through the completed event.
            this.SID2AccountNameAsync(names, null);
        }
        
        /// <remarks/>
        public void SID2AccountNameAsync(string[] names, object userState) {
            // The delegate is created once per instance and reused.
            if ((this.SID2AccountNameOperationCompleted == null)) {
                this.SID2AccountNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSID2AccountNameOperationCompleted);
            }
            // The array reference is captured into the request when the call starts.
            this.InvokeAsync("SID2AccountName", new object[] {
                        names}, this.SID2AccountNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw Results, holding the returned names array at index 0, to
        /// SID2AccountNameCompletedEventArgs.
        /// </summary>
        private void OnSID2AccountNameOperationCompleted(object arg) {
            if ((this.SID2AccountNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SID2AccountNameCompleted(this, new SID2AccountNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Has the same shape as SID2AccountName: one ref string array and no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AccountName2SID", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void AccountName2SID(ref string[] names) {
            // The caller's array is sent as the single parameter.
            object[] results = this.Invoke("AccountName2SID", new object[] {
                        names});
            // The ref variable is overwritten with the array taken from index 0 of the reply. The
            // array object the caller passed in is not modified by this code.
            names = ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void AccountName2SIDAsync(string[] names) {
            // The converted names come back only through AccountName2SIDCompleted, never through
            // this argument.
            this.AccountName2SIDAsync(names, null);
        }
        
        /// <remarks/>
        public void AccountName2SIDAsync(string[] names, object userState) {
            // The callback delegate is cached on first use.
            if ((this.AccountName2SIDOperationCompleted == null)) {
                this.AccountName2SIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAccountName2SIDOperationCompleted);
            }
            // The request array holds the same reference the caller passed.
            this.InvokeAsync("AccountName2SID", new object[] {
                        names}, this.AccountName2SIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, the converted names are discarded.
        /// </summary>
        private void OnAccountName2SIDOperationCompleted(object arg) {
            if ((this.AccountName2SIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AccountName2SIDCompleted(this, new AccountName2SIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Has no out values; the reply's return element is deserialized directly as an array of
        /// RecordingCodecType.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetRecordingCodecs", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public RecordingCodecType[] GetRecordingCodecs() {
            // Sends no inputs.
            object[] results = this.Invoke("GetRecordingCodecs", new object[0]);
            // The array at index 0 is returned directly to the caller with no copying or
            // filtering.
            return ((RecordingCodecType[])(results[0]));
        }
        
        /// <remarks/>
        public void GetRecordingCodecsAsync() {
            // Starts the call with null user state.
            this.GetRecordingCodecsAsync(null);
        }
        
        /// <remarks/>
        public void GetRecordingCodecsAsync(object userState) {
            // The delegate is created lazily and kept for later calls.
            if ((this.GetRecordingCodecsOperationCompleted == null)) {
                this.GetRecordingCodecsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordingCodecsOperationCompleted);
            }
            // The codec list reaches the caller only through GetRecordingCodecsCompleted.
            this.InvokeAsync("GetRecordingCodecs", new object[0], this.GetRecordingCodecsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw results, holding the codec array at index 0.
        /// </summary>
        private void OnGetRecordingCodecsOperationCompleted(object arg) {
            if ((this.GetRecordingCodecsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecordingCodecsCompleted(this, new GetRecordingCodecsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return element is deserialized as a TOperatingSystem value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetOperatingSystem", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TOperatingSystem GetOperatingSystem() {
            // Sends no inputs.
            object[] results = this.Invoke("GetOperatingSystem", new object[0]);
            // Index 0 holds the deserialized value, which is returned as is.
            return ((TOperatingSystem)(results[0]));
        }
        
        /// <remarks/>
        public void GetOperatingSystemAsync() {
            // Starts the call with null user state.
            this.GetOperatingSystemAsync(null);
        }
        
        /// <remarks/>
        public void GetOperatingSystemAsync(object userState) {
            // The callback delegate is cached after first use.
            if ((this.GetOperatingSystemOperationCompleted == null)) {
                this.GetOperatingSystemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOperatingSystemOperationCompleted);
            }
            this.InvokeAsync("GetOperatingSystem", new object[0], this.GetOperatingSystemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetOperatingSystemCompleted with the raw results; nothing happens when no handler
        /// is attached.
        /// </summary>
        private void OnGetOperatingSystemOperationCompleted(object arg) {
            if ((this.GetOperatingSystemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOperatingSystemCompleted(this, new GetOperatingSystemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return value travels in an element named UsedSpaceKB rather than the default result
        /// name. The reply therefore holds UsedSpaceKB and then six out elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetDatabaseUsageInformations", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("UsedSpaceKB")]
        public long GetDatabaseUsageInformations(out long MaxSizeKB, out long TotalUserFileSizeKB, out long TotalSystemFileSizeKB, out long TotalUserFileUncompressedSizeKB, out long TotalSystemUncompressedFileSizeKB, out string Product) {
            // A single call with no inputs fetches all seven values.
            object[] results = this.Invoke("GetDatabaseUsageInformations", new object[0]);
            // The array has seven entries. UsedSpaceKB is the long return at 0, the five long out
            // values fill indices 1 to 5 in declaration order, and Product is the string at 6.
            MaxSizeKB = ((long)(results[1]));
            TotalUserFileSizeKB = ((long)(results[2]));
            TotalSystemFileSizeKB = ((long)(results[3]));
            TotalUserFileUncompressedSizeKB = ((long)(results[4]));
            TotalSystemUncompressedFileSizeKB = ((long)(results[5]));
            // Product is the only reference-typed out value; the longs before it are unboxed.
            Product = ((string)(results[6]));
            // The long return value is the UsedSpaceKB element at index 0.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void GetDatabaseUsageInformationsAsync() {
            // Starts the call with null user state.
            this.GetDatabaseUsageInformationsAsync(null);
        }
        
        /// <remarks/>
        public void GetDatabaseUsageInformationsAsync(object userState) {
            // The delegate is cached per instance.
            if ((this.GetDatabaseUsageInformationsOperationCompleted == null)) {
                this.GetDatabaseUsageInformationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDatabaseUsageInformationsOperationCompleted);
            }
            // All seven values come back together in the completed event.
            this.InvokeAsync("GetDatabaseUsageInformations", new object[0], this.GetDatabaseUsageInformationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the seven-entry Results array along in the same order the synchronous method
        /// reads it.
        /// </summary>
        private void OnGetDatabaseUsageInformationsOperationCompleted(object arg) {
            if ((this.GetDatabaseUsageInformationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDatabaseUsageInformationsCompleted(this, new GetDatabaseUsageInformationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends no inputs and reads back one int return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetNumberOfConferenceRooms", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetNumberOfConferenceRooms() {
            // Sends an empty argument array.
            object[] results = this.Invoke("GetNumberOfConferenceRooms", new object[0]);
            // The count at index 0 is returned without any checks on its range.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetNumberOfConferenceRoomsAsync() {
            // Starts the call with null user state.
            this.GetNumberOfConferenceRoomsAsync(null);
        }
        
        /// <remarks/>
        public void GetNumberOfConferenceRoomsAsync(object userState) {
            // The callback delegate is created once and reused.
            if ((this.GetNumberOfConferenceRoomsOperationCompleted == null)) {
                this.GetNumberOfConferenceRoomsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfConferenceRoomsOperationCompleted);
            }
            this.InvokeAsync("GetNumberOfConferenceRooms", new object[0], this.GetNumberOfConferenceRoomsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetNumberOfConferenceRoomsCompleted with the raw results.
        /// </summary>
        private void OnGetNumberOfConferenceRoomsOperationCompleted(object arg) {
            if ((this.GetNumberOfConferenceRoomsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberOfConferenceRoomsCompleted(this, new GetNumberOfConferenceRoomsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a number string and a location id, and returns one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/MakeNumberCanonical", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public string MakeNumberCanonical(string Number, int LocationID) {
            // Number comes before LocationID in the wrapped request, matching the parameter order.
            object[] results = this.Invoke("MakeNumberCanonical", new object[] {
                        Number,
                        LocationID});
            // The canonical form is whatever string the service returns at index 0; no formatting
            // happens on this side.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void MakeNumberCanonicalAsync(string Number, int LocationID) {
            // Starts the call with null user state.
            this.MakeNumberCanonicalAsync(Number, LocationID, null);
        }
        
        /// <remarks/>
        public void MakeNumberCanonicalAsync(string Number, int LocationID, object userState) {
            // The delegate is cached after the first call.
            if ((this.MakeNumberCanonicalOperationCompleted == null)) {
                this.MakeNumberCanonicalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeNumberCanonicalOperationCompleted);
            }
            // Both arguments are captured into the request array when the call starts.
            this.InvokeAsync("MakeNumberCanonical", new object[] {
                        Number,
                        LocationID}, this.MakeNumberCanonicalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to MakeNumberCanonicalCompleted.
        /// </summary>
        private void OnMakeNumberCanonicalOperationCompleted(object arg) {
            if ((this.MakeNumberCanonicalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MakeNumberCanonicalCompleted(this, new MakeNumberCanonicalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The reply holds the int return and then an array of TSCl4LicenseInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAllLicenseInfos", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetAllLicenseInfos(out TSCl4LicenseInfo[] LicenseInfos) {
            // Sends no inputs.
            object[] results = this.Invoke("GetAllLicenseInfos", new object[0]);
            // The license array at index 1 is assigned as deserialized; its length is not checked
            // here.
            LicenseInfos = ((TSCl4LicenseInfo[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllLicenseInfosAsync() {
            // Starts the call with null user state.
            this.GetAllLicenseInfosAsync(null);
        }
        
        /// <remarks/>
        public void GetAllLicenseInfosAsync(object userState) {
            // The callback delegate is created lazily and cached.
            if ((this.GetAllLicenseInfosOperationCompleted == null)) {
                this.GetAllLicenseInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllLicenseInfosOperationCompleted);
            }
            this.InvokeAsync("GetAllLicenseInfos", new object[0], this.GetAllLicenseInfosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the int return and the license array, in Results order, to
        /// GetAllLicenseInfosCompleted.
        /// </summary>
        private void OnGetAllLicenseInfosOperationCompleted(object arg) {
            if ((this.GetAllLicenseInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllLicenseInfosCompleted(this, new GetAllLicenseInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends one uint id and gets back the int return plus one TSCl4LicenseInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetLicenseParameter", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetLicenseParameter(uint LicenseId, out TSCl4LicenseInfo LicenseInfo) {
            // The id is the only request parameter.
            object[] results = this.Invoke("GetLicenseParameter", new object[] {
                        LicenseId});
            // The single license object at index 1 becomes the out value.
            LicenseInfo = ((TSCl4LicenseInfo)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetLicenseParameterAsync(uint LicenseId) {
            // Starts the call with null user state.
            this.GetLicenseParameterAsync(LicenseId, null);
        }
        
        /// <remarks/>
        public void GetLicenseParameterAsync(uint LicenseId, object userState) {
            // The delegate is cached per instance.
            if ((this.GetLicenseParameterOperationCompleted == null)) {
                this.GetLicenseParameterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseParameterOperationCompleted);
            }
            this.InvokeAsync("GetLicenseParameter", new object[] {
                        LicenseId}, this.GetLicenseParameterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetLicenseParameterCompleted with the raw results and any error.
        /// </summary>
        private void OnGetLicenseParameterOperationCompleted(object arg) {
            if ((this.GetLicenseParameterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLicenseParameterCompleted(this, new GetLicenseParameterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends no inputs and gets back the int return plus one TSCl4LicenseCustomer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SCL4License_GetCustomerInformation", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int SCL4License_GetCustomerInformation(out TSCl4LicenseCustomer Customer) {
            // The empty argument array matches the parameterless operation.
            object[] results = this.Invoke("SCL4License_GetCustomerInformation", new object[0]);
            // The customer object at index 1 is assigned to the out parameter as deserialized.
            Customer = ((TSCl4LicenseCustomer)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SCL4License_GetCustomerInformationAsync() {
            // Starts the call with null user state.
            this.SCL4License_GetCustomerInformationAsync(null);
        }
        
        /// <remarks/>
        public void SCL4License_GetCustomerInformationAsync(object userState) {
            // The callback delegate is created once and reused.
            if ((this.SCL4License_GetCustomerInformationOperationCompleted == null)) {
                this.SCL4License_GetCustomerInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSCL4License_GetCustomerInformationOperationCompleted);
            }
            this.InvokeAsync("SCL4License_GetCustomerInformation", new object[0], this.SCL4License_GetCustomerInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the int return and the customer object to
        /// SCL4License_GetCustomerInformationCompleted.
        /// </summary>
        private void OnSCL4License_GetCustomerInformationOperationCompleted(object arg) {
            if ((this.SCL4License_GetCustomerInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SCL4License_GetCustomerInformationCompleted(this, new SCL4License_GetCustomerInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends four inputs, the id array, the customer and two bools, and reads back an int
        /// return, a string and a uint array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/ISCL4License_GenerateLicenseRequest", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int ISCL4License_GenerateLicenseRequest(uint[] LicenseIds, TSCl4LicenseCustomer Customer, bool bSentViaMail, bool bCopyToSender, out string szPKRBuffer, out uint[] Results) {
            // The array order has to match the parameter list exactly: LicenseIds, Customer,
            // bSentViaMail, bCopyToSender.
            object[] results = this.Invoke("ISCL4License_GenerateLicenseRequest", new object[] {
                        LicenseIds,
                        Customer,
                        bSentViaMail,
                        bCopyToSender});
            // The string at index 1 is the first out value, szPKRBuffer.
            szPKRBuffer = ((string)(results[1]));
            // The uint array at index 2 is assigned to Results. Its length is not checked against
            // LicenseIds.
            Results = ((uint[])(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ISCL4License_GenerateLicenseRequestAsync(uint[] LicenseIds, TSCl4LicenseCustomer Customer, bool bSentViaMail, bool bCopyToSender) {
            // Starts the call with null user state.
            this.ISCL4License_GenerateLicenseRequestAsync(LicenseIds, Customer, bSentViaMail, bCopyToSender, null);
        }
        
        /// <remarks/>
        public void ISCL4License_GenerateLicenseRequestAsync(uint[] LicenseIds, TSCl4LicenseCustomer Customer, bool bSentViaMail, bool bCopyToSender, object userState) {
            // The callback delegate is cached after the first call.
            if ((this.ISCL4License_GenerateLicenseRequestOperationCompleted == null)) {
                this.ISCL4License_GenerateLicenseRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnISCL4License_GenerateLicenseRequestOperationCompleted);
            }
            // All four inputs are captured in the request array when the call starts; array and
            // customer references are stored as is.
            this.InvokeAsync("ISCL4License_GenerateLicenseRequest", new object[] {
                        LicenseIds,
                        Customer,
                        bSentViaMail,
                        bCopyToSender}, this.ISCL4License_GenerateLicenseRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the three-entry Results array on: the int return, the string, and the uint array.
        /// </summary>
        private void OnISCL4License_GenerateLicenseRequestOperationCompleted(object arg) {
            if ((this.ISCL4License_GenerateLicenseRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ISCL4License_GenerateLicenseRequestCompleted(this, new ISCL4License_GenerateLicenseRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// KeyBuffer is declared as xs:base64Binary, so the bytes are Base64-encoded into the
        /// request body; the proxy does not inspect them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DecodeLicenses", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int DecodeLicenses([System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] byte[] KeyBuffer, out TSCl4LicenseInfo[] Licenses) {
            // The byte array is the single request parameter.
            object[] results = this.Invoke("DecodeLicenses", new object[] {
                        KeyBuffer});
            // The license array at index 1 is taken from the reply as deserialized.
            Licenses = ((TSCl4LicenseInfo[])(results[1]));
            // The int return at index 0 is passed back to the caller unchanged.
            return ((int)(results[0]));
        }
    }
}
