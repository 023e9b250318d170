/*
 * Wraps the remote PBX server's operations as methods of a SOAP client proxy built on
 * SoapHttpClientProtocol. These operations cover ports, port selection, public trunk numbers, user
 * login times, user NT accounts and LCR rates. Most operations come in three styles: a blocking
 * call through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and an event-based
 * ...Async call through InvokeAsync. The event-based call reports back through a private
 * On...OperationCompleted handler that raises a typed completed event. Arguments go out as a
 * positional object array, and replies come back as an object array whose slot 0 holds the return
 * value and whose later slots hold out parameters. Completion callbacks are kept in per-operation
 * SendOrPostCallback fields that are created on first asynchronous use and then reused.
 */
namespace TorveRia.WSIppbxServerFacade {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.ComponentModel;
    
    
    public partial class WellaTia : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when an asynchronous GetNextRoutingChangeTimeForPort call finishes. InvokeAsync
        /// hands over its InvokeCompletedEventArgs typed as a plain object, so the handler casts it
        /// back and rewraps the results, error, cancel flag and user state in the operation's own
        /// event args type.
        /// </summary>
        private void OnGetNextRoutingChangeTimeForPortOperationCompleted(object arg) {
            // With no subscriber to the completed event, the outcome is dropped without notice,
            // including any error the call produced; nothing else records it.
            if ((this.GetNextRoutingChangeTimeForPortCompleted != null)) {
                // The cast matches what InvokeAsync posts to callbacks registered through it;
                // passing any other object to this handler would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNextRoutingChangeTimeForPortCompleted(this, new GetNextRoutingChangeTimeForPortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The SoapHeader attribute names the IpPbxSoapHeaderValue member, whose value the base
        /// class sends as a SOAP header. SoapDocumentMethod sets the SOAPAction and the namespaces.
        /// Literal use with Wrapped style puts the arguments as child elements under one element
        /// named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetAllPorts", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPortEnum GetAllPorts() {
            // Invoke looks up the operation's metadata by this string, so the string must equal
            // the name of the method that carries the SoapDocumentMethod attribute. Here an empty
            // argument array produces an empty request wrapper. SOAP faults and transport failures
            // surface from this call as exceptions.
            object[] results = this.Invoke("GetAllPorts", new object[0]);
            // The reply array's slot 0 holds the return value, deserialized as the method's
            // declared return type, TPortEnum.
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking. The callback runs when the reply arrives, and
        /// asyncState comes back through the returned IAsyncResult, which must later be passed to
        /// EndGetAllPorts.
        /// </summary>
        public System.IAsyncResult BeginGetAllPorts(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPorts", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Collects the outcome of BeginGetAllPorts. If the call has not finished, this blocks
        /// until it does.
        /// </summary>
        public TPortEnum EndGetAllPorts(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure of the call, so errors from a Begin call show up here
            // and not in the callback.
            object[] results = this.EndInvoke(asyncResult);
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Uses null as the user state, so subscribers to the completed event see a null UserState
        /// for this call.
        /// </summary>
        public void GetAllPortsAsync() {
            this.GetAllPortsAsync(null);
        }
        
        /// <summary>
        /// Event-based variant: it returns at once, and the result arrives later through
        /// GetAllPortsCompleted via OnGetAllPortsOperationCompleted.
        /// </summary>
        public void GetAllPortsAsync(object userState) {
            // The completion delegate is built on the first asynchronous call and stored, so later
            // calls reuse one delegate instead of allocating a new one each time.
            if ((this.GetAllPortsOperationCompleted == null)) {
                this.GetAllPortsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPortsOperationCompleted);
            }
            // InvokeAsync posts the cached callback through the synchronization context current at
            // this call. For a Windows Forms caller, for example, the handler and the event
            // therefore run on the UI thread.
            this.InvokeAsync("GetAllPorts", new object[0], this.GetAllPortsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion into a GetAllPortsCompletedEventArgs and raises
        /// GetAllPortsCompleted, but only when someone is subscribed.
        /// </summary>
        private void OnGetAllPortsOperationCompleted(object arg) {
            if ((this.GetAllPortsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPortsCompleted(this, new GetAllPortsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and binding settings as the other operations. Only the SOAPAction and the
        /// wrapper element name differ, both derived from GetPortsByName.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetPortsByName", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPortEnum GetPortsByName(string Name) {
            // The one-element array carries Name. With wrapped literal binding, the parameter name
            // becomes the request element name, so renaming the parameter changes the message the
            // server receives.
            object[] results = this.Invoke("GetPortsByName", new object[] {
                        Name});
            // The reply is cast to the same TPortEnum type that GetAllPorts returns, so callers
            // can treat filtered and unfiltered port lists alike.
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// The string passed to BeginInvoke selects the metadata of the synchronous GetPortsByName,
        /// so the argument array here must follow that method's parameter list.
        /// </summary>
        public System.IAsyncResult BeginGetPortsByName(string Name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPortsByName", new object[] {
                        Name}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the port list from a BeginGetPortsByName call and rethrows any error that call
        /// produced.
        /// </summary>
        public TPortEnum EndGetPortsByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null user state.
        /// </summary>
        public void GetPortsByNameAsync(string Name) {
            this.GetPortsByNameAsync(Name, null);
        }
        
        /// <summary>
        /// The userState value is returned unchanged in the completed event args, letting a
        /// subscriber tell apart several pending GetPortsByName requests.
        /// </summary>
        public void GetPortsByNameAsync(string Name, object userState) {
            // Lazy one-time creation of the completion delegate for this operation.
            if ((this.GetPortsByNameOperationCompleted == null)) {
                this.GetPortsByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortsByNameOperationCompleted);
            }
            // Starts the request in the background; the result reaches subscribers of
            // GetPortsByNameCompleted.
            this.InvokeAsync("GetPortsByName", new object[] {
                        Name}, this.GetPortsByNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPortsByNameCompleted with the unpacked results, error, cancellation flag and
        /// user state.
        /// </summary>
        private void OnGetPortsByNameOperationCompleted(object arg) {
            if ((this.GetPortsByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortsByNameCompleted(this, new GetPortsByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This binding targets the GetPortsBySIPUserID operation; the request wrapper and
        /// SOAPAction take that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetPortsBySIPUserID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPortEnum GetPortsBySIPUserID(string SIPUserID) {
            // SIPUserID is sent as an element named after the parameter; the proxy sends it as
            // given and does no check or trimming of the value.
            object[] results = this.Invoke("GetPortsBySIPUserID", new object[] {
                        SIPUserID});
            // Slot 0 of the reply is the TPortEnum result.
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking variant; pair it with EndGetPortsBySIPUserID, passing in the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetPortsBySIPUserID(string SIPUserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPortsBySIPUserID", new object[] {
                        SIPUserID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the result of the matching Begin call.
        /// </summary>
        public TPortEnum EndGetPortsBySIPUserID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no user state.
        /// </summary>
        public void GetPortsBySIPUserIDAsync(string SIPUserID) {
            this.GetPortsBySIPUserIDAsync(SIPUserID, null);
        }
        
        /// <summary>
        /// Event-based lookup by SIP user ID; it completes through
        /// OnGetPortsBySIPUserIDOperationCompleted.
        /// </summary>
        public void GetPortsBySIPUserIDAsync(string SIPUserID, object userState) {
            // The callback field is filled once and reused by every later asynchronous call of
            // this operation.
            if ((this.GetPortsBySIPUserIDOperationCompleted == null)) {
                this.GetPortsBySIPUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortsBySIPUserIDOperationCompleted);
            }
            // The argument array here mirrors the one in the synchronous call, so changing the
            // sync signature means updating both places.
            this.InvokeAsync("GetPortsBySIPUserID", new object[] {
                        SIPUserID}, this.GetPortsBySIPUserIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished lookup to GetPortsBySIPUserIDCompleted subscribers, if there are
        /// any.
        /// </summary>
        private void OnGetPortsBySIPUserIDOperationCompleted(object arg) {
            if ((this.GetPortsBySIPUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortsBySIPUserIDCompleted(this, new GetPortsBySIPUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the lookup by SIP user name, with the same namespace and wrapped literal
        /// style as the ID lookup above.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetPortsBySIPUserName", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPortEnum GetPortsBySIPUserName(string SIPUserName) {
            // SIPUserName becomes the only child element of the request wrapper.
            object[] results = this.Invoke("GetPortsBySIPUserName", new object[] {
                        SIPUserName});
            // Casts the deserialized reply to TPortEnum.
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the asynchronous pattern for the SIP user name lookup.
        /// </summary>
        public System.IAsyncResult BeginGetPortsBySIPUserName(string SIPUserName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPortsBySIPUserName", new object[] {
                        SIPUserName}, callback, asyncState);
        }
        
        /// <summary>
        /// End half: it blocks until completion if needed and rethrows any error of the call.
        /// </summary>
        public TPortEnum EndGetPortsBySIPUserName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based lookup with a null user state.
        /// </summary>
        public void GetPortsBySIPUserNameAsync(string SIPUserName) {
            this.GetPortsBySIPUserNameAsync(SIPUserName, null);
        }
        
        /// <summary>
        /// The event-based lookup by SIP user name reports through GetPortsBySIPUserNameCompleted.
        /// </summary>
        public void GetPortsBySIPUserNameAsync(string SIPUserName, object userState) {
            // Creates the SendOrPostCallback only when the field is still null.
            if ((this.GetPortsBySIPUserNameOperationCompleted == null)) {
                this.GetPortsBySIPUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortsBySIPUserNameOperationCompleted);
            }
            // Returns immediately; the reply is posted back on the captured synchronization
            // context.
            this.InvokeAsync("GetPortsBySIPUserName", new object[] {
                        SIPUserName}, this.GetPortsBySIPUserNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in GetPortsBySIPUserNameCompletedEventArgs and raises the
        /// event.
        /// </summary>
        private void OnGetPortsBySIPUserNameOperationCompleted(object arg) {
            if ((this.GetPortsBySIPUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortsBySIPUserNameCompleted(this, new GetPortsBySIPUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the lookup by numeric port ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetPortsByPortID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPortEnum GetPortsByPortID(int PortID) {
            // PortID is boxed into the object array. Because the parameter is a non-nullable int,
            // a value is always sent, so this signature cannot express an absent ID.
            object[] results = this.Invoke("GetPortsByPortID", new object[] {
                        PortID});
            // The result is still a TPortEnum list rather than a single port, as returned for the
            // other lookups.
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Starts the port ID lookup without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetPortsByPortID(int PortID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPortsByPortID", new object[] {
                        PortID}, callback, asyncState);
        }
        
        /// <summary>
        /// Retrieves the list from a BeginGetPortsByPortID call.
        /// </summary>
        public TPortEnum EndGetPortsByPortID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void GetPortsByPortIDAsync(int PortID) {
            this.GetPortsByPortIDAsync(PortID, null);
        }
        
        /// <summary>
        /// Event-based port ID lookup; results arrive through GetPortsByPortIDCompleted.
        /// </summary>
        public void GetPortsByPortIDAsync(int PortID, object userState) {
            // One-time creation of the completion delegate.
            if ((this.GetPortsByPortIDOperationCompleted == null)) {
                this.GetPortsByPortIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortsByPortIDOperationCompleted);
            }
            // PortID is boxed again here, as in the synchronous call.
            this.InvokeAsync("GetPortsByPortID", new object[] {
                        PortID}, this.GetPortsByPortIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPortsByPortIDCompleted only when a handler is attached.
        /// </summary>
        private void OnGetPortsByPortIDOperationCompleted(object arg) {
            if ((this.GetPortsByPortIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortsByPortIDCompleted(this, new GetPortsByPortIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the search by public number.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetPortsByMatchingPublicNumber", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPortEnum GetPortsByMatchingPublicNumber(string PublicNumber) {
            // PublicNumber is sent exactly as given; any matching rule is applied by the server,
            // not by this proxy.
            object[] results = this.Invoke("GetPortsByMatchingPublicNumber", new object[] {
                        PublicNumber});
            // The matching ports come back as one TPortEnum.
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Begin variant of the public number search.
        /// </summary>
        public System.IAsyncResult BeginGetPortsByMatchingPublicNumber(string PublicNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPortsByMatchingPublicNumber", new object[] {
                        PublicNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the matching ports or rethrows the call's error.
        /// </summary>
        public TPortEnum EndGetPortsByMatchingPublicNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void GetPortsByMatchingPublicNumberAsync(string PublicNumber) {
            this.GetPortsByMatchingPublicNumberAsync(PublicNumber, null);
        }
        
        /// <summary>
        /// Event-based public number search.
        /// </summary>
        public void GetPortsByMatchingPublicNumberAsync(string PublicNumber, object userState) {
            // Lazy creation of this operation's callback field.
            if ((this.GetPortsByMatchingPublicNumberOperationCompleted == null)) {
                this.GetPortsByMatchingPublicNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortsByMatchingPublicNumberOperationCompleted);
            }
            // Sends the request in the background with the caller's userState attached.
            this.InvokeAsync("GetPortsByMatchingPublicNumber", new object[] {
                        PublicNumber}, this.GetPortsByMatchingPublicNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the search result to GetPortsByMatchingPublicNumberCompleted subscribers.
        /// </summary>
        private void OnGetPortsByMatchingPublicNumberOperationCompleted(object arg) {
            if ((this.GetPortsByMatchingPublicNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortsByMatchingPublicNumberCompleted(this, new GetPortsByMatchingPublicNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the port selection query, which takes five arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetPortSelection", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPortSelectionEnum GetPortSelection(int PortBundleID, int CallingPartyID, int callingPartyType, string CallingNumber, string CalledParty) {
            // Invoke matches values to parameters by position, so the array order must equal the
            // declared parameter order. Swapping PortBundleID and CallingPartyID would still
            // compile but would send the IDs under the wrong elements. The lower-case
            // callingPartyType also becomes its element name as written.
            object[] results = this.Invoke("GetPortSelection", new object[] {
                        PortBundleID,
                        CallingPartyID,
                        callingPartyType,
                        CallingNumber,
                        CalledParty});
            // The reply is cast to TPortSelectionEnum, a different type from the port lists above.
            return ((TPortSelectionEnum)(results[0]));
        }
        
        /// <summary>
        /// The same five values, in the same order as the synchronous call, followed by the
        /// callback and state.
        /// </summary>
        public System.IAsyncResult BeginGetPortSelection(int PortBundleID, int CallingPartyID, int callingPartyType, string CallingNumber, string CalledParty, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPortSelection", new object[] {
                        PortBundleID,
                        CallingPartyID,
                        callingPartyType,
                        CallingNumber,
                        CalledParty}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a BeginGetPortSelection call and returns its TPortSelectionEnum.
        /// </summary>
        public TPortSelectionEnum EndGetPortSelection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPortSelectionEnum)(results[0]));
        }
        
        /// <summary>
        /// Forwards all five arguments with a null user state.
        /// </summary>
        public void GetPortSelectionAsync(int PortBundleID, int CallingPartyID, int callingPartyType, string CallingNumber, string CalledParty) {
            this.GetPortSelectionAsync(PortBundleID, CallingPartyID, callingPartyType, CallingNumber, CalledParty, null);
        }
        
        /// <summary>
        /// Event-based port selection query.
        /// </summary>
        public void GetPortSelectionAsync(int PortBundleID, int CallingPartyID, int callingPartyType, string CallingNumber, string CalledParty, object userState) {
            // The completion delegate is created once per proxy instance.
            if ((this.GetPortSelectionOperationCompleted == null)) {
                this.GetPortSelectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortSelectionOperationCompleted);
            }
            // The array order must again match the synchronous GetPortSelection signature, because
            // InvokeAsync uses that method's metadata.
            this.InvokeAsync("GetPortSelection", new object[] {
                        PortBundleID,
                        CallingPartyID,
                        callingPartyType,
                        CallingNumber,
                        CalledParty}, this.GetPortSelectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPortSelectionCompleted with the unpacked completion data.
        /// </summary>
        private void OnGetPortSelectionOperationCompleted(object arg) {
            if ((this.GetPortSelectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortSelectionCompleted(this, new GetPortSelectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the extended selection, which adds redirecting party details to the query.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetPortSelectionEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPortSelectionEnum GetPortSelectionEx(int PortBundleID, int OriginatingPartyID, int OriginatingPartyType, string OriginatingNumber, int RedirectingPartyID, string RedirectingNumber, string CalledParty) {
            // Seven values, in declared parameter order. RedirectingPartyID sits between
            // OriginatingNumber and RedirectingNumber, and moving it would misplace the values on
            // the wire.
            object[] results = this.Invoke("GetPortSelectionEx", new object[] {
                        PortBundleID,
                        OriginatingPartyID,
                        OriginatingPartyType,
                        OriginatingNumber,
                        RedirectingPartyID,
                        RedirectingNumber,
                        CalledParty});
            // Returns the same TPortSelectionEnum type as GetPortSelection.
            return ((TPortSelectionEnum)(results[0]));
        }
        
        /// <summary>
        /// The Begin variant repeats the seven-value array, which must stay in step with the
        /// synchronous signature.
        /// </summary>
        public System.IAsyncResult BeginGetPortSelectionEx(int PortBundleID, int OriginatingPartyID, int OriginatingPartyType, string OriginatingNumber, int RedirectingPartyID, string RedirectingNumber, string CalledParty, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPortSelectionEx", new object[] {
                        PortBundleID,
                        OriginatingPartyID,
                        OriginatingPartyType,
                        OriginatingNumber,
                        RedirectingPartyID,
                        RedirectingNumber,
                        CalledParty}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the extended selection result.
        /// </summary>
        public TPortSelectionEnum EndGetPortSelectionEx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPortSelectionEnum)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null user state.
        /// </summary>
        public void GetPortSelectionExAsync(int PortBundleID, int OriginatingPartyID, int OriginatingPartyType, string OriginatingNumber, int RedirectingPartyID, string RedirectingNumber, string CalledParty) {
            this.GetPortSelectionExAsync(PortBundleID, OriginatingPartyID, OriginatingPartyType, OriginatingNumber, RedirectingPartyID, RedirectingNumber, CalledParty, null);
        }
        
        /// <summary>
        /// Event-based extended selection.
        /// </summary>
        public void GetPortSelectionExAsync(int PortBundleID, int OriginatingPartyID, int OriginatingPartyType, string OriginatingNumber, int RedirectingPartyID, string RedirectingNumber, string CalledParty, object userState) {
            // Creates the callback on first use only.
            if ((this.GetPortSelectionExOperationCompleted == null)) {
                this.GetPortSelectionExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortSelectionExOperationCompleted);
            }
            // The same seven-value order as in the synchronous call, because the argument array is
            // bound to that method's parameters.
            this.InvokeAsync("GetPortSelectionEx", new object[] {
                        PortBundleID,
                        OriginatingPartyID,
                        OriginatingPartyType,
                        OriginatingNumber,
                        RedirectingPartyID,
                        RedirectingNumber,
                        CalledParty}, this.GetPortSelectionExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to GetPortSelectionExCompleted subscribers.
        /// </summary>
        private void OnGetPortSelectionExOperationCompleted(object arg) {
            if ((this.GetPortSelectionExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortSelectionExCompleted(this, new GetPortSelectionExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the trunk number check, which returns a bool plus an out flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/IsPublicNumberConfiguredOnTrunk", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsPublicNumberConfiguredOnTrunk(string PublicNumber, out bool Ambiguous) {
            // Out parameters are not sent, so the request carries only PublicNumber.
            object[] results = this.Invoke("IsPublicNumberConfiguredOnTrunk", new object[] {
                        PublicNumber});
            // Out values follow the return value in the reply array, so slot 1 holds Ambiguous. It
            // is assigned before the return so the out parameter is set on every normal exit.
            Ambiguous = ((bool)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The Begin variant has no out parameter; Ambiguous is only recovered by the End call.
        /// </summary>
        public System.IAsyncResult BeginIsPublicNumberConfiguredOnTrunk(string PublicNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsPublicNumberConfiguredOnTrunk", new object[] {
                        PublicNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Pulls the same two slots as the synchronous call: slot 0 for the result and slot 1 for
        /// Ambiguous.
        /// </summary>
        public bool EndIsPublicNumberConfiguredOnTrunk(System.IAsyncResult asyncResult, out bool Ambiguous) {
            object[] results = this.EndInvoke(asyncResult);
            Ambiguous = ((bool)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the check with a null user state.
        /// </summary>
        public void IsPublicNumberConfiguredOnTrunkAsync(string PublicNumber) {
            this.IsPublicNumberConfiguredOnTrunkAsync(PublicNumber, null);
        }
        
        /// <summary>
        /// In the event-based form, both values stay in the Results array passed to the event args.
        /// </summary>
        public void IsPublicNumberConfiguredOnTrunkAsync(string PublicNumber, object userState) {
            // One-time creation of the completion delegate.
            if ((this.IsPublicNumberConfiguredOnTrunkOperationCompleted == null)) {
                this.IsPublicNumberConfiguredOnTrunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsPublicNumberConfiguredOnTrunkOperationCompleted);
            }
            // Only PublicNumber goes in the request array; the out flag returns in the reply.
            this.InvokeAsync("IsPublicNumberConfiguredOnTrunk", new object[] {
                        PublicNumber}, this.IsPublicNumberConfiguredOnTrunkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the full Results array, including the Ambiguous slot, to
        /// IsPublicNumberConfiguredOnTrunkCompletedEventArgs.
        /// </summary>
        private void OnIsPublicNumberConfiguredOnTrunkOperationCompleted(object arg) {
            if ((this.IsPublicNumberConfiguredOnTrunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsPublicNumberConfiguredOnTrunkCompleted(this, new IsPublicNumberConfiguredOnTrunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for storing a user's login time.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetUserLoginTimeUTC", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetUserLoginTimeUTC(int UserID, System.DateTime LoginTimeUTC) {
            // LoginTimeUTC is sent as given, with no conversion to UTC here. How the serializer
            // writes it depends on the value's DateTimeKind, so the caller must supply a UTC
            // value.
            object[] results = this.Invoke("SetUserLoginTimeUTC", new object[] {
                        UserID,
                        LoginTimeUTC});
            // The bool in slot 0 is the server's reply; this proxy attaches no meaning to it.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking variant of the login time update.
        /// </summary>
        public System.IAsyncResult BeginSetUserLoginTimeUTC(int UserID, System.DateTime LoginTimeUTC, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetUserLoginTimeUTC", new object[] {
                        UserID,
                        LoginTimeUTC}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the server's bool for a BeginSetUserLoginTimeUTC call.
        /// </summary>
        public bool EndSetUserLoginTimeUTC(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void SetUserLoginTimeUTCAsync(int UserID, System.DateTime LoginTimeUTC) {
            this.SetUserLoginTimeUTCAsync(UserID, LoginTimeUTC, null);
        }
        
        /// <summary>
        /// Event-based login time update.
        /// </summary>
        public void SetUserLoginTimeUTCAsync(int UserID, System.DateTime LoginTimeUTC, object userState) {
            // Lazy creation of the callback field.
            if ((this.SetUserLoginTimeUTCOperationCompleted == null)) {
                this.SetUserLoginTimeUTCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserLoginTimeUTCOperationCompleted);
            }
            // Sends UserID and LoginTimeUTC in the same order as the synchronous call.
            this.InvokeAsync("SetUserLoginTimeUTC", new object[] {
                        UserID,
                        LoginTimeUTC}, this.SetUserLoginTimeUTCOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetUserLoginTimeUTCCompleted with the completion data.
        /// </summary>
        private void OnSetUserLoginTimeUTCOperationCompleted(object arg) {
            if ((this.SetUserLoginTimeUTCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserLoginTimeUTCCompleted(this, new SetUserLoginTimeUTCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for reading back a user's login time.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserLoginTimeUTC", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetUserLoginTimeUTC(int UserID) {
            // UserID is the only argument; the request wrapper is named after the operation.
            object[] results = this.Invoke("GetUserLoginTimeUTC", new object[] {
                        UserID});
            // The DateTime is returned as deserialized, with no adjustment here, so callers should
            // check its Kind before comparing it with local times.
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Begin variant of the login time query.
        /// </summary>
        public System.IAsyncResult BeginGetUserLoginTimeUTC(int UserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserLoginTimeUTC", new object[] {
                        UserID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DateTime from a Begin call or rethrows its error.
        /// </summary>
        public System.DateTime EndGetUserLoginTimeUTC(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Starts the query with a null user state.
        /// </summary>
        public void GetUserLoginTimeUTCAsync(int UserID) {
            this.GetUserLoginTimeUTCAsync(UserID, null);
        }
        
        /// <summary>
        /// Event-based login time query.
        /// </summary>
        public void GetUserLoginTimeUTCAsync(int UserID, object userState) {
            // Creates the completion delegate only once.
            if ((this.GetUserLoginTimeUTCOperationCompleted == null)) {
                this.GetUserLoginTimeUTCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserLoginTimeUTCOperationCompleted);
            }
            // Runs the request in the background.
            this.InvokeAsync("GetUserLoginTimeUTC", new object[] {
                        UserID}, this.GetUserLoginTimeUTCOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the login time to GetUserLoginTimeUTCCompleted subscribers.
        /// </summary>
        private void OnGetUserLoginTimeUTCOperationCompleted(object arg) {
            if ((this.GetUserLoginTimeUTCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserLoginTimeUTCCompleted(this, new GetUserLoginTimeUTCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation name starts with a lower-case letter. The SOAPAction, the Invoke string
        /// and the derived member names such as BegingetAllUserNTAccounts all keep that spelling,
        /// and they must stay in agreement.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getAllUserNTAccounts", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserNTAccountEnum getAllUserNTAccounts() {
            // There are no arguments, so the request is an empty wrapper element.
            object[] results = this.Invoke("getAllUserNTAccounts", new object[0]);
            // The reply is cast to TUserNTAccountEnum.
            return ((TUserNTAccountEnum)(results[0]));
        }
        
        /// <summary>
        /// Begin variant; its name keeps the lower-case operation name.
        /// </summary>
        public System.IAsyncResult BegingetAllUserNTAccounts(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllUserNTAccounts", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// End variant returning TUserNTAccountEnum.
        /// </summary>
        public TUserNTAccountEnum EndgetAllUserNTAccounts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserNTAccountEnum)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null user state.
        /// </summary>
        public void getAllUserNTAccountsAsync() {
            this.getAllUserNTAccountsAsync(null);
        }
        
        /// <summary>
        /// Event-based account listing.
        /// </summary>
        public void getAllUserNTAccountsAsync(object userState) {
            // One-time creation of the completion delegate.
            if ((this.getAllUserNTAccountsOperationCompleted == null)) {
                this.getAllUserNTAccountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserNTAccountsOperationCompleted);
            }
            // Posts completion to OngetAllUserNTAccountsOperationCompleted.
            this.InvokeAsync("getAllUserNTAccounts", new object[0], this.getAllUserNTAccountsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllUserNTAccountsCompleted when a subscriber exists.
        /// </summary>
        private void OngetAllUserNTAccountsOperationCompleted(object arg) {
            if ((this.getAllUserNTAccountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserNTAccountsCompleted(this, new getAllUserNTAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for reading the LCR rates, an operation with no arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetLcrRates", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TLcrRateEnum GetLcrRates() {
            // An empty argument array gives an empty request wrapper; slot 0 of the reply holds
            // the rates.
            object[] results = this.Invoke("GetLcrRates", new object[0]);
            // The reply is cast to TLcrRateEnum.
            return ((TLcrRateEnum)(results[0]));
        }
        
        /// <summary>
        /// Begin variant of the rate query.
        /// </summary>
        public System.IAsyncResult BeginGetLcrRates(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLcrRates", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the TLcrRateEnum from a BeginGetLcrRates call.
        /// </summary>
        public TLcrRateEnum EndGetLcrRates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TLcrRateEnum)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload with a null user state.
        /// </summary>
        public void GetLcrRatesAsync() {
            this.GetLcrRatesAsync(null);
        }
        
        /// <summary>
        /// Event-based rate query.
        /// </summary>
        public void GetLcrRatesAsync(object userState) {
            // Builds the callback from OnGetLcrRatesOperationCompleted the first time only.
            if ((this.GetLcrRatesOperationCompleted == null)) {
                this.GetLcrRatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLcrRatesOperationCompleted);
            }
            // Returns at once; the reply is handed to the stored callback on the captured
            // synchronization context.
            this.InvokeAsync("GetLcrRates", new object[0], this.GetLcrRatesOperationCompleted, userState);
        }
    }
}
