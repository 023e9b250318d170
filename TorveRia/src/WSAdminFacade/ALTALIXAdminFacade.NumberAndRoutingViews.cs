/*
 * Calls a SOAP administration service from the client side for number ranges, number mappings,
 * public numbers that depend on ports or ranges, routing tables, a test e-mail, hold music volume
 * and a path check. Each operation is offered in up to three calling styles: a blocking method
 * over Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and an event-based Async method
 * that ends in a private handler raising a Completed event. Arguments travel as an object array in
 * parameter order, and the reply comes back as an object array whose slot 0 is the return value
 * and slot 1 any out value. The state shared between calls is one lazily built completion delegate
 * per operation, the handlers callers attach to the Completed events, and the header member named
 * in the attributes, which is read from this instance for each attributed request.
 */
namespace TorveRia.WSAdminFacade {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.CodeDom.Compiler;
    using System.ComponentModel;


    public partial class ALTALIXAdminFacade : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public System.IAsyncResult BeginGetSignalRelationView(int UserID, int GroupID, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke sends the request without waiting and returns a handle at once. The name
            // string must match an operation method of this class, because the protocol takes the
            // SOAP action, namespaces and header binding from that method's attributes. UserID and
            // GroupID must stay in this order to line up with its parameters.
            return this.BeginInvoke("GetSignalRelationView", new object[] {
                        UserID,
                        GroupID}, callback, asyncState);
        }

        /// <remarks/>
        public TSignalRelationViewEnum EndGetSignalRelationView(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the reply has not arrived yet, and it rethrows here any fault or
            // transport error from the call. It must be given the handle returned by
            // BeginGetSignalRelationView, since the slot layout read below belongs to that
            // operation.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 of the reply carries the return value, cast back to the view type; a null
            // reference passes through this cast unchanged.
            return ((TSignalRelationViewEnum)(results[0]));
        }

        /// <remarks/>
        public void GetSignalRelationViewAsync(int UserID, int GroupID) {
            // Forwards with a null userState, so the Completed event args carry no token, and
            // concurrent calls made through this overload cannot be told apart by their state.
            this.GetSignalRelationViewAsync(UserID, GroupID, null);
        }

        /// <remarks/>
        public void GetSignalRelationViewAsync(int UserID, int GroupID, object userState) {
            // The completion delegate is created on the first Async call and stored in a field, so
            // every later call of this operation reuses the same delegate.
            if ((this.GetSignalRelationViewOperationCompleted == null)) {
                this.GetSignalRelationViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignalRelationViewOperationCompleted);
            }
            // InvokeAsync returns at once. On completion the protocol calls the stored delegate
            // through the synchronization context captured when the call began, so a UI thread
            // that starts the call also receives the event.
            this.InvokeAsync("GetSignalRelationView", new object[] {
                        UserID,
                        GroupID}, this.GetSignalRelationViewOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the untyped completion data of one finished GetSignalRelationViewAsync call into
        /// the typed event args.
        /// </summary>
        private void OnGetSignalRelationViewOperationCompleted(object arg) {
            // Without a subscribed handler the reply, including any error, is dropped without
            // notice, so handlers must be attached before the call finishes.
            if ((this.GetSignalRelationViewCompleted != null)) {
                // InvokeAsync passes its completion data as InvokeCompletedEventArgs, which is why
                // the plain object can be cast here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is the sender. Results, Error, Cancelled and UserState are
                // handed over unchanged, and UserState is the value that was given to the Async
                // overload.
                this.GetSignalRelationViewCompleted(this, new GetSignalRelationViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPortNumberRangesAdminView1", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TNumberRangeAdminViewEnum GetPortNumberRangesAdminView1(int PortID) {
            // Blocks for the full HTTP round trip, and the value of the member named in
            // SoapHeaderAttribute goes out as a SOAP header. A fault or network failure is thrown
            // from Invoke, so results is only read after a reply.
            object[] results = this.Invoke("GetPortNumberRangesAdminView1", new object[] {
                        PortID});
            // Slot 0 is the returned number-range view. GetAbandonedPublicNumbersByNumberRangeList
            // takes an argument of this same type, so a view fetched here can be passed straight
            // on.
            return ((TNumberRangeAdminViewEnum)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetPortNumberRangesAdminView1(int PortID, System.AsyncCallback callback, object asyncState) {
            // Finds the SOAP metadata of GetPortNumberRangesAdminView1 through this name string,
            // so the string and that method must be renamed together.
            return this.BeginInvoke("GetPortNumberRangesAdminView1", new object[] {
                        PortID}, callback, asyncState);
        }

        /// <remarks/>
        public TNumberRangeAdminViewEnum EndGetPortNumberRangesAdminView1(System.IAsyncResult asyncResult) {
            // Any failure of the call is thrown at this point rather than in the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same slot and cast as the blocking variant, so both styles yield the same
            // result for the same reply.
            return ((TNumberRangeAdminViewEnum)(results[0]));
        }

        /// <remarks/>
        public void GetPortNumberRangesAdminView1Async(int PortID) {
            // Passes null as userState, so the event args for this call carry no state.
            this.GetPortNumberRangesAdminView1Async(PortID, null);
        }

        /// <remarks/>
        public void GetPortNumberRangesAdminView1Async(int PortID, object userState) {
            // Lazy creation keeps one delegate per operation for the life of the proxy. The
            // delegate points at the handler method, not at the event, so it does not change when
            // subscribers are added or removed.
            if ((this.GetPortNumberRangesAdminView1OperationCompleted == null)) {
                this.GetPortNumberRangesAdminView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortNumberRangesAdminView1OperationCompleted);
            }
            // PortID is boxed into a one-element array. The userState comes back untouched in the
            // event args, so a caller can match each reply to its request.
            this.InvokeAsync("GetPortNumberRangesAdminView1", new object[] {
                        PortID}, this.GetPortNumberRangesAdminView1OperationCompleted, userState);
        }

        /// <summary>
        /// Runs after a finished GetPortNumberRangesAdminView1Async call, on the context captured
        /// when that call started.
        /// </summary>
        private void OnGetPortNumberRangesAdminView1OperationCompleted(object arg) {
            // Checking for null before raising avoids a NullReferenceException when nobody has
            // subscribed; in that case the result is discarded.
            if ((this.GetPortNumberRangesAdminView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Error and Cancelled flags are forwarded with the raw Results, so a handler
                // must check them before it relies on the result.
                this.GetPortNumberRangesAdminView1Completed(this, new GetPortNumberRangesAdminView1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetNumberMappingsAdminView1", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TNumberMappingAdminViewEnum GetNumberMappingsAdminView1() {
            // The operation has no parameters, so an empty array is sent and the request element
            // goes out with no children.
            object[] results = this.Invoke("GetNumberMappingsAdminView1", new object[0]);
            // Slot 0 is the mapping view, and it is the only value in the reply.
            return ((TNumberMappingAdminViewEnum)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetNumberMappingsAdminView1(System.AsyncCallback callback, object asyncState) {
            // Also sends an empty argument array. If callback is not null it is invoked when the
            // call completes, and asyncState is exposed as AsyncState on the returned handle.
            return this.BeginInvoke("GetNumberMappingsAdminView1", new object[0], callback, asyncState);
        }

        /// <remarks/>
        public TNumberMappingAdminViewEnum EndGetNumberMappingsAdminView1(System.IAsyncResult asyncResult) {
            // Must be called exactly with the handle from BeginGetNumberMappingsAdminView1; a
            // failed call throws here.
            object[] results = this.EndInvoke(asyncResult);
            return ((TNumberMappingAdminViewEnum)(results[0]));
        }

        /// <remarks/>
        public void GetNumberMappingsAdminView1Async() {
            // Passes null as userState, so the handler receives no state to tell this call apart
            // from others.
            this.GetNumberMappingsAdminView1Async(null);
        }

        /// <remarks/>
        public void GetNumberMappingsAdminView1Async(object userState) {
            // First use builds the delegate; later calls skip this branch and reuse it.
            if ((this.GetNumberMappingsAdminView1OperationCompleted == null)) {
                this.GetNumberMappingsAdminView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberMappingsAdminView1OperationCompleted);
            }
            // Uses the same empty argument array as the blocking call, so there is no argument
            // order to keep in step.
            this.InvokeAsync("GetNumberMappingsAdminView1", new object[0], this.GetNumberMappingsAdminView1OperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetNumberMappingsAdminView1Completed once for each finished async call, provided
        /// a handler is attached.
        /// </summary>
        private void OnGetNumberMappingsAdminView1OperationCompleted(object arg) {
            if ((this.GetNumberMappingsAdminView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed on is this proxy, so one handler can serve several proxy
                // instances.
                this.GetNumberMappingsAdminView1Completed(this, new GetNumberMappingsAdminView1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetDependantPublicNumbersByPort", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDependantPublicNumbersByPort(int PortID) {
            // PortID is the only argument; the reply holds a string array in slot 0.
            object[] results = this.Invoke("GetDependantPublicNumbersByPort", new object[] {
                        PortID});
            // The cast returns the array object that was deserialized from the reply; a null
            // reference passes through unchanged, so callers should allow for null as well as for
            // an empty array.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDependantPublicNumbersByPort(int PortID, System.AsyncCallback callback, object asyncState) {
            // Sends the same single PortID as the blocking variant, in the same position.
            return this.BeginInvoke("GetDependantPublicNumbersByPort", new object[] {
                        PortID}, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDependantPublicNumbersByPort(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Reads slot 0 exactly as the blocking method does.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public void GetDependantPublicNumbersByPortAsync(int PortID) {
            // Passes null as userState to the full overload below.
            this.GetDependantPublicNumbersByPortAsync(PortID, null);
        }

        /// <remarks/>
        public void GetDependantPublicNumbersByPortAsync(int PortID, object userState) {
            // Built once and then shared by every later GetDependantPublicNumbersByPortAsync call
            // on this proxy.
            if ((this.GetDependantPublicNumbersByPortOperationCompleted == null)) {
                this.GetDependantPublicNumbersByPortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDependantPublicNumbersByPortOperationCompleted);
            }
            // The userState travels alongside the request and comes back in the event args, not
            // inside the SOAP message.
            this.InvokeAsync("GetDependantPublicNumbersByPort", new object[] {
                        PortID}, this.GetDependantPublicNumbersByPortOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the raw completion data into GetDependantPublicNumbersByPortCompletedEventArgs
        /// for subscribers.
        /// </summary>
        private void OnGetDependantPublicNumbersByPortOperationCompleted(object arg) {
            // A missing subscriber means the string array and any error are dropped.
            if ((this.GetDependantPublicNumbersByPortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDependantPublicNumbersByPortCompleted(this, new GetDependantPublicNumbersByPortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetDirectlyDependantPublicNumbersByPortRange", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDirectlyDependantPublicNumbersByPortRange(int PortNumberRangeID) {
            // Takes the ID of one port range rather than a port; this, its Begin form and its
            // Async forms all send only that integer.
            object[] results = this.Invoke("GetDirectlyDependantPublicNumbersByPortRange", new object[] {
                        PortNumberRangeID});
            // Slot 0 is cast to a string array, the same shape as the per-port query.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDirectlyDependantPublicNumbersByPortRange(int PortNumberRangeID, System.AsyncCallback callback, object asyncState) {
            // The range ID is the single element, matching the blocking method's one parameter.
            return this.BeginInvoke("GetDirectlyDependantPublicNumbersByPortRange", new object[] {
                        PortNumberRangeID}, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDirectlyDependantPublicNumbersByPortRange(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // An exception from the call surfaces in EndInvoke, before this cast runs.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public void GetDirectlyDependantPublicNumbersByPortRangeAsync(int PortNumberRangeID) {
            // Passes null as userState, so the handler receives no state for this call.
            this.GetDirectlyDependantPublicNumbersByPortRangeAsync(PortNumberRangeID, null);
        }

        /// <remarks/>
        public void GetDirectlyDependantPublicNumbersByPortRangeAsync(int PortNumberRangeID, object userState) {
            // The delegate is created on the first Async call of this operation and reused
            // afterwards.
            if ((this.GetDirectlyDependantPublicNumbersByPortRangeOperationCompleted == null)) {
                this.GetDirectlyDependantPublicNumbersByPortRangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectlyDependantPublicNumbersByPortRangeOperationCompleted);
            }
            this.InvokeAsync("GetDirectlyDependantPublicNumbersByPortRange", new object[] {
                        PortNumberRangeID}, this.GetDirectlyDependantPublicNumbersByPortRangeOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers the result of GetDirectlyDependantPublicNumbersByPortRangeAsync to handlers of
        /// the matching Completed event.
        /// </summary>
        private void OnGetDirectlyDependantPublicNumbersByPortRangeOperationCompleted(object arg) {
            if ((this.GetDirectlyDependantPublicNumbersByPortRangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState without inspecting them.
                this.GetDirectlyDependantPublicNumbersByPortRangeCompleted(this, new GetDirectlyDependantPublicNumbersByPortRangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetDependantPublicNumbersByPortRange", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDependantPublicNumbersByPortRange(int PortNumberRangeType, string CountryCode, string AreaCode, string HeadNumber, string TailNumberStart, string TailNumberEnd, string Realm) {
            // The seven values sit in the array in the order of the method's parameters, index 0
            // for PortNumberRangeType through index 6 for Realm, and each is written under the
            // name of the parameter at its position. For example, TailNumberStart "100" and
            // TailNumberEnd "199" go out as the strings at index 4 and 5, and no check is made
            // here that the start precedes the end or that any string is non-null.
            object[] results = this.Invoke("GetDependantPublicNumbersByPortRange", new object[] {
                        PortNumberRangeType,
                        CountryCode,
                        AreaCode,
                        HeadNumber,
                        TailNumberStart,
                        TailNumberEnd,
                        Realm});
            // Slot 0 holds the string array; this query describes the range by its fields rather
            // than by an ID.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDependantPublicNumbersByPortRange(int PortNumberRangeType, string CountryCode, string AreaCode, string HeadNumber, string TailNumberStart, string TailNumberEnd, string Realm, System.AsyncCallback callback, object asyncState) {
            // Must keep the same seven-value order as the blocking method, since it uses that
            // method's parameter metadata through the name string.
            return this.BeginInvoke("GetDependantPublicNumbersByPortRange", new object[] {
                        PortNumberRangeType,
                        CountryCode,
                        AreaCode,
                        HeadNumber,
                        TailNumberStart,
                        TailNumberEnd,
                        Realm}, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDependantPublicNumbersByPortRange(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking variant; a fault was already thrown by EndInvoke.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public void GetDependantPublicNumbersByPortRangeAsync(int PortNumberRangeType, string CountryCode, string AreaCode, string HeadNumber, string TailNumberStart, string TailNumberEnd, string Realm) {
            // Forwards all seven values unchanged and adds a null userState.
            this.GetDependantPublicNumbersByPortRangeAsync(PortNumberRangeType, CountryCode, AreaCode, HeadNumber, TailNumberStart, TailNumberEnd, Realm, null);
        }

        /// <remarks/>
        public void GetDependantPublicNumbersByPortRangeAsync(int PortNumberRangeType, string CountryCode, string AreaCode, string HeadNumber, string TailNumberStart, string TailNumberEnd, string Realm, object userState) {
            // Lazy creation of the shared completion delegate for this operation.
            if ((this.GetDependantPublicNumbersByPortRangeOperationCompleted == null)) {
                this.GetDependantPublicNumbersByPortRangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDependantPublicNumbersByPortRangeOperationCompleted);
            }
            // The array built here must match the order of the blocking method's seven parameters,
            // exactly as in the other two variants.
            this.InvokeAsync("GetDependantPublicNumbersByPortRange", new object[] {
                        PortNumberRangeType,
                        CountryCode,
                        AreaCode,
                        HeadNumber,
                        TailNumberStart,
                        TailNumberEnd,
                        Realm}, this.GetDependantPublicNumbersByPortRangeOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once per finished GetDependantPublicNumbersByPortRangeAsync call.
        /// </summary>
        private void OnGetDependantPublicNumbersByPortRangeOperationCompleted(object arg) {
            // No handler means no notification, even when the call failed.
            if ((this.GetDependantPublicNumbersByPortRangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDependantPublicNumbersByPortRangeCompleted(this, new GetDependantPublicNumbersByPortRangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAbandonedPublicNumbersByNumberRangeList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] GetAbandonedPublicNumbersByNumberRangeList(TNumberRangeAdminViewEnum NumberRanges) {
            // NumberRanges is serialized whole as the single argument, so the entire view object
            // travels in the request body.
            object[] results = this.Invoke("GetAbandonedPublicNumbersByNumberRangeList", new object[] {
                        NumberRanges});
            // The reply is an int array, unlike the string arrays of the dependant-number queries
            // above.
            return ((int[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetAbandonedPublicNumbersByNumberRangeList(TNumberRangeAdminViewEnum NumberRanges, System.AsyncCallback callback, object asyncState) {
            // The view object is placed in the array as is; it is serialized when the request is
            // written.
            return this.BeginInvoke("GetAbandonedPublicNumbersByNumberRangeList", new object[] {
                        NumberRanges}, callback, asyncState);
        }

        /// <remarks/>
        public int[] EndGetAbandonedPublicNumbersByNumberRangeList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Reads slot 0 as an int array, just as the blocking variant does.
            return ((int[])(results[0]));
        }

        /// <remarks/>
        public void GetAbandonedPublicNumbersByNumberRangeListAsync(TNumberRangeAdminViewEnum NumberRanges) {
            // Passes null as userState, so the event args for this call carry no state.
            this.GetAbandonedPublicNumbersByNumberRangeListAsync(NumberRanges, null);
        }

        /// <remarks/>
        public void GetAbandonedPublicNumbersByNumberRangeListAsync(TNumberRangeAdminViewEnum NumberRanges, object userState) {
            // One delegate is built per operation on first use and reused for every later call.
            if ((this.GetAbandonedPublicNumbersByNumberRangeListOperationCompleted == null)) {
                this.GetAbandonedPublicNumbersByNumberRangeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAbandonedPublicNumbersByNumberRangeListOperationCompleted);
            }
            // Sends the view as the only argument, with userState kept for the completion event.
            this.InvokeAsync("GetAbandonedPublicNumbersByNumberRangeList", new object[] {
                        NumberRanges}, this.GetAbandonedPublicNumbersByNumberRangeListOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the finished call's data in
        /// GetAbandonedPublicNumbersByNumberRangeListCompletedEventArgs.
        /// </summary>
        private void OnGetAbandonedPublicNumbersByNumberRangeListOperationCompleted(object arg) {
            if ((this.GetAbandonedPublicNumbersByNumberRangeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the Results array together with the error and cancellation
                // flags.
                this.GetAbandonedPublicNumbersByNumberRangeListCompleted(this, new GetAbandonedPublicNumbersByNumberRangeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetRoutingTableAdminView1", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TRoutingTableAdminView1Enum GetRoutingTableAdminView1() {
            // Parameterless; the reply carries only the first routing view in slot 0.
            object[] results = this.Invoke("GetRoutingTableAdminView1", new object[0]);
            // The routing view comes back as TRoutingTableAdminView1Enum, the same type that
            // GetRoutingTableAdminView2 returns.
            return ((TRoutingTableAdminView1Enum)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetRoutingTableAdminView1(System.AsyncCallback callback, object asyncState) {
            // Sends an empty argument array; the handle is later passed to
            // EndGetRoutingTableAdminView1.
            return this.BeginInvoke("GetRoutingTableAdminView1", new object[0], callback, asyncState);
        }

        /// <remarks/>
        public TRoutingTableAdminView1Enum EndGetRoutingTableAdminView1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TRoutingTableAdminView1Enum)(results[0]));
        }

        /// <remarks/>
        public void GetRoutingTableAdminView1Async() {
            // Passes null as userState, so this call carries no state for the handler.
            this.GetRoutingTableAdminView1Async(null);
        }

        /// <remarks/>
        public void GetRoutingTableAdminView1Async(object userState) {
            // The completion delegate is built on the first call and reused afterwards.
            if ((this.GetRoutingTableAdminView1OperationCompleted == null)) {
                this.GetRoutingTableAdminView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoutingTableAdminView1OperationCompleted);
            }
            this.InvokeAsync("GetRoutingTableAdminView1", new object[0], this.GetRoutingTableAdminView1OperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetRoutingTableAdminView1Completed if anyone has subscribed.
        /// </summary>
        private void OnGetRoutingTableAdminView1OperationCompleted(object arg) {
            if ((this.GetRoutingTableAdminView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRoutingTableAdminView1Completed(this, new GetRoutingTableAdminView1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetRoutingTableAdminView2", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TRoutingTableAdminView1Enum GetRoutingTableAdminView2(out TAutomaticRoutingTableAdminViewEnum tAutomaticRoutingTableEnum) {
            // Sends the same empty request as View1, but the reply carries two values: slot 0 is
            // the routing view that is returned and slot 1 is the automatic routing view given
            // back through the out parameter.
            object[] results = this.Invoke("GetRoutingTableAdminView2", new object[0]);
            // Assigns the out value before the return value is read. If Invoke throws, the out
            // parameter is never assigned and the caller sees only the exception.
            tAutomaticRoutingTableEnum = ((TAutomaticRoutingTableAdminViewEnum)(results[1]));
            return ((TRoutingTableAdminView1Enum)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetRoutingTableAdminView2(System.AsyncCallback callback, object asyncState) {
            // The Begin method has no out parameter; the second value only becomes available
            // through EndGetRoutingTableAdminView2.
            return this.BeginInvoke("GetRoutingTableAdminView2", new object[0], callback, asyncState);
        }

        /// <remarks/>
        public TRoutingTableAdminView1Enum EndGetRoutingTableAdminView2(System.IAsyncResult asyncResult, out TAutomaticRoutingTableAdminViewEnum tAutomaticRoutingTableEnum) {
            object[] results = this.EndInvoke(asyncResult);
            // Slot 1 is read for the out value just as in the blocking method, so both variants
            // hand back the same pair.
            tAutomaticRoutingTableEnum = ((TAutomaticRoutingTableAdminViewEnum)(results[1]));
            return ((TRoutingTableAdminView1Enum)(results[0]));
        }

        /// <remarks/>
        public void GetRoutingTableAdminView2Async() {
            // Passes null as userState, so the event args for this call carry no state.
            this.GetRoutingTableAdminView2Async(null);
        }

        /// <remarks/>
        public void GetRoutingTableAdminView2Async(object userState) {
            // Lazily creates the delegate that routes completion to the handler below.
            if ((this.GetRoutingTableAdminView2OperationCompleted == null)) {
                this.GetRoutingTableAdminView2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoutingTableAdminView2OperationCompleted);
            }
            this.InvokeAsync("GetRoutingTableAdminView2", new object[0], this.GetRoutingTableAdminView2OperationCompleted, userState);
        }

        /// <summary>
        /// The typed args receive the whole Results array, so both slot 0 and slot 1 are in it for
        /// subscribers.
        /// </summary>
        private void OnGetRoutingTableAdminView2OperationCompleted(object arg) {
            if ((this.GetRoutingTableAdminView2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRoutingTableAdminView2Completed(this, new GetRoutingTableAdminView2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SendTestEMail", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendTestEMail(string MailServer, string TestMailSenderAndRecipient, string Username, string Password, int iServerSmtpPort, bool bUseSecureConnection) {
            // The six values go out in parameter order, with the strings unchanged and the port
            // and flag boxed; for example, port 587 with bUseSecureConnection true lands at index
            // 4 and 5.
            object[] results = this.Invoke("SendTestEMail", new object[] {
                        MailServer,
                        TestMailSenderAndRecipient,
                        Username,
                        Password,
                        iServerSmtpPort,
                        bUseSecureConnection});
            // Slot 0 is unboxed to int, and the meaning of the number is set by the service. If
            // slot 0 were null, this unboxing cast would throw.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSendTestEMail(string MailServer, string TestMailSenderAndRecipient, string Username, string Password, int iServerSmtpPort, bool bUseSecureConnection, System.AsyncCallback callback, object asyncState) {
            // Must keep the same six-value order as SendTestEMail, whose parameter metadata it
            // shares through the name string.
            return this.BeginInvoke("SendTestEMail", new object[] {
                        MailServer,
                        TestMailSenderAndRecipient,
                        Username,
                        Password,
                        iServerSmtpPort,
                        bUseSecureConnection}, callback, asyncState);
        }

        /// <remarks/>
        public int EndSendTestEMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The int result is read only after EndInvoke has confirmed that the call did not
            // fail.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void SendTestEMailAsync(string MailServer, string TestMailSenderAndRecipient, string Username, string Password, int iServerSmtpPort, bool bUseSecureConnection) {
            // Forwards all six arguments and adds a null userState.
            this.SendTestEMailAsync(MailServer, TestMailSenderAndRecipient, Username, Password, iServerSmtpPort, bUseSecureConnection, null);
        }

        /// <remarks/>
        public void SendTestEMailAsync(string MailServer, string TestMailSenderAndRecipient, string Username, string Password, int iServerSmtpPort, bool bUseSecureConnection, object userState) {
            // One completion delegate is created on first use and shared by every later
            // SendTestEMailAsync call.
            if ((this.SendTestEMailOperationCompleted == null)) {
                this.SendTestEMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendTestEMailOperationCompleted);
            }
            // Same six values in the same order; userState stays on the client and is returned in
            // the event args.
            this.InvokeAsync("SendTestEMail", new object[] {
                        MailServer,
                        TestMailSenderAndRecipient,
                        Username,
                        Password,
                        iServerSmtpPort,
                        bUseSecureConnection}, this.SendTestEMailOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers a finished SendTestEMailAsync call to the SendTestEMailCompleted handlers.
        /// </summary>
        private void OnSendTestEMailOperationCompleted(object arg) {
            // With no handler attached, even a failed call passes without notice.
            if ((this.SendTestEMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendTestEMailCompleted(this, new SendTestEMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetHoldMusicVolume", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetHoldMusicVolume(out int iVolume) {
            // No arguments are sent; the reply has two int slots.
            object[] results = this.Invoke("GetHoldMusicVolume", new object[0]);
            // Worked example: a reply read as {0, 75} sets iVolume to 75 and returns 0.
            iVolume = ((int)(results[1]));
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetHoldMusicVolume(System.AsyncCallback callback, object asyncState) {
            // Begin takes no out parameter; the volume is read in EndGetHoldMusicVolume.
            return this.BeginInvoke("GetHoldMusicVolume", new object[0], callback, asyncState);
        }

        /// <remarks/>
        public int EndGetHoldMusicVolume(System.IAsyncResult asyncResult, out int iVolume) {
            object[] results = this.EndInvoke(asyncResult);
            // Slot 1 supplies the volume and slot 0 the return value, in the same way as the
            // blocking call.
            iVolume = ((int)(results[1]));
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void GetHoldMusicVolumeAsync() {
            // Passes null as userState, so this call carries no state for the handler.
            this.GetHoldMusicVolumeAsync(null);
        }

        /// <remarks/>
        public void GetHoldMusicVolumeAsync(object userState) {
            // Builds the completion delegate once per proxy.
            if ((this.GetHoldMusicVolumeOperationCompleted == null)) {
                this.GetHoldMusicVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHoldMusicVolumeOperationCompleted);
            }
            this.InvokeAsync("GetHoldMusicVolume", new object[0], this.GetHoldMusicVolumeOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetHoldMusicVolumeCompleted; the typed args hold the Results array with both
        /// ints.
        /// </summary>
        private void OnGetHoldMusicVolumeOperationCompleted(object arg) {
            if ((this.GetHoldMusicVolumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHoldMusicVolumeCompleted(this, new GetHoldMusicVolumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CheckCDRFilePath", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CheckCDRFilePath(string sPath) {
            // The path string is sent as given, with no check on it made on the client side.
            object[] results = this.Invoke("CheckCDRFilePath", new object[] {
                        sPath});
            // Slot 0 is unboxed to the int result of the check.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCheckCDRFilePath(string sPath, System.AsyncCallback callback, object asyncState) {
            // sPath is the single element, matching the blocking method's parameter.
            return this.BeginInvoke("CheckCDRFilePath", new object[] {
                        sPath}, callback, asyncState);
        }

        /// <remarks/>
        public int EndCheckCDRFilePath(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Reads the int from slot 0, as the blocking variant does.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void CheckCDRFilePathAsync(string sPath) {
            // Passes null as userState, so the event args for this call carry no state.
            this.CheckCDRFilePathAsync(sPath, null);
        }

        /// <remarks/>
        public void CheckCDRFilePathAsync(string sPath, object userState) {
            // Lazy creation of the completion delegate for this operation.
            if ((this.CheckCDRFilePathOperationCompleted == null)) {
                this.CheckCDRFilePathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCDRFilePathOperationCompleted);
            }
            this.InvokeAsync("CheckCDRFilePath", new object[] {
                        sPath}, this.CheckCDRFilePathOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers a finished CheckCDRFilePathAsync call to CheckCDRFilePathCompleted handlers, if
        /// there are any.
        /// </summary>
        private void OnCheckCDRFilePathOperationCompleted(object arg) {
            if ((this.CheckCDRFilePathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckCDRFilePathCompleted(this, new CheckCDRFilePathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AdjustHoldMusicVolume", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AdjustHoldMusicVolume(int iVolume, bool bCommit) {
            // iVolume and bCommit go out in that order. The int result comes from slot 0, and
            // unlike GetHoldMusicVolume there is no out value.
            object[] results = this.Invoke("AdjustHoldMusicVolume", new object[] {
                        iVolume,
                        bCommit});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginAdjustHoldMusicVolume(int iVolume, bool bCommit, System.AsyncCallback callback, object asyncState) {
            // Keeps the same two-value order as AdjustHoldMusicVolume, whose metadata it shares
            // through the name string.
            return this.BeginInvoke("AdjustHoldMusicVolume", new object[] {
                        iVolume,
                        bCommit}, callback, asyncState);
        }

        /// <remarks/>
        public int EndAdjustHoldMusicVolume(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Any failure is thrown by EndInvoke before slot 0 is read.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void AdjustHoldMusicVolumeAsync(int iVolume, bool bCommit) {
            // Forwards iVolume and bCommit with a null userState, so the completion event carries
            // no state for this call.
            this.AdjustHoldMusicVolumeAsync(iVolume, bCommit, null);
        }
    }
}
