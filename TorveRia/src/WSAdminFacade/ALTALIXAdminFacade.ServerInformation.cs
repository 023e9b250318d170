/*
 * Proxy methods that call a remote SOAP service over HTTP for server state, LCR rates, name and
 * SID conversion, recording codecs, operating system, database usage, conference rooms, number
 * formatting and licence data. Each operation has up to three call styles, and all of them end in
 * the base SoapHttpClientProtocol: a blocking call through Invoke, a Begin/End pair through
 * BeginInvoke and EndInvoke, and an event-driven call through InvokeAsync. The event-driven style
 * sends its completion through a lazily created callback field to a Completed event. Every style
 * unpacks the same object array, where index 0 holds the return value and later indexes hold out
 * or ref values in parameter order. The attributes on the blocking method describe the operation
 * for all styles, because the other variants refer to it only by its name string.
 */
namespace TorveRia.WSAdminFacade {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXAdminFacadeSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public partial class ALTALIXAdminFacade : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetServerStateAndType", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetServerStateAndType(out bool bIsActive, out ushort eType, out bool bConnected) {
            // Invoke serializes the empty argument array into a wrapped literal request and sends
            // the header held by the IpPbxSoapHeaderValue member. It returns the response values
            // in order, and a SOAP fault is thrown as a SoapException instead. With a reply of {0,
            // true, 2, true}, the out values become bIsActive true, eType 2 and bConnected true,
            // and the method returns 0.
            object[] results = this.Invoke("GetServerStateAndType", new object[0]);
            // Each cast unboxes, so the boxed value must be exactly bool, ushort or int; a
            // mismatched or missing value throws before the later out values are assigned.
            bIsActive = ((bool)(results[1]));
            eType = ((ushort)(results[2]));
            bConnected = ((bool)(results[3]));
            // The status is read last, but it sits at index 0, so the order of these assignments
            // does not matter for the layout.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetServerStateAndType(System.AsyncCallback callback, object asyncState) {
            // Returns at once with the IAsyncResult that must later be passed to
            // EndGetServerStateAndType. The name string must match the blocking method exactly,
            // since the attributes and header are found through it.
            return this.BeginInvoke("GetServerStateAndType", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetServerStateAndType(System.IAsyncResult asyncResult, out bool bIsActive, out ushort eType, out bool bConnected) {
            // EndInvoke waits if the call has not finished and rethrows any transport or SOAP
            // failure here rather than in the callback. The index layout must stay the same as in
            // the blocking call, so both change together if the operation gains or loses an out
            // value.
            object[] results = this.EndInvoke(asyncResult);
            bIsActive = ((bool)(results[1]));
            eType = ((ushort)(results[2]));
            bConnected = ((bool)(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Retrieves information about whether the server is active for remote connections, the type of the IP telephone system and if it can be reached at all
        /// </summary>
        /// <remarks/>
        public void GetServerStateAndTypeAsync() {
            // Passing null as the user state gives the completion handler no token to match this
            // call against. Use the overload taking userState when several calls may be pending.
            this.GetServerStateAndTypeAsync(null);
        }
        
        /// <remarks/>
        public void GetServerStateAndTypeAsync(object userState) {
            // The SendOrPostCallback is created on first use and then reused by every later call
            // of this operation, so it is not rebuilt per request.
            if ((this.GetServerStateAndTypeOperationCompleted == null)) {
                this.GetServerStateAndTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServerStateAndTypeOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context, so completion is posted
            // back to it, such as the UI thread of a forms application. userState travels with the
            // request and must be unique among calls still pending on this proxy, otherwise the
            // base class rejects the new call.
            this.InvokeAsync("GetServerStateAndType", new object[0], this.GetServerStateAndTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the call finishes, fails or is cancelled; arg is
        /// always the InvokeCompletedEventArgs built by the base class.
        /// </summary>
        private void OnGetServerStateAndTypeOperationCompleted(object arg) {
            // When no handler is attached, the results, including any error, are dropped without
            // notice, so subscribe to GetServerStateAndTypeCompleted before starting the call.
            if ((this.GetServerStateAndTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancelled flag and user state are passed on unchanged, so a
                // failed or cancelled call still reaches the handler, and the handler must look at
                // the error before using the results.
                this.GetServerStateAndTypeCompleted(this, new GetServerStateAndTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetServerState", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetServerState(bool bActive) {
            // The single bool is the only wrapped request value. The int at index 0 is the only
            // thing that comes back, so whether the state changed can be judged only from it or
            // from an exception.
            object[] results = this.Invoke("SetServerState", new object[] {
                        bActive});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetServerState(bool bActive, System.AsyncCallback callback, object asyncState) {
            // bActive is boxed into the argument array now, so later changes to the caller's
            // variable do not affect the request.
            return this.BeginInvoke("SetServerState", new object[] {
                        bActive}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetServerState(System.IAsyncResult asyncResult) {
            // Only the status at index 0 exists for this operation; a failure of the request is
            // thrown here, not from BeginSetServerState.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetServerStateAsync(bool bActive) {
            // Delegates with null state; the outcome is reported only through
            // SetServerStateCompleted.
            this.SetServerStateAsync(bActive, null);
        }
        
        /// <remarks/>
        public void SetServerStateAsync(bool bActive, object userState) {
            // Shares one callback delegate across all SetServerState calls on this proxy, created
            // on the first asynchronous call.
            if ((this.SetServerStateOperationCompleted == null)) {
                this.SetServerStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetServerStateOperationCompleted);
            }
            // The argument array is built per call, so overlapping calls with different bActive
            // values do not interfere, provided each has its own userState.
            this.InvokeAsync("SetServerState", new object[] {
                        bActive}, this.SetServerStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked once per completed SetServerStateAsync call, after success, failure or
        /// cancellation.
        /// </summary>
        private void OnSetServerStateOperationCompleted(object arg) {
            // Without a subscriber to SetServerStateCompleted, the status and any error of the
            // call are lost.
            if ((this.SetServerStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetServerStateCompleted(this, new SetServerStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAllLCRRatesRCW", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetAllLCRRatesRCW(out TSClLCRRate[] LCRRates) {
            // The status comes back at index 0 and the TSClLCRRate array at index 1. A reference
            // cast of null succeeds, so LCRRates can be null when the response carries no array,
            // and callers should not assume an empty array.
            object[] results = this.Invoke("GetAllLCRRatesRCW", new object[0]);
            LCRRates = ((TSClLCRRate[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllLCRRatesRCW(System.AsyncCallback callback, object asyncState) {
            // The AsyncCallback runs on whichever thread completes the request, not on a captured
            // context. Its asyncState is available through IAsyncResult.AsyncState.
            return this.BeginInvoke("GetAllLCRRatesRCW", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetAllLCRRatesRCW(System.IAsyncResult asyncResult, out TSClLCRRate[] LCRRates) {
            // The out array is assigned only after EndInvoke returns; if it throws, LCRRates is
            // never set.
            object[] results = this.EndInvoke(asyncResult);
            LCRRates = ((TSClLCRRate[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Return all LCR rates
        /// </summary>
        /// <remarks/>
        public void GetAllLCRRatesRCWAsync() {
            this.GetAllLCRRatesRCWAsync(null);
        }
        
        /// <remarks/>
        public void GetAllLCRRatesRCWAsync(object userState) {
            // Creates the completion delegate only once per proxy instance for this operation.
            if ((this.GetAllLCRRatesRCWOperationCompleted == null)) {
                this.GetAllLCRRatesRCWOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllLCRRatesRCWOperationCompleted);
            }
            // No request values are sent; the rate array reaches the handler only through the
            // event args.
            this.InvokeAsync("GetAllLCRRatesRCW", new object[0], this.GetAllLCRRatesRCWOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the captured context; it does nothing unless GetAllLCRRatesRCWCompleted has a
        /// handler.
        /// </summary>
        private void OnGetAllLCRRatesRCWOperationCompleted(object arg) {
            if ((this.GetAllLCRRatesRCWCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The unconverted result array is handed on, so the event args type must read the
                // status and the rate array from the same indexes 0 and 1 as the blocking call.
                this.GetAllLCRRatesRCWCompleted(this, new GetAllLCRRatesRCWCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/EnableLCRRateRCW", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EnableLCRRateRCW(uint idx, bool enabled) {
            // The array must list the values in the method's parameter order, idx first and
            // enabled second, because each position is mapped to the parameter of the same
            // position. Only the int status at index 0 comes back.
            object[] results = this.Invoke("EnableLCRRateRCW", new object[] {
                        idx,
                        enabled});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnableLCRRateRCW(uint idx, bool enabled, System.AsyncCallback callback, object asyncState) {
            // Both values are boxed now; the request is written and sent after this method
            // returns.
            return this.BeginInvoke("EnableLCRRateRCW", new object[] {
                        idx,
                        enabled}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndEnableLCRRateRCW(System.IAsyncResult asyncResult) {
            // Returns only the status; the new enabled state is not read back from the service.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EnableLCRRateRCWAsync(uint idx, bool enabled) {
            // Passes null user state, so a handler cannot tell which idx this completion belongs
            // to unless the caller keeps track elsewhere.
            this.EnableLCRRateRCWAsync(idx, enabled, null);
        }
        
        /// <remarks/>
        public void EnableLCRRateRCWAsync(uint idx, bool enabled, object userState) {
            // The delegate is shared by every EnableLCRRateRCWAsync call on this proxy.
            if ((this.EnableLCRRateRCWOperationCompleted == null)) {
                this.EnableLCRRateRCWOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableLCRRateRCWOperationCompleted);
            }
            // Passing idx itself, or an object holding idx and enabled, as userState makes each
            // completion traceable and keeps concurrent calls unique.
            this.InvokeAsync("EnableLCRRateRCW", new object[] {
                        idx,
                        enabled}, this.EnableLCRRateRCWOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raises EnableLCRRateRCWCompleted; no result is kept on the proxy.
        /// </summary>
        private void OnEnableLCRRateRCWOperationCompleted(object arg) {
            if ((this.EnableLCRRateRCWCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnableLCRRateRCWCompleted(this, new EnableLCRRateRCWCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/EnableLCRRatesRCW", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int EnableLCRRatesRCW(uint[] ids) {
            // The whole uint array is one parameter, so it is wrapped in a one-element object
            // array. No client-side check is made for null or empty ids, and an empty array is
            // still sent as a request.
            object[] results = this.Invoke("EnableLCRRatesRCW", new object[] {
                        ids});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnableLCRRatesRCW(uint[] ids, System.AsyncCallback callback, object asyncState) {
            // The array reference is stored, not copied, so changing the caller's ids before the
            // request is written may change what is sent.
            return this.BeginInvoke("EnableLCRRatesRCW", new object[] {
                        ids}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndEnableLCRRatesRCW(System.IAsyncResult asyncResult) {
            // Like the single-rate call, only a status comes back; no per-id outcome is returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EnableLCRRatesRCWAsync(uint[] ids) {
            // One request carries all ids, so a single status and completion event covers the
            // whole array.
            this.EnableLCRRatesRCWAsync(ids, null);
        }
        
        /// <remarks/>
        public void EnableLCRRatesRCWAsync(uint[] ids, object userState) {
            // Created lazily and reused, as with the other operations.
            if ((this.EnableLCRRatesRCWOperationCompleted == null)) {
                this.EnableLCRRatesRCWOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableLCRRatesRCWOperationCompleted);
            }
            // ids goes out as one wrapped element containing all entries, in array order.
            this.InvokeAsync("EnableLCRRatesRCW", new object[] {
                        ids}, this.EnableLCRRatesRCWOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires EnableLCRRatesRCWCompleted only when a handler is attached.
        /// </summary>
        private void OnEnableLCRRatesRCWOperationCompleted(object arg) {
            if ((this.EnableLCRRatesRCWCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnableLCRRatesRCWCompleted(this, new EnableLCRRatesRCWCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetLCRDataVersionRCW", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetLCRDataVersionRCW(out System.DateTime LCRDateTimeStamp) {
            // The status sits at index 0 and the timestamp at index 1.
            object[] results = this.Invoke("GetLCRDataVersionRCW", new object[0]);
            // DateTime is a value type, so a missing timestamp makes the unboxing cast throw
            // instead of giving a default value.
            LCRDateTimeStamp = ((System.DateTime)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetLCRDataVersionRCW(System.AsyncCallback callback, object asyncState) {
            // No arguments are sent; only the callback and state are stored for completion.
            return this.BeginInvoke("GetLCRDataVersionRCW", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetLCRDataVersionRCW(System.IAsyncResult asyncResult, out System.DateTime LCRDateTimeStamp) {
            // Throws here if the request failed, and in that case LCRDateTimeStamp is not
            // assigned.
            object[] results = this.EndInvoke(asyncResult);
            LCRDateTimeStamp = ((System.DateTime)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetLCRDataVersionRCWAsync() {
            // Passes null state, so overlapping calls of this kind need the overload that takes
            // userState.
            this.GetLCRDataVersionRCWAsync(null);
        }
        
        /// <remarks/>
        public void GetLCRDataVersionRCWAsync(object userState) {
            // Reuses the delegate created on the first call.
            if ((this.GetLCRDataVersionRCWOperationCompleted == null)) {
                this.GetLCRDataVersionRCWOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLCRDataVersionRCWOperationCompleted);
            }
            // The timestamp reaches the handler through GetLCRDataVersionRCWCompleted only.
            this.InvokeAsync("GetLCRDataVersionRCW", new object[0], this.GetLCRDataVersionRCWOperationCompleted, userState);
        }
        
        /// <summary>
        /// Executes on the context captured by InvokeAsync and forwards every outcome, failure
        /// included.
        /// </summary>
        private void OnGetLCRDataVersionRCWOperationCompleted(object arg) {
            if ((this.GetLCRDataVersionRCWCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLCRDataVersionRCWCompleted(this, new GetLCRDataVersionRCWCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SID2AccountName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SID2AccountName(ref string[] names) {
            // The names array goes out as a ref parameter. Because the method returns void, the
            // returned array sits at index 0 rather than 1 and replaces the caller's reference, so
            // the input array object is not filled in place.
            object[] results = this.Invoke("SID2AccountName", new object[] {
                        names});
            // The service decides the length and contents of the returned array; nothing here
            // checks that it matches the input.
            names = ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSID2AccountName(string[] names, System.AsyncCallback callback, object asyncState) {
            // Takes names by value; the converted array comes back only through the out parameter
            // of EndSID2AccountName.
            return this.BeginInvoke("SID2AccountName", new object[] {
                        names}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSID2AccountName(System.IAsyncResult asyncResult, out string[] names) {
            // Index 0 holds the converted array, matching the blocking call, because there is no
            // separate return value.
            object[] results = this.EndInvoke(asyncResult);
            names = ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void SID2AccountNameAsync(string[] names) {
            // The converted names are delivered only through SID2AccountNameCompleted.
            this.SID2AccountNameAsync(names, null);
        }
        
        /// <remarks/>
        public void SID2AccountNameAsync(string[] names, object userState) {
            // Reuses one delegate for all SID2AccountName calls on this proxy.
            if ((this.SID2AccountNameOperationCompleted == null)) {
                this.SID2AccountNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSID2AccountNameOperationCompleted);
            }
            // The input array reference goes into the request as is, and its elements are read
            // when the request is written.
            this.InvokeAsync("SID2AccountName", new object[] {
                        names}, this.SID2AccountNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the result array at index 0 without converting it.
        /// </summary>
        private void OnSID2AccountNameOperationCompleted(object arg) {
            if ((this.SID2AccountNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SID2AccountNameCompleted(this, new SID2AccountNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AccountName2SID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AccountName2SID(ref string[] names) {
            // Same layout as SID2AccountName in the other direction: one ref array goes out and
            // the replacement comes back at index 0. After sending a three-element array, names
            // refers to whatever array the service returns, and its length is not checked against
            // three.
            object[] results = this.Invoke("AccountName2SID", new object[] {
                        names});
            names = ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAccountName2SID(string[] names, System.AsyncCallback callback, object asyncState) {
            // names is passed by value; the converted array comes back only through
            // EndAccountName2SID.
            return this.BeginInvoke("AccountName2SID", new object[] {
                        names}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAccountName2SID(System.IAsyncResult asyncResult, out string[] names) {
            // If EndInvoke throws, names stays unassigned for the caller.
            object[] results = this.EndInvoke(asyncResult);
            names = ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void AccountName2SIDAsync(string[] names) {
            // Gives null user state to the overload below.
            this.AccountName2SIDAsync(names, null);
        }
        
        /// <remarks/>
        public void AccountName2SIDAsync(string[] names, object userState) {
            // The completion delegate is set up on first use and reused afterwards.
            if ((this.AccountName2SIDOperationCompleted == null)) {
                this.AccountName2SIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAccountName2SIDOperationCompleted);
            }
            // Each call sends its own argument array, so concurrent conversions stay separate as
            // long as each has its own userState.
            this.InvokeAsync("AccountName2SID", new object[] {
                        names}, this.AccountName2SIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AccountName2SIDCompleted with the unconverted results.
        /// </summary>
        private void OnAccountName2SIDOperationCompleted(object arg) {
            if ((this.AccountName2SIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AccountName2SIDCompleted(this, new AccountName2SIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetRecordingCodecs", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RecordingCodecType[] GetRecordingCodecs() {
            // The array is the method's own return value, so it sits at index 0 and no status code
            // comes back.
            object[] results = this.Invoke("GetRecordingCodecs", new object[0]);
            // A null reply is passed straight to the caller, so check for null before iterating.
            return ((RecordingCodecType[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRecordingCodecs(System.AsyncCallback callback, object asyncState) {
            // The sending part is identical to the blocking call; the result waits for
            // EndGetRecordingCodecs.
            return this.BeginInvoke("GetRecordingCodecs", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public RecordingCodecType[] EndGetRecordingCodecs(System.IAsyncResult asyncResult) {
            // Gives the same array at index 0 as the blocking call, or throws the stored failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((RecordingCodecType[])(results[0]));
        }
        
        /// <summary>
        /// Provide an array with all codecs, that are allowed for voice recording on IPM backend system
        /// </summary>
        /// <remarks/>
        public void GetRecordingCodecsAsync() {
            this.GetRecordingCodecsAsync(null);
        }
        
        /// <remarks/>
        public void GetRecordingCodecsAsync(object userState) {
            // The delegate is created on the first asynchronous call.
            if ((this.GetRecordingCodecsOperationCompleted == null)) {
                this.GetRecordingCodecsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordingCodecsOperationCompleted);
            }
            // The codec list is reported through GetRecordingCodecsCompleted.
            this.InvokeAsync("GetRecordingCodecs", new object[0], this.GetRecordingCodecsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing if no handler is attached when the response arrives.
        /// </summary>
        private void OnGetRecordingCodecsOperationCompleted(object arg) {
            if ((this.GetRecordingCodecsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecordingCodecsCompleted(this, new GetRecordingCodecsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetOperatingSystem", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TOperatingSystem GetOperatingSystem() {
            // The reply is cast directly from index 0 with no status value, so any failure appears
            // only as an exception.
            object[] results = this.Invoke("GetOperatingSystem", new object[0]);
            return ((TOperatingSystem)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetOperatingSystem(System.AsyncCallback callback, object asyncState) {
            // Sends the same empty request; the callback may run on a worker thread.
            return this.BeginInvoke("GetOperatingSystem", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TOperatingSystem EndGetOperatingSystem(System.IAsyncResult asyncResult) {
            // Returns the same value as the blocking call once the request is done.
            object[] results = this.EndInvoke(asyncResult);
            return ((TOperatingSystem)(results[0]));
        }
        
        /// <remarks/>
        public void GetOperatingSystemAsync() {
            // Uses null state; pass a state object when several calls may overlap.
            this.GetOperatingSystemAsync(null);
        }
        
        /// <remarks/>
        public void GetOperatingSystemAsync(object userState) {
            // Shares one delegate among all GetOperatingSystem calls on this proxy.
            if ((this.GetOperatingSystemOperationCompleted == null)) {
                this.GetOperatingSystemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOperatingSystemOperationCompleted);
            }
            // The result is delivered only by the GetOperatingSystemCompleted event.
            this.InvokeAsync("GetOperatingSystem", new object[0], this.GetOperatingSystemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards every outcome to GetOperatingSystemCompleted, if it has a handler.
        /// </summary>
        private void OnGetOperatingSystemOperationCompleted(object arg) {
            if ((this.GetOperatingSystemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOperatingSystemCompleted(this, new GetOperatingSystemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetDatabaseUsageInformations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UsedSpaceKB")]
        public long GetDatabaseUsageInformations(out long MaxSizeKB, out long TotalUserFileSizeKB, out long TotalSystemFileSizeKB, out long TotalUserFileUncompressedSizeKB, out long TotalSystemUncompressedFileSizeKB, out string Product) {
            // The return attribute names the return element UsedSpaceKB; it arrives at index 0,
            // and the six out values follow at indexes 1 to 6 in declaration order. With a reply
            // of {500, 2000, 300, 100, 600, 150, "X"}, the method returns 500 and sets MaxSizeKB
            // 2000, TotalUserFileSizeKB 300, TotalSystemFileSizeKB 100, the two uncompressed sizes
            // 600 and 150, and Product "X".
            object[] results = this.Invoke("GetDatabaseUsageInformations", new object[0]);
            // Each size is unboxed as long, so the boxed value must be exactly long. The values
            // are only copied, with no check that used space fits within MaxSizeKB.
            MaxSizeKB = ((long)(results[1]));
            TotalUserFileSizeKB = ((long)(results[2]));
            TotalSystemFileSizeKB = ((long)(results[3]));
            TotalUserFileUncompressedSizeKB = ((long)(results[4]));
            TotalSystemUncompressedFileSizeKB = ((long)(results[5]));
            // Product is a reference cast, so it may be null when the response omits it.
            Product = ((string)(results[6]));
            // The result at index 0 is returned last so that every out value is already set.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDatabaseUsageInformations(System.AsyncCallback callback, object asyncState) {
            // No arguments are sent; the seven values come back through
            // EndGetDatabaseUsageInformations.
            return this.BeginInvoke("GetDatabaseUsageInformations", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public long EndGetDatabaseUsageInformations(System.IAsyncResult asyncResult, out long MaxSizeKB, out long TotalUserFileSizeKB, out long TotalSystemFileSizeKB, out long TotalUserFileUncompressedSizeKB, out long TotalSystemUncompressedFileSizeKB, out string Product) {
            // Uses the same seven-slot layout as the blocking call; changing one without the other
            // misassigns the sizes.
            object[] results = this.EndInvoke(asyncResult);
            MaxSizeKB = ((long)(results[1]));
            TotalUserFileSizeKB = ((long)(results[2]));
            TotalSystemFileSizeKB = ((long)(results[3]));
            TotalUserFileUncompressedSizeKB = ((long)(results[4]));
            TotalSystemUncompressedFileSizeKB = ((long)(results[5]));
            Product = ((string)(results[6]));
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void GetDatabaseUsageInformationsAsync() {
            // Forwards to the overload below with null state.
            this.GetDatabaseUsageInformationsAsync(null);
        }
        
        /// <remarks/>
        public void GetDatabaseUsageInformationsAsync(object userState) {
            // The delegate is created only once per proxy for this operation.
            if ((this.GetDatabaseUsageInformationsOperationCompleted == null)) {
                this.GetDatabaseUsageInformationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDatabaseUsageInformationsOperationCompleted);
            }
            // All seven values reach the handler packed in the event args.
            this.InvokeAsync("GetDatabaseUsageInformations", new object[0], this.GetDatabaseUsageInformationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raises GetDatabaseUsageInformationsCompleted; nothing is stored on the proxy.
        /// </summary>
        private void OnGetDatabaseUsageInformationsOperationCompleted(object arg) {
            if ((this.GetDatabaseUsageInformationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDatabaseUsageInformationsCompleted(this, new GetDatabaseUsageInformationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetNumberOfConferenceRooms", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetNumberOfConferenceRooms() {
            // The count itself is the return value at index 0; there is no separate status, so a
            // failure shows up only as an exception.
            object[] results = this.Invoke("GetNumberOfConferenceRooms", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetNumberOfConferenceRooms(System.AsyncCallback callback, object asyncState) {
            // Returns at once; EndGetNumberOfConferenceRooms gives the count.
            return this.BeginInvoke("GetNumberOfConferenceRooms", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetNumberOfConferenceRooms(System.IAsyncResult asyncResult) {
            // Unboxes the count as int, just as the blocking call does.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetNumberOfConferenceRoomsAsync() {
            // Uses null state for the asynchronous count request.
            this.GetNumberOfConferenceRoomsAsync(null);
        }
        
        /// <remarks/>
        public void GetNumberOfConferenceRoomsAsync(object userState) {
            // Reuses the delegate after the first call.
            if ((this.GetNumberOfConferenceRoomsOperationCompleted == null)) {
                this.GetNumberOfConferenceRoomsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfConferenceRoomsOperationCompleted);
            }
            // The count is delivered through GetNumberOfConferenceRoomsCompleted.
            this.InvokeAsync("GetNumberOfConferenceRooms", new object[0], this.GetNumberOfConferenceRoomsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context for each finished request.
        /// </summary>
        private void OnGetNumberOfConferenceRoomsOperationCompleted(object arg) {
            if ((this.GetNumberOfConferenceRoomsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberOfConferenceRoomsCompleted(this, new GetNumberOfConferenceRoomsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/MakeNumberCanonical", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public string MakeNumberCanonical(string Number, int LocationID) {
            // Number and LocationID are sent in parameter order, and the converted string comes
            // back at index 0. The conversion happens on the service; the client sends Number
            // unchanged and does not check for null or empty input.
            object[] results = this.Invoke("MakeNumberCanonical", new object[] {
                        Number,
                        LocationID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMakeNumberCanonical(string Number, int LocationID, System.AsyncCallback callback, object asyncState) {
            // Both values are placed in the argument array now, before the request is written.
            return this.BeginInvoke("MakeNumberCanonical", new object[] {
                        Number,
                        LocationID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndMakeNumberCanonical(System.IAsyncResult asyncResult) {
            // Returns the converted string, or null if the response has none, since the reference
            // cast allows null.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void MakeNumberCanonicalAsync(string Number, int LocationID) {
            // Use the three-argument overload to tag each number, so completions can be matched to
            // their input.
            this.MakeNumberCanonicalAsync(Number, LocationID, null);
        }
        
        /// <remarks/>
        public void MakeNumberCanonicalAsync(string Number, int LocationID, object userState) {
            // Sets up the shared completion delegate on first use.
            if ((this.MakeNumberCanonicalOperationCompleted == null)) {
                this.MakeNumberCanonicalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeNumberCanonicalOperationCompleted);
            }
            // Passing the original Number as userState lets the handler pair input and output, but
            // the same number cannot then be pending twice at once.
            this.InvokeAsync("MakeNumberCanonical", new object[] {
                        Number,
                        LocationID}, this.MakeNumberCanonicalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the canonical string and any error to MakeNumberCanonicalCompleted.
        /// </summary>
        private void OnMakeNumberCanonicalOperationCompleted(object arg) {
            if ((this.MakeNumberCanonicalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MakeNumberCanonicalCompleted(this, new MakeNumberCanonicalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAllLicenseInfos", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllLicenseInfos(out TSCl4LicenseInfo[] LicenseInfos) {
            // The status comes back at index 0 and the TSCl4LicenseInfo array at index 1.
            object[] results = this.Invoke("GetAllLicenseInfos", new object[0]);
            // A reference cast allows null, so LicenseInfos may be null rather than empty.
            LicenseInfos = ((TSCl4LicenseInfo[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllLicenseInfos(System.AsyncCallback callback, object asyncState) {
            // Sends the same empty request without waiting for it.
            return this.BeginInvoke("GetAllLicenseInfos", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetAllLicenseInfos(System.IAsyncResult asyncResult, out TSCl4LicenseInfo[] LicenseInfos) {
            // Throws any failure before the out array is assigned.
            object[] results = this.EndInvoke(asyncResult);
            LicenseInfos = ((TSCl4LicenseInfo[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllLicenseInfosAsync() {
            // Uses null state for the licence request.
            this.GetAllLicenseInfosAsync(null);
        }
        
        /// <remarks/>
        public void GetAllLicenseInfosAsync(object userState) {
            // The completion delegate is created on first use.
            if ((this.GetAllLicenseInfosOperationCompleted == null)) {
                this.GetAllLicenseInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllLicenseInfosOperationCompleted);
            }
            // The status and the licence array arrive together in the event args.
            this.InvokeAsync("GetAllLicenseInfos", new object[0], this.GetAllLicenseInfosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked once for each GetAllLicenseInfosAsync call when it completes.
        /// </summary>
        private void OnGetAllLicenseInfosOperationCompleted(object arg) {
            if ((this.GetAllLicenseInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllLicenseInfosCompleted(this, new GetAllLicenseInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetLicenseParameter", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetLicenseParameter(uint LicenseId, out TSCl4LicenseInfo LicenseInfo) {
            // LicenseId is the only request value. The status is returned from index 0 and a
            // single TSCl4LicenseInfo from index 1, which the reference cast leaves null if the
            // response has none.
            object[] results = this.Invoke("GetLicenseParameter", new object[] {
                        LicenseId});
            LicenseInfo = ((TSCl4LicenseInfo)(results[1]));
            return ((int)(results[0]));
        }
    }
}
