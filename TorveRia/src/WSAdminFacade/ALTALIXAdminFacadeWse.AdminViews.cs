/*
 * Exposes the administration service's read-only view queries as client calls, each offered both
 * as a blocking method and as an event-based asynchronous pair. A blocking method packs its
 * arguments into an object array in parameter order, passes it to Invoke under the operation name,
 * and casts the first element of the returned array to the result type. An asynchronous method
 * creates its operation's SendOrPostCallback the first time it is needed, keeps it in a
 * per-operation field, and hands it to InvokeAsync with the caller's userState. When the call
 * ends, the matching On...OperationCompleted handler converts the InvokeCompletedEventArgs into
 * that operation's completion arguments and raises its Completed event, but only if a handler is
 * attached. Every operation carries the attribute that sends the IpPbxSoapHeaderValue member as a
 * SOAP header, so that member must be set before any call is made.
 */
using System.Web.Services;
using System.Xml.Serialization;
using Microsoft.Web.Services3;
using System.Web.Services.Protocols;
using System.ComponentModel;

namespace TorveRia.WSAdminFacade {
    public partial class ALTALIXAdminFacadeWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/GetSupportedClientVersions", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public string[] GetSupportedClientVersions() {
            // Invoke serializes a wrapped, literal request for the action named in the attribute,
            // blocks until the reply arrives, and returns the reply's values as an object array
            // with the return value at index 0. The empty array means the request carries no
            // parameters. A SOAP fault from the server is thrown here as an exception rather than
            // returned.
            object[] results = this.Invoke("GetSupportedClientVersions", new object[0]);
            // Element 0 is the return value. If it deserialized as null, the cast lets null
            // through, so callers should check for null before reading Length or iterating.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSupportedClientVersionsAsync() {
            // This overload passes a null userState, so the completion arguments carry a null
            // UserState. If a handler must tell apart several outstanding calls of this operation,
            // use the overload that takes a state object.
            this.GetSupportedClientVersionsAsync(null);
        }
        
        /// <remarks/>
        public void GetSupportedClientVersionsAsync(object userState) {
            // The callback delegate is built only once per client instance and is then reused by
            // every later call of this operation. The null check avoids allocating a new delegate
            // on each call.
            if ((this.GetSupportedClientVersionsOperationCompleted == null)) {
                this.GetSupportedClientVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSupportedClientVersionsOperationCompleted);
            }
            // InvokeAsync returns at once. Transport errors, SOAP faults and cancellation are not
            // thrown here; they reach OnGetSupportedClientVersionsOperationCompleted through the
            // Error and Cancelled values of its argument.
            this.InvokeAsync("GetSupportedClientVersions", new object[0], this.GetSupportedClientVersionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the SendOrPostCallback, so under the event-based pattern it runs on the
        /// synchronization context that started the call, for example a UI thread. Its argument is
        /// the InvokeCompletedEventArgs built by the protocol base class.
        /// </summary>
        private void OnGetSupportedClientVersionsOperationCompleted(object arg) {
            // When no handler is attached, the outcome of the call, including any Error, is
            // discarded without notice.
            if ((this.GetSupportedClientVersionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. The raw
                // Results array still holds the string[] at index 0 for the typed arguments to
                // expose.
                this.GetSupportedClientVersionsCompleted(this, new GetSupportedClientVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/CheckVersion", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void CheckVersion() {
            // The operation returns nothing, so the reply array is ignored. A normal return means
            // the server reported no fault; any rejection surfaces only as a thrown exception.
            this.Invoke("CheckVersion", new object[0]);
        }
        
        /// <remarks/>
        public void CheckVersionAsync() {
            // Forwards with a null userState, so a completion handler cannot tell which of several
            // concurrent checks has finished.
            this.CheckVersionAsync(null);
        }
        
        /// <remarks/>
        public void CheckVersionAsync(object userState) {
            // Created once and reused, like the other operation callbacks. The field is shared by
            // every asynchronous CheckVersion call on this instance.
            if ((this.CheckVersionOperationCompleted == null)) {
                this.CheckVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckVersionOperationCompleted);
            }
            // Sends the same empty parameter list as the blocking call.
            this.InvokeAsync("CheckVersion", new object[0], this.CheckVersionOperationCompleted, userState);
        }
        
        private void OnCheckVersionOperationCompleted(object arg) {
            // The outcome is dropped if no one subscribed to CheckVersionCompleted.
            if ((this.CheckVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is used because there is no result to carry. A
                // handler learns whether the check failed only by testing Error and Cancelled.
                this.CheckVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/GetUserAdminView1", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserAdminView1Enum GetUserAdminView1(int UserID, int GroupID, bool ShowUserFileSize) {
            // The array order must match the operation's parameter order, because the wrapped
            // serializer maps values to parameters by position. For example, GetUserAdminView1(5,
            // 2, true) sends { 5, 2, true } boxed. Swapping UserID and GroupID here would silently
            // query the wrong entity.
            object[] results = this.Invoke("GetUserAdminView1", new object[] {
                        UserID,
                        GroupID,
                        ShowUserFileSize});
            // Element 0 holds the deserialized TUserAdminView1Enum. An exception is thrown at this
            // cast only if the reply element is of a different type.
            return ((TUserAdminView1Enum)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserAdminView1Async(int UserID, int GroupID, bool ShowUserFileSize) {
            // Forwards all three arguments with a null userState.
            this.GetUserAdminView1Async(UserID, GroupID, ShowUserFileSize, null);
        }
        
        /// <remarks/>
        public void GetUserAdminView1Async(int UserID, int GroupID, bool ShowUserFileSize, object userState) {
            // The callback is built on first use and shared by later asynchronous calls of this
            // operation.
            if ((this.GetUserAdminView1OperationCompleted == null)) {
                this.GetUserAdminView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserAdminView1OperationCompleted);
            }
            // Uses the same three-argument order as the blocking GetUserAdminView1 so that both
            // paths build an identical request.
            this.InvokeAsync("GetUserAdminView1", new object[] {
                        UserID,
                        GroupID,
                        ShowUserFileSize}, this.GetUserAdminView1OperationCompleted, userState);
        }
        
        private void OnGetUserAdminView1OperationCompleted(object arg) {
            // The reply is discarded unless GetUserAdminView1Completed has a subscriber.
            if ((this.GetUserAdminView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed on, with the view at index 0, together with the
                // error, cancellation flag and caller state.
                this.GetUserAdminView1Completed(this, new GetUserAdminView1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/GetGroupAdminView1", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TGroupAdminView1Enum GetGroupAdminView1(int GroupID) {
            // GroupID is the only request value. The group view it returns is cast from element 0
            // of the reply.
            object[] results = this.Invoke("GetGroupAdminView1", new object[] {
                        GroupID});
            return ((TGroupAdminView1Enum)(results[0]));
        }
        
        /// <remarks/>
        public void GetGroupAdminView1Async(int GroupID) {
            // Forwards with a null userState.
            this.GetGroupAdminView1Async(GroupID, null);
        }
        
        /// <remarks/>
        public void GetGroupAdminView1Async(int GroupID, object userState) {
            // The delegate is created lazily once, then reused for every asynchronous group-view
            // call.
            if ((this.GetGroupAdminView1OperationCompleted == null)) {
                this.GetGroupAdminView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupAdminView1OperationCompleted);
            }
            // Sends the same single-value request as the blocking method.
            this.InvokeAsync("GetGroupAdminView1", new object[] {
                        GroupID}, this.GetGroupAdminView1OperationCompleted, userState);
        }
        
        private void OnGetGroupAdminView1OperationCompleted(object arg) {
            // If no handler is attached to GetGroupAdminView1Completed, the result is dropped.
            if ((this.GetGroupAdminView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries the reply array and status into GetGroupAdminView1CompletedEventArgs.
                this.GetGroupAdminView1Completed(this, new GetGroupAdminView1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/GetTrunkGroupAdminView1", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TTrunkGroupAdminView1Enum GetTrunkGroupAdminView1(int PortBundleID) {
            // The trunk group is selected by PortBundleID, which is the only value sent.
            object[] results = this.Invoke("GetTrunkGroupAdminView1", new object[] {
                        PortBundleID});
            // Element 0 of the reply is the trunk group view.
            return ((TTrunkGroupAdminView1Enum)(results[0]));
        }
        
        /// <remarks/>
        public void GetTrunkGroupAdminView1Async(int PortBundleID) {
            // Forwards with a null userState.
            this.GetTrunkGroupAdminView1Async(PortBundleID, null);
        }
        
        /// <remarks/>
        public void GetTrunkGroupAdminView1Async(int PortBundleID, object userState) {
            // The callback is built once and kept for later asynchronous trunk group calls.
            if ((this.GetTrunkGroupAdminView1OperationCompleted == null)) {
                this.GetTrunkGroupAdminView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrunkGroupAdminView1OperationCompleted);
            }
            // Passes PortBundleID exactly as the blocking call does.
            this.InvokeAsync("GetTrunkGroupAdminView1", new object[] {
                        PortBundleID}, this.GetTrunkGroupAdminView1OperationCompleted, userState);
        }
        
        private void OnGetTrunkGroupAdminView1OperationCompleted(object arg) {
            // The result is discarded when there are no subscribers.
            if ((this.GetTrunkGroupAdminView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply array and status values are wrapped in the operation-specific event
                // arguments.
                this.GetTrunkGroupAdminView1Completed(this, new GetTrunkGroupAdminView1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/GetTrunkAdminView1", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TTrunkAdminView1Enum GetTrunkAdminView1(int PortID) {
            // Selects the trunk by PortID. The same TTrunkAdminView1Enum type is returned by
            // GetTrunkAdminView1ByMatchingPublicNumber, so callers can handle both results alike.
            object[] results = this.Invoke("GetTrunkAdminView1", new object[] {
                        PortID});
            // Casts element 0 of the reply to the trunk view type.
            return ((TTrunkAdminView1Enum)(results[0]));
        }
        
        /// <remarks/>
        public void GetTrunkAdminView1Async(int PortID) {
            // Forwards with a null userState.
            this.GetTrunkAdminView1Async(PortID, null);
        }
        
        /// <remarks/>
        public void GetTrunkAdminView1Async(int PortID, object userState) {
            // The delegate is created lazily and reused for all asynchronous trunk view requests
            // by port.
            if ((this.GetTrunkAdminView1OperationCompleted == null)) {
                this.GetTrunkAdminView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrunkAdminView1OperationCompleted);
            }
            // Sends the same single PortID argument as the blocking method.
            this.InvokeAsync("GetTrunkAdminView1", new object[] {
                        PortID}, this.GetTrunkAdminView1OperationCompleted, userState);
        }
        
        private void OnGetTrunkAdminView1OperationCompleted(object arg) {
            // Nothing happens if GetTrunkAdminView1Completed has no handler.
            if ((this.GetTrunkAdminView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the reply array and completion status on to the typed arguments.
                this.GetTrunkAdminView1Completed(this, new GetTrunkAdminView1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/GetTrunkAdminView1ByMatchingPublicNumber", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TTrunkAdminView1Enum GetTrunkAdminView1ByMatchingPublicNumber(string PublicNumber) {
            // Unlike GetTrunkAdminView1, the trunk is chosen from a PublicNumber string rather
            // than a numeric port id, but the reply has the same view type.
            object[] results = this.Invoke("GetTrunkAdminView1ByMatchingPublicNumber", new object[] {
                        PublicNumber});
            // Element 0 of the reply is the trunk view found for the number.
            return ((TTrunkAdminView1Enum)(results[0]));
        }
        
        /// <remarks/>
        public void GetTrunkAdminView1ByMatchingPublicNumberAsync(string PublicNumber) {
            // Forwards with a null userState.
            this.GetTrunkAdminView1ByMatchingPublicNumberAsync(PublicNumber, null);
        }
        
        /// <remarks/>
        public void GetTrunkAdminView1ByMatchingPublicNumberAsync(string PublicNumber, object userState) {
            // Built on first use and reused for later number-based trunk lookups.
            if ((this.GetTrunkAdminView1ByMatchingPublicNumberOperationCompleted == null)) {
                this.GetTrunkAdminView1ByMatchingPublicNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrunkAdminView1ByMatchingPublicNumberOperationCompleted);
            }
            // Sends PublicNumber as the only request value, as the blocking call does.
            this.InvokeAsync("GetTrunkAdminView1ByMatchingPublicNumber", new object[] {
                        PublicNumber}, this.GetTrunkAdminView1ByMatchingPublicNumberOperationCompleted, userState);
        }
        
        private void OnGetTrunkAdminView1ByMatchingPublicNumberOperationCompleted(object arg) {
            // The outcome is lost if no handler is subscribed.
            if ((this.GetTrunkAdminView1ByMatchingPublicNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the reply array, error, cancellation flag and state in the operation's
                // event arguments.
                this.GetTrunkAdminView1ByMatchingPublicNumberCompleted(this, new GetTrunkAdminView1ByMatchingPublicNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/GetSignalRelationView", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TSignalRelationViewEnum GetSignalRelationView(int UserID, int GroupID) {
            // Sends UserID before GroupID, matching the operation's parameter order. Reversing the
            // two would still serialize without error, because both are int, but the request would
            // name the wrong entities.
            object[] results = this.Invoke("GetSignalRelationView", new object[] {
                        UserID,
                        GroupID});
            // Element 0 is the signal relation view.
            return ((TSignalRelationViewEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetSignalRelationViewAsync(int UserID, int GroupID) {
            // Forwards both ids with a null userState.
            this.GetSignalRelationViewAsync(UserID, GroupID, null);
        }
        
        /// <remarks/>
        public void GetSignalRelationViewAsync(int UserID, int GroupID, object userState) {
            // The callback is created once and shared by later asynchronous signal relation calls.
            if ((this.GetSignalRelationViewOperationCompleted == null)) {
                this.GetSignalRelationViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignalRelationViewOperationCompleted);
            }
            // Keeps the UserID, GroupID order of the blocking method.
            this.InvokeAsync("GetSignalRelationView", new object[] {
                        UserID,
                        GroupID}, this.GetSignalRelationViewOperationCompleted, userState);
        }
        
        private void OnGetSignalRelationViewOperationCompleted(object arg) {
            // The result is discarded when no one listens.
            if ((this.GetSignalRelationViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw reply and status on to GetSignalRelationViewCompletedEventArgs.
                this.GetSignalRelationViewCompleted(this, new GetSignalRelationViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/GetPortNumberRangesAdminView1", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TNumberRangeAdminViewEnum GetPortNumberRangesAdminView1(int PortID) {
            // Returns the number ranges of one port as a TNumberRangeAdminViewEnum. That same type
            // is the input of GetAbandonedPublicNumbersByNumberRangeList, so a view read here can
            // be passed straight back to the server.
            object[] results = this.Invoke("GetPortNumberRangesAdminView1", new object[] {
                        PortID});
            // Casts element 0 of the reply to the number range view.
            return ((TNumberRangeAdminViewEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetPortNumberRangesAdminView1Async(int PortID) {
            // Forwards with a null userState.
            this.GetPortNumberRangesAdminView1Async(PortID, null);
        }
        
        /// <remarks/>
        public void GetPortNumberRangesAdminView1Async(int PortID, object userState) {
            // The delegate is created lazily and reused for every asynchronous number range call.
            if ((this.GetPortNumberRangesAdminView1OperationCompleted == null)) {
                this.GetPortNumberRangesAdminView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortNumberRangesAdminView1OperationCompleted);
            }
            // Sends the single PortID, as the blocking method does.
            this.InvokeAsync("GetPortNumberRangesAdminView1", new object[] {
                        PortID}, this.GetPortNumberRangesAdminView1OperationCompleted, userState);
        }
        
        private void OnGetPortNumberRangesAdminView1OperationCompleted(object arg) {
            // Dropped silently if there is no subscriber.
            if ((this.GetPortNumberRangesAdminView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the reply array and completion status in the typed arguments.
                this.GetPortNumberRangesAdminView1Completed(this, new GetPortNumberRangesAdminView1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/GetNumberMappingsAdminView1", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TNumberMappingAdminViewEnum GetNumberMappingsAdminView1() {
            // Takes no arguments, so the whole number mapping view is requested in a single call.
            object[] results = this.Invoke("GetNumberMappingsAdminView1", new object[0]);
            // Element 0 of the reply holds the mapping view.
            return ((TNumberMappingAdminViewEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetNumberMappingsAdminView1Async() {
            // Forwards with a null userState.
            this.GetNumberMappingsAdminView1Async(null);
        }
        
        /// <remarks/>
        public void GetNumberMappingsAdminView1Async(object userState) {
            // Created once and reused for later asynchronous mapping requests.
            if ((this.GetNumberMappingsAdminView1OperationCompleted == null)) {
                this.GetNumberMappingsAdminView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberMappingsAdminView1OperationCompleted);
            }
            // Sends an empty parameter list, like the blocking method.
            this.InvokeAsync("GetNumberMappingsAdminView1", new object[0], this.GetNumberMappingsAdminView1OperationCompleted, userState);
        }
        
        private void OnGetNumberMappingsAdminView1OperationCompleted(object arg) {
            // The outcome is discarded unless a handler is attached.
            if ((this.GetNumberMappingsAdminView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries the reply array and status into the operation-specific event arguments.
                this.GetNumberMappingsAdminView1Completed(this, new GetNumberMappingsAdminView1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/GetDependantPublicNumbersByPort", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public string[] GetDependantPublicNumbersByPort(int PortID) {
            // Asks for the public numbers that depend on one port, given only its PortID. The
            // reply is an array of number strings.
            object[] results = this.Invoke("GetDependantPublicNumbersByPort", new object[] {
                        PortID});
            // Element 0 is the string array. A null element passes through the cast as null rather
            // than as an empty array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDependantPublicNumbersByPortAsync(int PortID) {
            // Forwards with a null userState.
            this.GetDependantPublicNumbersByPortAsync(PortID, null);
        }
        
        /// <remarks/>
        public void GetDependantPublicNumbersByPortAsync(int PortID, object userState) {
            // The callback is built once and reused by later asynchronous calls.
            if ((this.GetDependantPublicNumbersByPortOperationCompleted == null)) {
                this.GetDependantPublicNumbersByPortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDependantPublicNumbersByPortOperationCompleted);
            }
            // Sends the same PortID argument as the blocking method.
            this.InvokeAsync("GetDependantPublicNumbersByPort", new object[] {
                        PortID}, this.GetDependantPublicNumbersByPortOperationCompleted, userState);
        }
        
        private void OnGetDependantPublicNumbersByPortOperationCompleted(object arg) {
            // Discarded if no handler is subscribed.
            if ((this.GetDependantPublicNumbersByPortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the reply array and status for the completion handler.
                this.GetDependantPublicNumbersByPortCompleted(this, new GetDependantPublicNumbersByPortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/GetDirectlyDependantPublicNumbersByPortRange", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public string[] GetDirectlyDependantPublicNumbersByPortRange(int PortNumberRangeID) {
            // Selects the range by a single PortNumberRangeID.
            // GetDependantPublicNumbersByPortRange instead describes the range field by field, so
            // it can be used for a range identified only by its values.
            object[] results = this.Invoke("GetDirectlyDependantPublicNumbersByPortRange", new object[] {
                        PortNumberRangeID});
            // Returns element 0 as a string array, which may be null if the reply element was
            // null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDirectlyDependantPublicNumbersByPortRangeAsync(int PortNumberRangeID) {
            // Forwards with a null userState.
            this.GetDirectlyDependantPublicNumbersByPortRangeAsync(PortNumberRangeID, null);
        }
        
        /// <remarks/>
        public void GetDirectlyDependantPublicNumbersByPortRangeAsync(int PortNumberRangeID, object userState) {
            // Created lazily once, then reused by every asynchronous call of this operation.
            if ((this.GetDirectlyDependantPublicNumbersByPortRangeOperationCompleted == null)) {
                this.GetDirectlyDependantPublicNumbersByPortRangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectlyDependantPublicNumbersByPortRangeOperationCompleted);
            }
            // Sends the range id exactly as the blocking call does.
            this.InvokeAsync("GetDirectlyDependantPublicNumbersByPortRange", new object[] {
                        PortNumberRangeID}, this.GetDirectlyDependantPublicNumbersByPortRangeOperationCompleted, userState);
        }
        
        private void OnGetDirectlyDependantPublicNumbersByPortRangeOperationCompleted(object arg) {
            // The result is lost if there is no subscriber.
            if ((this.GetDirectlyDependantPublicNumbersByPortRangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the reply and status on to the typed event arguments.
                this.GetDirectlyDependantPublicNumbersByPortRangeCompleted(this, new GetDirectlyDependantPublicNumbersByPortRangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/GetDependantPublicNumbersByPortRange", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public string[] GetDependantPublicNumbersByPortRange(int PortNumberRangeType, string CountryCode, string AreaCode, string HeadNumber, string TailNumberStart, string TailNumberEnd, string Realm) {
            // Seven values are sent in a fixed order: the int range type, then CountryCode,
            // AreaCode, HeadNumber, TailNumberStart, TailNumberEnd and Realm. Because the last six
            // are all strings, swapping any two still compiles and serializes, but it describes a
            // different range to the server.
            object[] results = this.Invoke("GetDependantPublicNumbersByPortRange", new object[] {
                        PortNumberRangeType,
                        CountryCode,
                        AreaCode,
                        HeadNumber,
                        TailNumberStart,
                        TailNumberEnd,
                        Realm});
            // Element 0 is the array of dependent numbers.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDependantPublicNumbersByPortRangeAsync(int PortNumberRangeType, string CountryCode, string AreaCode, string HeadNumber, string TailNumberStart, string TailNumberEnd, string Realm) {
            // Forwards all seven values unchanged, with a null userState.
            this.GetDependantPublicNumbersByPortRangeAsync(PortNumberRangeType, CountryCode, AreaCode, HeadNumber, TailNumberStart, TailNumberEnd, Realm, null);
        }
        
        /// <remarks/>
        public void GetDependantPublicNumbersByPortRangeAsync(int PortNumberRangeType, string CountryCode, string AreaCode, string HeadNumber, string TailNumberStart, string TailNumberEnd, string Realm, object userState) {
            // The callback is created once and reused for later asynchronous range lookups.
            if ((this.GetDependantPublicNumbersByPortRangeOperationCompleted == null)) {
                this.GetDependantPublicNumbersByPortRangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDependantPublicNumbersByPortRangeOperationCompleted);
            }
            // Must keep the same seven-value order as the blocking method, because the two paths
            // share one server operation.
            this.InvokeAsync("GetDependantPublicNumbersByPortRange", new object[] {
                        PortNumberRangeType,
                        CountryCode,
                        AreaCode,
                        HeadNumber,
                        TailNumberStart,
                        TailNumberEnd,
                        Realm}, this.GetDependantPublicNumbersByPortRangeOperationCompleted, userState);
        }
        
        private void OnGetDependantPublicNumbersByPortRangeOperationCompleted(object arg) {
            // The reply is discarded unless a handler is attached.
            if ((this.GetDependantPublicNumbersByPortRangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw reply array and completion status in the operation's event
                // arguments.
                this.GetDependantPublicNumbersByPortRangeCompleted(this, new GetDependantPublicNumbersByPortRangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/GetAbandonedPublicNumbersByNumberRangeList", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int[] GetAbandonedPublicNumbersByNumberRangeList(TNumberRangeAdminViewEnum NumberRanges) {
            // Sends a whole TNumberRangeAdminViewEnum object as the single argument, serialized in
            // full into the request body. Unlike the other dependency queries, this one returns
            // int values rather than strings.
            object[] results = this.Invoke("GetAbandonedPublicNumbersByNumberRangeList", new object[] {
                        NumberRanges});
            // Element 0 is cast to int[], and a null element stays null.
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAbandonedPublicNumbersByNumberRangeListAsync(TNumberRangeAdminViewEnum NumberRanges) {
            // Forwards the range list with a null userState.
            this.GetAbandonedPublicNumbersByNumberRangeListAsync(NumberRanges, null);
        }
        
        /// <remarks/>
        public void GetAbandonedPublicNumbersByNumberRangeListAsync(TNumberRangeAdminViewEnum NumberRanges, object userState) {
            // Built once, then reused for every asynchronous call of this operation.
            if ((this.GetAbandonedPublicNumbersByNumberRangeListOperationCompleted == null)) {
                this.GetAbandonedPublicNumbersByNumberRangeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAbandonedPublicNumbersByNumberRangeListOperationCompleted);
            }
            // Passes the same range list object as the blocking call. It is serialized when
            // InvokeAsync sends the request.
            this.InvokeAsync("GetAbandonedPublicNumbersByNumberRangeList", new object[] {
                        NumberRanges}, this.GetAbandonedPublicNumbersByNumberRangeListOperationCompleted, userState);
        }
        
        private void OnGetAbandonedPublicNumbersByNumberRangeListOperationCompleted(object arg) {
            // Discarded when no one is subscribed.
            if ((this.GetAbandonedPublicNumbersByNumberRangeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the reply array and status to the typed arguments.
                this.GetAbandonedPublicNumbersByNumberRangeListCompleted(this, new GetAbandonedPublicNumbersByNumberRangeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/GetRoutingTableAdminView1", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TRoutingTableAdminView1Enum GetRoutingTableAdminView1() {
            // Requests the routing table view with no arguments and returns it from element 0 of
            // the reply.
            object[] results = this.Invoke("GetRoutingTableAdminView1", new object[0]);
            return ((TRoutingTableAdminView1Enum)(results[0]));
        }
        
        /// <remarks/>
        public void GetRoutingTableAdminView1Async() {
            // Forwards with a null userState.
            this.GetRoutingTableAdminView1Async(null);
        }
        
        /// <remarks/>
        public void GetRoutingTableAdminView1Async(object userState) {
            // The delegate is created lazily and reused for later routing table calls.
            if ((this.GetRoutingTableAdminView1OperationCompleted == null)) {
                this.GetRoutingTableAdminView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoutingTableAdminView1OperationCompleted);
            }
            // Sends an empty parameter list, as the blocking method does.
            this.InvokeAsync("GetRoutingTableAdminView1", new object[0], this.GetRoutingTableAdminView1OperationCompleted, userState);
        }
        
        private void OnGetRoutingTableAdminView1OperationCompleted(object arg) {
            // The result is dropped if there is no handler.
            if ((this.GetRoutingTableAdminView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the reply and status in GetRoutingTableAdminView1CompletedEventArgs.
                this.GetRoutingTableAdminView1Completed(this, new GetRoutingTableAdminView1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbx-admin.example/GetRoutingTableAdminView2", RequestNamespace="http://www.pbx-admin.example", ResponseNamespace="http://www.pbx-admin.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TRoutingTableAdminView1Enum GetRoutingTableAdminView2(out TAutomaticRoutingTableAdminViewEnum tAutomaticRoutingTableEnum) {
            // The reply for this operation carries two values: the routing table view at index 0,
            // followed by the automatic routing table view at index 1 for the out parameter.
            object[] results = this.Invoke("GetRoutingTableAdminView2", new object[0]);
            // The out parameter is filled from element 1 before the return value is read. A cast
            // failure here therefore throws before anything is returned.
            tAutomaticRoutingTableEnum = ((TAutomaticRoutingTableAdminViewEnum)(results[1]));
            // Element 0 has the same view type that GetRoutingTableAdminView1 returns.
            return ((TRoutingTableAdminView1Enum)(results[0]));
        }
        
        /// <remarks/>
        public void GetRoutingTableAdminView2Async() {
            // Forwards with a null userState.
            this.GetRoutingTableAdminView2Async(null);
        }
        
        /// <remarks/>
        public void GetRoutingTableAdminView2Async(object userState) {
            // Created once and reused for every asynchronous routing table call that also fetches
            // the automatic table.
            if ((this.GetRoutingTableAdminView2OperationCompleted == null)) {
                this.GetRoutingTableAdminView2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoutingTableAdminView2OperationCompleted);
            }
            // The asynchronous form has no out parameter. Both values come back together in the
            // Results array of the completion arguments, at indices 0 and 1.
            this.InvokeAsync("GetRoutingTableAdminView2", new object[0], this.GetRoutingTableAdminView2OperationCompleted, userState);
        }
        
        private void OnGetRoutingTableAdminView2OperationCompleted(object arg) {
            // Both views are discarded if GetRoutingTableAdminView2Completed has no subscriber.
            if ((this.GetRoutingTableAdminView2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the whole two-element Results array to
                // GetRoutingTableAdminView2CompletedEventArgs, so both the routing table and the
                // automatic routing table remain reachable from the completion handler.
                this.GetRoutingTableAdminView2Completed(this, new GetRoutingTableAdminView2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
