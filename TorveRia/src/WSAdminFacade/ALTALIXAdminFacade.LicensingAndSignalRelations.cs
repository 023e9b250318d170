/*
 * Declares the SOAP client calls of the admin facade proxy for licensing, signal relations between
 * users and groups, account names and LCR rates. Each remote operation is offered three ways: a
 * blocking call through Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and event-based
 * Async overloads that go through InvokeAsync. Calls that return data read one response array,
 * where index 0 is the return value and later indices are the out parameters in declaration order.
 * The event-based path keeps one lazily created SendOrPostCallback per operation in a class field,
 * and a private handler turns each raw completion into that operation's typed Completed event.
 * Most operations send the IpPbxSoapHeaderValue SOAP header, but InitLicensing and ResetLicensing
 * do not.
 */
namespace TorveRia.WSAdminFacade {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.Web.Services.Description;
    
    
    public partial class ALTALIXAdminFacade : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SoapHeader attribute makes Invoke serialize the IpPbxSoapHeaderValue member into the
        /// request header. The SoapDocumentMethod attribute sets the SOAPAction and namespaces,
        /// with literal, wrapped encoding. The call blocks until the response arrives and gets its
        /// results from the response array: the Int32 return value comes from results[0] and
        /// ExpirationDate from results[1].
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetNextExpirationDate", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Int32 GetNextExpirationDate(out System.DateTime ExpirationDate) {
            // Invoke finds the attribute-bearing method by this name string, so the string must
            // match the C# method name exactly. The empty object array means the request body
            // holds only the wrapper element, with no parameters.
            object[] results = this.Invoke("GetNextExpirationDate", new object[0]);
            // Unboxing with a cast requires an exact boxed DateTime, so a null or differently
            // typed entry throws here instead of yielding a default date.
            ExpirationDate = ((System.DateTime)(results[1]));
            return ((System.Int32)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the IAsyncResult the caller must
        /// later pass to EndGetNextExpirationDate. The callback and asyncState go to the underlying
        /// BeginInvoke unchanged.
        /// </summary>
        public System.IAsyncResult BeginGetNextExpirationDate(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNextExpirationDate", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the request started by BeginGetNextExpirationDate finishes. A transport or
        /// SOAP fault surfaces here as an exception, not in Begin. The results have the same layout
        /// as in the blocking call: index 0 is the status, index 1 is the date.
        /// </summary>
        public System.Int32 EndGetNextExpirationDate(System.IAsyncResult asyncResult, out System.DateTime ExpirationDate) {
            object[] results = this.EndInvoke(asyncResult);
            ExpirationDate = ((System.DateTime)(results[1]));
            return ((System.Int32)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState, so completion handlers that tell concurrent calls apart by
        /// UserState cannot identify this one.
        /// </summary>
        public void GetNextExpirationDateAsync() {
            this.GetNextExpirationDateAsync(null);
        }
        
        /// <summary>
        /// The completion delegate is built on first use and then reused by every later call of
        /// this operation. Concurrent calls share it, and only userState, which comes back in the
        /// event args, separates them.
        /// </summary>
        public void GetNextExpirationDateAsync(object userState) {
            if ((this.GetNextExpirationDateOperationCompleted == null)) {
                this.GetNextExpirationDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextExpirationDateOperationCompleted);
            }
            // Returns at once. InvokeAsync later calls the stored delegate through the
            // synchronization context it captured, so under a UI context the Completed event is
            // raised on that thread.
            this.InvokeAsync("GetNextExpirationDate", new object[0], this.GetNextExpirationDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Gets the raw InvokeCompletedEventArgs as an object. If no handler is subscribed when the
        /// response arrives, the result and any error are dropped without notice.
        /// </summary>
        private void OnGetNextExpirationDateOperationCompleted(object arg) {
            if ((this.GetNextExpirationDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors and cancellation are not thrown here. They travel in the Error and
                // Cancelled properties of the typed args, and the Results array is wrapped whole
                // so the typed args can read the return value and the date from it.
                this.GetNextExpirationDateCompleted(this, new GetNextExpirationDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns two out values besides the Int32 status, so the response array has three
        /// entries: index 0 is the status, index 1 is SerialNumber and index 2 is LicenseResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetServerSerialNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Int32 GetServerSerialNumber(out System.String SerialNumber, out System.UInt32 LicenseResult) {
            object[] results = this.Invoke("GetServerSerialNumber", new object[0]);
            // Casting to a reference type lets a null entry pass through, so SerialNumber can be
            // null even when the call succeeds.
            SerialNumber = ((System.String)(results[1]));
            // The boxed value must be exactly UInt32. A boxed Int32 from deserialization would
            // make this unboxing cast throw InvalidCastException.
            LicenseResult = ((System.UInt32)(results[2]));
            return ((System.Int32)(results[0]));
        }
        
        public System.IAsyncResult BeginGetServerSerialNumber(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServerSerialNumber", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Must get the IAsyncResult from BeginGetServerSerialNumber. It reads the same three-slot
        /// results layout as the blocking method, and it rethrows any failure of the request.
        /// </summary>
        public System.Int32 EndGetServerSerialNumber(System.IAsyncResult asyncResult, out System.String SerialNumber, out System.UInt32 LicenseResult) {
            object[] results = this.EndInvoke(asyncResult);
            SerialNumber = ((System.String)(results[1]));
            LicenseResult = ((System.UInt32)(results[2]));
            return ((System.Int32)(results[0]));
        }
        
        public void GetServerSerialNumberAsync() {
            this.GetServerSerialNumberAsync(null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate pattern as the other Async methods. The typed completion
        /// args receive the whole results array, so the serial number and the license result can be
        /// read from it after completion.
        /// </summary>
        public void GetServerSerialNumberAsync(object userState) {
            if ((this.GetServerSerialNumberOperationCompleted == null)) {
                this.GetServerSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServerSerialNumberOperationCompleted);
            }
            this.InvokeAsync("GetServerSerialNumber", new object[0], this.GetServerSerialNumberOperationCompleted, userState);
        }
        
        private void OnGetServerSerialNumberOperationCompleted(object arg) {
            if ((this.GetServerSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServerSerialNumberCompleted(this, new GetServerSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetServerSerialNumberFromLicenseManager", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.String GetServerSerialNumberFromLicenseManager() {
            object[] results = this.Invoke("GetServerSerialNumberFromLicenseManager", new object[0]);
            return ((System.String)(results[0]));
        }
        
        public System.IAsyncResult BeginGetServerSerialNumberFromLicenseManager(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServerSerialNumberFromLicenseManager", new object[0], callback, asyncState);
        }
        
        public System.String EndGetServerSerialNumberFromLicenseManager(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.String)(results[0]));
        }
        
        public void GetServerSerialNumberFromLicenseManagerAsync() {
            this.GetServerSerialNumberFromLicenseManagerAsync(null);
        }
        
        /// <summary>
        /// Starts the request without blocking. The outcome is reported only through
        /// GetServerSerialNumberFromLicenseManagerCompleted, and with no subscriber the returned
        /// string is lost.
        /// </summary>
        public void GetServerSerialNumberFromLicenseManagerAsync(object userState) {
            if ((this.GetServerSerialNumberFromLicenseManagerOperationCompleted == null)) {
                this.GetServerSerialNumberFromLicenseManagerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServerSerialNumberFromLicenseManagerOperationCompleted);
            }
            this.InvokeAsync("GetServerSerialNumberFromLicenseManager", new object[0], this.GetServerSerialNumberFromLicenseManagerOperationCompleted, userState);
        }
        
        private void OnGetServerSerialNumberFromLicenseManagerOperationCompleted(object arg) {
            if ((this.GetServerSerialNumberFromLicenseManagerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServerSerialNumberFromLicenseManagerCompleted(this, new GetServerSerialNumberFromLicenseManagerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has no SoapHeader attribute, so IpPbxSoapHeaderValue is not sent with this request even
        /// if it is set. The method is void, so Invoke's result array is ignored, and success is
        /// known only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/InitLicensing", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InitLicensing() {
            this.Invoke("InitLicensing", new object[0]);
        }
        
        public System.IAsyncResult BeginInitLicensing(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitLicensing", new object[0], callback, asyncState);
        }
        
        public void EndInitLicensing(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void InitLicensingAsync() {
            this.InitLicensingAsync(null);
        }
        
        /// <summary>
        /// Creates the completion delegate once and reuses it. As the operation returns nothing,
        /// completion only says whether it failed or was cancelled.
        /// </summary>
        public void InitLicensingAsync(object userState) {
            if ((this.InitLicensingOperationCompleted == null)) {
                this.InitLicensingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitLicensingOperationCompleted);
            }
            this.InvokeAsync("InitLicensing", new object[0], this.InitLicensingOperationCompleted, userState);
        }
        
        private void OnInitLicensingOperationCompleted(object arg) {
            if ((this.InitLicensingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the base AsyncCompletedEventArgs instead of a typed subclass, because a
                // void operation has no Results to expose.
                this.InitLicensingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like InitLicensing, this request has no SoapHeader attribute and carries no
        /// IpPbxSoapHeaderValue header. A failure raises an exception from Invoke, since there is
        /// no return value to check.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/ResetLicensing", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetLicensing() {
            this.Invoke("ResetLicensing", new object[0]);
        }
        
        public System.IAsyncResult BeginResetLicensing(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetLicensing", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Only waits for completion and rethrows any failure. No value is read from the results.
        /// </summary>
        public void EndResetLicensing(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ResetLicensingAsync() {
            this.ResetLicensingAsync(null);
        }
        
        public void ResetLicensingAsync(object userState) {
            if ((this.ResetLicensingOperationCompleted == null)) {
                this.ResetLicensingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetLicensingOperationCompleted);
            }
            this.InvokeAsync("ResetLicensing", new object[0], this.ResetLicensingOperationCompleted, userState);
        }
        
        private void OnResetLicensingOperationCompleted(object arg) {
            if ((this.ResetLicensingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes only error, cancellation and userState, the same as the InitLicensing
                // completion, because ResetLicensing returns no data.
                this.ResetLicensingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetSignalDestinations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserID[] GetSignalDestinations(int UserID, int signalType) {
            // Invoke maps this array to the method's parameters by position, so the element order
            // must stay UserID then signalType. Swapping them would send each value under the
            // other's element name.
            object[] results = this.Invoke("GetSignalDestinations", new object[] {
                        UserID,
                        signalType});
            // An array cast passes null through, so callers must handle a null result as well as
            // an empty array.
            return ((TUserID[])(results[0]));
        }
        
        /// <summary>
        /// The parameter array is built in the same order as in the blocking call, because
        /// BeginInvoke maps elements to parameters by position as well.
        /// </summary>
        public System.IAsyncResult BeginGetSignalDestinations(int UserID, int signalType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSignalDestinations", new object[] {
                        UserID,
                        signalType}, callback, asyncState);
        }
        
        public TUserID[] EndGetSignalDestinations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserID[])(results[0]));
        }
        
        public void GetSignalDestinationsAsync(int UserID, int signalType) {
            this.GetSignalDestinationsAsync(UserID, signalType, null);
        }
        
        /// <summary>
        /// The event-based variant sends the same two-element parameter array and takes the result
        /// through GetSignalDestinationsCompletedEventArgs.
        /// </summary>
        public void GetSignalDestinationsAsync(int UserID, int signalType, object userState) {
            if ((this.GetSignalDestinationsOperationCompleted == null)) {
                this.GetSignalDestinationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignalDestinationsOperationCompleted);
            }
            this.InvokeAsync("GetSignalDestinations", new object[] {
                        UserID,
                        signalType}, this.GetSignalDestinationsOperationCompleted, userState);
        }
        
        private void OnGetSignalDestinationsOperationCompleted(object arg) {
            if ((this.GetSignalDestinationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSignalDestinationsCompleted(this, new GetSignalDestinationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetSignalSenders", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserID[] GetSignalSenders(int UserID, int signalType) {
            object[] results = this.Invoke("GetSignalSenders", new object[] {
                        UserID,
                        signalType});
            return ((TUserID[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSignalSenders(int UserID, int signalType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSignalSenders", new object[] {
                        UserID,
                        signalType}, callback, asyncState);
        }
        
        public TUserID[] EndGetSignalSenders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserID[])(results[0]));
        }
        
        public void GetSignalSendersAsync(int UserID, int signalType) {
            this.GetSignalSendersAsync(UserID, signalType, null);
        }
        
        /// <summary>
        /// Keeps its own completion field and event, separate from GetSignalDestinations, so
        /// handlers for the two operations never receive each other's results.
        /// </summary>
        public void GetSignalSendersAsync(int UserID, int signalType, object userState) {
            if ((this.GetSignalSendersOperationCompleted == null)) {
                this.GetSignalSendersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignalSendersOperationCompleted);
            }
            this.InvokeAsync("GetSignalSenders", new object[] {
                        UserID,
                        signalType}, this.GetSignalSendersOperationCompleted, userState);
        }
        
        private void OnGetSignalSendersOperationCompleted(object arg) {
            if ((this.GetSignalSendersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSignalSendersCompleted(this, new GetSignalSendersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAllSignalRelations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSignalRelationEnum GetAllSignalRelations() {
            object[] results = this.Invoke("GetAllSignalRelations", new object[0]);
            return ((TSignalRelationEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllSignalRelations(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllSignalRelations", new object[0], callback, asyncState);
        }
        
        public TSignalRelationEnum EndGetAllSignalRelations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSignalRelationEnum)(results[0]));
        }
        
        public void GetAllSignalRelationsAsync() {
            this.GetAllSignalRelationsAsync(null);
        }
        
        public void GetAllSignalRelationsAsync(object userState) {
            if ((this.GetAllSignalRelationsOperationCompleted == null)) {
                this.GetAllSignalRelationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllSignalRelationsOperationCompleted);
            }
            this.InvokeAsync("GetAllSignalRelations", new object[0], this.GetAllSignalRelationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only when GetAllSignalRelationsCompleted has a subscriber. The typed args wrap
        /// the raw results so the relation collection can be read after completion.
        /// </summary>
        private void OnGetAllSignalRelationsOperationCompleted(object arg) {
            if ((this.GetAllSignalRelationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllSignalRelationsCompleted(this, new GetAllSignalRelationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAllSignalRelationsWitAggregatedType", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSignalRelationsAggregatedTypeEnum GetAllSignalRelationsWitAggregatedType() {
            object[] results = this.Invoke("GetAllSignalRelationsWitAggregatedType", new object[0]);
            return ((TSignalRelationsAggregatedTypeEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllSignalRelationsWitAggregatedType(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllSignalRelationsWitAggregatedType", new object[0], callback, asyncState);
        }
        
        public TSignalRelationsAggregatedTypeEnum EndGetAllSignalRelationsWitAggregatedType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSignalRelationsAggregatedTypeEnum)(results[0]));
        }
        
        public void GetAllSignalRelationsWitAggregatedTypeAsync() {
            this.GetAllSignalRelationsWitAggregatedTypeAsync(null);
        }
        
        /// <summary>
        /// Shares the lazy delegate pattern. Its completion args type takes the same name, so
        /// renaming it would also mean renaming the event-args type.
        /// </summary>
        public void GetAllSignalRelationsWitAggregatedTypeAsync(object userState) {
            if ((this.GetAllSignalRelationsWitAggregatedTypeOperationCompleted == null)) {
                this.GetAllSignalRelationsWitAggregatedTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllSignalRelationsWitAggregatedTypeOperationCompleted);
            }
            this.InvokeAsync("GetAllSignalRelationsWitAggregatedType", new object[0], this.GetAllSignalRelationsWitAggregatedTypeOperationCompleted, userState);
        }
        
        private void OnGetAllSignalRelationsWitAggregatedTypeOperationCompleted(object arg) {
            if ((this.GetAllSignalRelationsWitAggregatedTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllSignalRelationsWitAggregatedTypeCompleted(this, new GetAllSignalRelationsWitAggregatedTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetUsersSignalRelations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSignalRelationEnum GetUsersSignalRelations(int UserID, bool bBothDirections) {
            // The bool is boxed into the parameter array, and Invoke serializes it under the
            // parameter name bBothDirections, so renaming the C# parameter changes the element
            // name on the wire.
            object[] results = this.Invoke("GetUsersSignalRelations", new object[] {
                        UserID,
                        bBothDirections});
            return ((TSignalRelationEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUsersSignalRelations(int UserID, bool bBothDirections, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsersSignalRelations", new object[] {
                        UserID,
                        bBothDirections}, callback, asyncState);
        }
        
        public TSignalRelationEnum EndGetUsersSignalRelations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSignalRelationEnum)(results[0]));
        }
        
        public void GetUsersSignalRelationsAsync(int UserID, bool bBothDirections) {
            this.GetUsersSignalRelationsAsync(UserID, bBothDirections, null);
        }
        
        public void GetUsersSignalRelationsAsync(int UserID, bool bBothDirections, object userState) {
            if ((this.GetUsersSignalRelationsOperationCompleted == null)) {
                this.GetUsersSignalRelationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersSignalRelationsOperationCompleted);
            }
            this.InvokeAsync("GetUsersSignalRelations", new object[] {
                        UserID,
                        bBothDirections}, this.GetUsersSignalRelationsOperationCompleted, userState);
        }
        
        private void OnGetUsersSignalRelationsOperationCompleted(object arg) {
            if ((this.GetUsersSignalRelationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersSignalRelationsCompleted(this, new GetUsersSignalRelationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetGroupSignalRelations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSignalRelationEnum GetGroupSignalRelations(int GroupID, bool bBothDirections) {
            object[] results = this.Invoke("GetGroupSignalRelations", new object[] {
                        GroupID,
                        bBothDirections});
            return ((TSignalRelationEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetGroupSignalRelations(int GroupID, bool bBothDirections, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGroupSignalRelations", new object[] {
                        GroupID,
                        bBothDirections}, callback, asyncState);
        }
        
        public TSignalRelationEnum EndGetGroupSignalRelations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSignalRelationEnum)(results[0]));
        }
        
        public void GetGroupSignalRelationsAsync(int GroupID, bool bBothDirections) {
            this.GetGroupSignalRelationsAsync(GroupID, bBothDirections, null);
        }
        
        /// <summary>
        /// Starts the group query without blocking and reports through
        /// GetGroupSignalRelationsCompleted, using the same positional parameter array as the
        /// blocking call.
        /// </summary>
        public void GetGroupSignalRelationsAsync(int GroupID, bool bBothDirections, object userState) {
            if ((this.GetGroupSignalRelationsOperationCompleted == null)) {
                this.GetGroupSignalRelationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupSignalRelationsOperationCompleted);
            }
            this.InvokeAsync("GetGroupSignalRelations", new object[] {
                        GroupID,
                        bBothDirections}, this.GetGroupSignalRelationsOperationCompleted, userState);
        }
        
        private void OnGetGroupSignalRelationsOperationCompleted(object arg) {
            if ((this.GetGroupSignalRelationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupSignalRelationsCompleted(this, new GetGroupSignalRelationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddSignalRelation", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSignalRelationEntry AddSignalRelation(TSignalRelationEntry newEntry) {
            object[] results = this.Invoke("AddSignalRelation", new object[] {
                        newEntry});
            return ((TSignalRelationEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginAddSignalRelation(TSignalRelationEntry newEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddSignalRelation", new object[] {
                        newEntry}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the added entry from results[0] just as the blocking call does. Any failure of the
        /// add is rethrown here, not in BeginAddSignalRelation.
        /// </summary>
        public TSignalRelationEntry EndAddSignalRelation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSignalRelationEntry)(results[0]));
        }
        
        public void AddSignalRelationAsync(TSignalRelationEntry newEntry) {
            this.AddSignalRelationAsync(newEntry, null);
        }
        
        /// <summary>
        /// The caller's newEntry is placed in the parameter array as it is and serialized when the
        /// request is sent, so changes made to it before that point may be included.
        /// </summary>
        public void AddSignalRelationAsync(TSignalRelationEntry newEntry, object userState) {
            if ((this.AddSignalRelationOperationCompleted == null)) {
                this.AddSignalRelationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSignalRelationOperationCompleted);
            }
            this.InvokeAsync("AddSignalRelation", new object[] {
                        newEntry}, this.AddSignalRelationOperationCompleted, userState);
        }
        
        private void OnAddSignalRelationOperationCompleted(object arg) {
            if ((this.AddSignalRelationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSignalRelationCompleted(this, new AddSignalRelationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteSignalRelation", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Boolean DeleteSignalRelation(int SignalRelationID) {
            object[] results = this.Invoke("DeleteSignalRelation", new object[] {
                        SignalRelationID});
            return ((System.Boolean)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteSignalRelation(int SignalRelationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteSignalRelation", new object[] {
                        SignalRelationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Declared with the C# bool alias, which is the same type as System.Boolean in the
        /// blocking method, so both unbox the same way.
        /// </summary>
        public bool EndDeleteSignalRelation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void DeleteSignalRelationAsync(int SignalRelationID) {
            this.DeleteSignalRelationAsync(SignalRelationID, null);
        }
        
        /// <summary>
        /// The event-based delete reports through DeleteSignalRelationCompleted, and its typed args
        /// carry the Boolean from the results array.
        /// </summary>
        public void DeleteSignalRelationAsync(int SignalRelationID, object userState) {
            if ((this.DeleteSignalRelationOperationCompleted == null)) {
                this.DeleteSignalRelationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSignalRelationOperationCompleted);
            }
            this.InvokeAsync("DeleteSignalRelation", new object[] {
                        SignalRelationID}, this.DeleteSignalRelationOperationCompleted, userState);
        }
        
        private void OnDeleteSignalRelationOperationCompleted(object arg) {
            if ((this.DeleteSignalRelationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteSignalRelationCompleted(this, new DeleteSignalRelationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getNTAllAccountNames", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSIDNTAccountEnum getNTAllAccountNames() {
            object[] results = this.Invoke("getNTAllAccountNames", new object[0]);
            return ((TSIDNTAccountEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetNTAllAccountNames(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getNTAllAccountNames", new object[0], callback, asyncState);
        }
        
        public TSIDNTAccountEnum EndgetNTAllAccountNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSIDNTAccountEnum)(results[0]));
        }
        
        public void getNTAllAccountNamesAsync() {
            this.getNTAllAccountNamesAsync(null);
        }
        
        public void getNTAllAccountNamesAsync(object userState) {
            if ((this.getNTAllAccountNamesOperationCompleted == null)) {
                this.getNTAllAccountNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNTAllAccountNamesOperationCompleted);
            }
            this.InvokeAsync("getNTAllAccountNames", new object[0], this.getNTAllAccountNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Follows the lower-case naming of the operation: the handler, field, event and args type
        /// all start with getNTAllAccountNames, and the handler forwards the raw results into the
        /// typed args.
        /// </summary>
        private void OngetNTAllAccountNamesOperationCompleted(object arg) {
            if ((this.getNTAllAccountNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNTAllAccountNamesCompleted(this, new getNTAllAccountNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetLcrRates", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TLcrRateEnum GetLcrRates() {
            object[] results = this.Invoke("GetLcrRates", new object[0]);
            return ((TLcrRateEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLcrRates(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLcrRates", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginGetLcrRates, rethrows any failure, and reads the rates
        /// from the same results slot as the blocking call.
        /// </summary>
        public TLcrRateEnum EndGetLcrRates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TLcrRateEnum)(results[0]));
        }
        
        public void GetLcrRatesAsync() {
            this.GetLcrRatesAsync(null);
        }
        
        /// <summary>
        /// Creates GetLcrRatesOperationCompleted on first use and keeps it for later calls. The
        /// rates are then delivered through that delegate after InvokeAsync finishes.
        /// </summary>
        public void GetLcrRatesAsync(object userState) {
            if ((this.GetLcrRatesOperationCompleted == null)) {
                this.GetLcrRatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLcrRatesOperationCompleted);
            }
            this.InvokeAsync("GetLcrRates", new object[0], this.GetLcrRatesOperationCompleted, userState);
        }
    }
}
