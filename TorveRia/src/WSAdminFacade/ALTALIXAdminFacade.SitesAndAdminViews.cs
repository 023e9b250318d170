/*
 * Wraps the remote SOAP operations for change logs, site identity and connected sites, full
 * synchronisation, security and version checks, and per-entity admin views as methods of a
 * SoapHttpClientProtocol proxy. Each operation appears in up to three shapes: a blocking call
 * through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and an event-based ...Async
 * call through InvokeAsync. In every shape the arguments are packed into an object array in
 * parameter order. For operations that return something, the value is the first element of the
 * object array that comes back. The Async shape caches one SendOrPostCallback per operation in a
 * field, and on completion rewraps the InvokeCompletedEventArgs into that operation's Completed
 * event. Each attributed operation here also sends the value of the member named
 * IpPbxSoapHeaderValue as a SOAP header.
 */
namespace TorveRia.WSAdminFacade {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.ComponentModel;
    
    public partial class ALTALIXAdminFacade : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts GetChangeLogPeriods without blocking and passes an empty argument array because
        /// the request has no parameters. The reply is routed through the cached callback to
        /// OnGetChangeLogPeriodsOperationCompleted. userState comes back unchanged in the completed
        /// event, so a caller with several calls in flight can tell them apart, and it is also the
        /// key CancelAsync takes.
        /// </summary>
        public void GetChangeLogPeriodsAsync(object userState) {
            // The delegate is created on the first call only and reused afterwards, so repeated
            // calls share one callback instance instead of allocating a new one each time.
            if ((this.GetChangeLogPeriodsOperationCompleted == null)) {
                this.GetChangeLogPeriodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangeLogPeriodsOperationCompleted);
            }
            // InvokeAsync returns at once. The callback later runs through the synchronization
            // context captured when the call started, so a call made on a UI thread reports back
            // on that thread.
            this.InvokeAsync("GetChangeLogPeriods", new object[0], this.GetChangeLogPeriodsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the generic completion data from the protocol and republishes it under this
        /// operation's own event args type.
        /// </summary>
        private void OnGetChangeLogPeriodsOperationCompleted(object arg) {
            // With no subscriber attached, the result and any Error are dropped without notice.
            if ((this.GetChangeLogPeriodsCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast matches
                // what the protocol passes in.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. Reading Results
                // is left to the event args type.
                this.GetChangeLogPeriodsCompleted(this, new GetChangeLogPeriodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header attribute attaches the value of the member named IpPbxSoapHeaderValue to
        /// every request of this method. The document attribute fixes the SOAPAction, the request
        /// and response namespaces, and wrapped literal encoding, so editing any of them changes
        /// the message put on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetChangeLog", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TChangeLogEnum GetChangeLog(System.DateTime start, System.DateTime end) {
            // Blocks until the reply or a fault arrives. start and end become the wrapped
            // request's child elements in this order. A SOAP fault from the service surfaces here
            // as a SoapException.
            object[] results = this.Invoke("GetChangeLog", new object[] {
                        start,
                        end});
            // The wrapped response carries a single return value, placed first in results. If the
            // deserialized object has another type, the cast throws InvalidCastException.
            return ((TChangeLogEnum)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request on the Begin/End pattern. The returned IAsyncResult must later
        /// be passed to EndGetChangeLog to get the value, and callback, if not null, fires when the
        /// reply is ready.
        /// </summary>
        public System.IAsyncResult BeginGetChangeLog(System.DateTime start, System.DateTime end, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetChangeLog", new object[] {
                        start,
                        end}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the call begun by BeginGetChangeLog is still running. Any failure of that call
        /// is thrown here by EndInvoke, not by the Begin method.
        /// </summary>
        public TChangeLogEnum EndGetChangeLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TChangeLogEnum)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with a null userState, so completion still arrives through
        /// GetChangeLogCompleted.
        /// </summary>
        public void GetChangeLogAsync(System.DateTime start, System.DateTime end) {
            this.GetChangeLogAsync(start, end, null);
        }
        
        /// <summary>
        /// Follows the same event-based flow as GetChangeLogPeriodsAsync. The two dates go into the
        /// argument array in the same order as in the blocking call, start before end.
        /// </summary>
        public void GetChangeLogAsync(System.DateTime start, System.DateTime end, object userState) {
            if ((this.GetChangeLogOperationCompleted == null)) {
                this.GetChangeLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangeLogOperationCompleted);
            }
            // The cached GetChangeLogOperationCompleted delegate is passed here, which is why it
            // must be set by the check above before this line runs.
            this.InvokeAsync("GetChangeLog", new object[] {
                        start,
                        end}, this.GetChangeLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the protocol's completion data into GetChangeLogCompletedEventArgs for
        /// subscribers of GetChangeLogCompleted.
        /// </summary>
        private void OnGetChangeLogOperationCompleted(object arg) {
            if ((this.GetChangeLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChangeLogCompleted(this, new GetChangeLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments, yet the header attribute still attaches IpPbxSoapHeaderValue to the
        /// request. The order of the two attributes has no effect.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetLocalSiteID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetLocalSiteID() {
            // An empty argument array matches the parameterless wrapped request element.
            object[] results = this.Invoke("GetLocalSiteID", new object[0]);
            // Unboxing results[0] to int throws NullReferenceException if the element is null and
            // InvalidCastException if it holds a boxed value of another type.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form with no arguments, so only callback and asyncState are passed through to
        /// BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginGetLocalSiteID(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocalSiteID", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// The unboxing rule of GetLocalSiteID also applies to the value EndInvoke returns here.
        /// </summary>
        public int EndGetLocalSiteID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, the usual choice when only one such call is outstanding.
        /// </summary>
        public void GetLocalSiteIDAsync() {
            this.GetLocalSiteIDAsync(null);
        }
        
        /// <summary>
        /// Lazily creates and caches the completion delegate, then starts the parameterless
        /// request.
        /// </summary>
        public void GetLocalSiteIDAsync(object userState) {
            if ((this.GetLocalSiteIDOperationCompleted == null)) {
                this.GetLocalSiteIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocalSiteIDOperationCompleted);
            }
            this.InvokeAsync("GetLocalSiteID", new object[0], this.GetLocalSiteIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetLocalSiteIDCompleted with the results forwarded. With no handler attached,
        /// nothing happens.
        /// </summary>
        private void OnGetLocalSiteIDOperationCompleted(object arg) {
            if ((this.GetLocalSiteIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocalSiteIDCompleted(this, new GetLocalSiteIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless read whose reply is deserialized into TConnectedSiteEnum.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetConnectedSites", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TConnectedSiteEnum GetConnectedSites() {
            // Blocks until the service answers. The empty array means no request parameters.
            object[] results = this.Invoke("GetConnectedSites", new object[0]);
            // The first result element is cast to TConnectedSiteEnum, which throws
            // InvalidCastException on a type mismatch.
            return ((TConnectedSiteEnum)(results[0]));
        }
        
        /// <summary>
        /// Begin form. Pair it with EndGetConnectedSites to collect the value and any exception.
        /// </summary>
        public System.IAsyncResult BeginGetConnectedSites(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetConnectedSites", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call begun by BeginGetConnectedSites and returns the same first element the
        /// blocking call would.
        /// </summary>
        public TConnectedSiteEnum EndGetConnectedSites(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TConnectedSiteEnum)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with userState set to null.
        /// </summary>
        public void GetConnectedSitesAsync() {
            this.GetConnectedSitesAsync(null);
        }
        
        /// <summary>
        /// Lazily creates the cached callback, then starts the request so
        /// GetConnectedSitesCompleted fires when it ends.
        /// </summary>
        public void GetConnectedSitesAsync(object userState) {
            if ((this.GetConnectedSitesOperationCompleted == null)) {
                this.GetConnectedSitesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConnectedSitesOperationCompleted);
            }
            this.InvokeAsync("GetConnectedSites", new object[0], this.GetConnectedSitesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the protocol's completion data as GetConnectedSitesCompletedEventArgs.
        /// </summary>
        private void OnGetConnectedSitesOperationCompleted(object arg) {
            if ((this.GetConnectedSitesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConnectedSitesCompleted(this, new GetConnectedSitesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends bRequestReply as the single argument, and the operation has no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/StartFullSync", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void StartFullSync(bool bRequestReply) {
            // The array Invoke returns is ignored because the operation returns nothing. The call
            // still blocks until the response or a fault arrives, so a failed request shows up
            // only as an exception here.
            this.Invoke("StartFullSync", new object[] {
                        bRequestReply});
        }
        
        /// <summary>
        /// Begin form of StartFullSync carrying the same single boolean argument.
        /// </summary>
        public System.IAsyncResult BeginStartFullSync(bool bRequestReply, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartFullSync", new object[] {
                        bRequestReply}, callback, asyncState);
        }
        
        /// <summary>
        /// There is no result to read, but EndInvoke must still be called to complete the operation
        /// and to surface any error.
        /// </summary>
        public void EndStartFullSync(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Same as the overload below with userState set to null.
        /// </summary>
        public void StartFullSyncAsync(bool bRequestReply) {
            this.StartFullSyncAsync(bRequestReply, null);
        }
        
        /// <summary>
        /// Event-based start. bRequestReply is packed into the argument array exactly as in the
        /// blocking call.
        /// </summary>
        public void StartFullSyncAsync(bool bRequestReply, object userState) {
            if ((this.StartFullSyncOperationCompleted == null)) {
                this.StartFullSyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartFullSyncOperationCompleted);
            }
            this.InvokeAsync("StartFullSync", new object[] {
                        bRequestReply}, this.StartFullSyncOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no return value there is nothing to carry in Results.
        /// </summary>
        private void OnStartFullSyncOperationCompleted(object arg) {
            if ((this.StartFullSyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs, which has no Results, so subscribers learn
                // of failure only by checking Error and Cancelled.
                this.StartFullSyncCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes by numeric site ID and returns the boolean the service replies with.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteConnectedSite", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteConnectedSite(int iSiteID) {
            // iSiteID is the only element of the argument array and becomes the only child of the
            // wrapped request.
            object[] results = this.Invoke("DeleteConnectedSite", new object[] {
                        iSiteID});
            // Unboxing to bool throws NullReferenceException on a null element, and
            // InvalidCastException if a boxed value of another type arrives.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form. The same iSiteID is passed through BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginDeleteConnectedSite(int iSiteID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteConnectedSite", new object[] {
                        iSiteID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the boolean from the call started by BeginDeleteConnectedSite, or throws that
        /// call's error.
        /// </summary>
        public bool EndDeleteConnectedSite(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with userState set to null.
        /// </summary>
        public void DeleteConnectedSiteAsync(int iSiteID) {
            this.DeleteConnectedSiteAsync(iSiteID, null);
        }
        
        /// <summary>
        /// Lazily creates the cached callback, then sends the site ID without blocking.
        /// </summary>
        public void DeleteConnectedSiteAsync(int iSiteID, object userState) {
            if ((this.DeleteConnectedSiteOperationCompleted == null)) {
                this.DeleteConnectedSiteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConnectedSiteOperationCompleted);
            }
            this.InvokeAsync("DeleteConnectedSite", new object[] {
                        iSiteID}, this.DeleteConnectedSiteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion as DeleteConnectedSiteCompletedEventArgs. Without a subscriber the
        /// returned boolean is never seen.
        /// </summary>
        private void OnDeleteConnectedSiteOperationCompleted(object arg) {
            if ((this.DeleteConnectedSiteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteConnectedSiteCompleted(this, new DeleteConnectedSiteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless read that returns an array of site IDs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetLooseConnectedSiteIDs", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int[] GetLooseConnectedSiteIDs() {
            // Blocks for the reply. No request parameters are sent.
            object[] results = this.Invoke("GetLooseConnectedSiteIDs", new object[0]);
            // Casting a null element to int[] yields null without an exception, so an absent array
            // reaches the caller as null and should be checked before iterating.
            return ((int[])(results[0]));
        }
        
        /// <summary>
        /// Begin form with no arguments.
        /// </summary>
        public System.IAsyncResult BeginGetLooseConnectedSiteIDs(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLooseConnectedSiteIDs", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// The null pass-through of the blocking call applies here as well.
        /// </summary>
        public int[] EndGetLooseConnectedSiteIDs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with userState set to null.
        /// </summary>
        public void GetLooseConnectedSiteIDsAsync() {
            this.GetLooseConnectedSiteIDsAsync(null);
        }
        
        /// <summary>
        /// Lazily creates the cached callback, then starts the parameterless request.
        /// </summary>
        public void GetLooseConnectedSiteIDsAsync(object userState) {
            if ((this.GetLooseConnectedSiteIDsOperationCompleted == null)) {
                this.GetLooseConnectedSiteIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLooseConnectedSiteIDsOperationCompleted);
            }
            this.InvokeAsync("GetLooseConnectedSiteIDs", new object[0], this.GetLooseConnectedSiteIDsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the protocol's completion data to GetLooseConnectedSiteIDsCompleted
        /// subscribers.
        /// </summary>
        private void OnGetLooseConnectedSiteIDsOperationCompleted(object arg) {
            if ((this.GetLooseConnectedSiteIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLooseConnectedSiteIDsCompleted(this, new GetLooseConnectedSiteIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The lower-case method name must stay as it is, because the string passed to Invoke is
        /// used to find this method's SOAP metadata by name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/checkSecurity", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkSecurity() {
            // No return value is read, so the call's only visible outcome is whether it throws,
            // for example a SoapException when the service answers with a fault.
            this.Invoke("checkSecurity", new object[0]);
        }
        
        /// <summary>
        /// Begin form. Its End partner is EndcheckSecurity, with the same lower-case spelling.
        /// </summary>
        public System.IAsyncResult BegincheckSecurity(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkSecurity", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is the point where a fault from the Begin call is thrown.
        /// </summary>
        public void EndcheckSecurity(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Same as the overload below with userState set to null.
        /// </summary>
        public void checkSecurityAsync() {
            this.checkSecurityAsync(null);
        }
        
        /// <summary>
        /// Lazily creates the cached callback, then starts the request without blocking.
        /// </summary>
        public void checkSecurityAsync(object userState) {
            if ((this.checkSecurityOperationCompleted == null)) {
                this.checkSecurityOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckSecurityOperationCompleted);
            }
            this.InvokeAsync("checkSecurity", new object[0], this.checkSecurityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Because the operation returns nothing, plain AsyncCompletedEventArgs is used. Handlers
        /// must check Error to find out whether the check failed.
        /// </summary>
        private void OncheckSecurityOperationCompleted(object arg) {
            if ((this.checkSecurityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkSecurityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless read returning a string array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetSupportedClientVersions", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetSupportedClientVersions() {
            // Blocks until the service replies.
            object[] results = this.Invoke("GetSupportedClientVersions", new object[0]);
            // A null first element passes through the cast, so callers may receive null instead of
            // an empty array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Begin form with no arguments.
        /// </summary>
        public System.IAsyncResult BeginGetSupportedClientVersions(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSupportedClientVersions", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Same cast and null behaviour as the blocking call.
        /// </summary>
        public string[] EndGetSupportedClientVersions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with userState set to null.
        /// </summary>
        public void GetSupportedClientVersionsAsync() {
            this.GetSupportedClientVersionsAsync(null);
        }
        
        /// <summary>
        /// Lazily creates the cached callback, then starts the request.
        /// </summary>
        public void GetSupportedClientVersionsAsync(object userState) {
            if ((this.GetSupportedClientVersionsOperationCompleted == null)) {
                this.GetSupportedClientVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSupportedClientVersionsOperationCompleted);
            }
            this.InvokeAsync("GetSupportedClientVersions", new object[0], this.GetSupportedClientVersionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion data as GetSupportedClientVersionsCompletedEventArgs.
        /// </summary>
        private void OnGetSupportedClientVersionsOperationCompleted(object arg) {
            if ((this.GetSupportedClientVersionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSupportedClientVersionsCompleted(this, new GetSupportedClientVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation with no arguments. Its outcome is signalled only by success or an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CheckVersion", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckVersion() {
            // The returned array is discarded. A fault from the service is raised as an exception
            // on this thread.
            this.Invoke("CheckVersion", new object[0]);
        }
        
        /// <summary>
        /// Begin form. Completion must be collected with EndCheckVersion.
        /// </summary>
        public System.IAsyncResult BeginCheckVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckVersion", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Calling EndInvoke here rethrows any error from the call begun by BeginCheckVersion.
        /// </summary>
        public void EndCheckVersion(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Same as the overload below with userState set to null.
        /// </summary>
        public void CheckVersionAsync() {
            this.CheckVersionAsync(null);
        }
        
        /// <summary>
        /// Lazily creates the cached callback, then sends the request.
        /// </summary>
        public void CheckVersionAsync(object userState) {
            if ((this.CheckVersionOperationCompleted == null)) {
                this.CheckVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckVersionOperationCompleted);
            }
            this.InvokeAsync("CheckVersion", new object[0], this.CheckVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs since there is no value to return, so a failed check
        /// shows up only in Error.
        /// </summary>
        private void OnCheckVersionOperationCompleted(object arg) {
            if ((this.CheckVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a user ID, a group ID and a flag, all of which go into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetUserAdminView1", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserAdminView1Enum GetUserAdminView1(int UserID, int GroupID, bool ShowUserFileSize) {
            // The array is matched to this method's parameters by position, so UserID, GroupID and
            // ShowUserFileSize must stay in signature order. Swapping the two ints would send each
            // in the other's slot without any error.
            object[] results = this.Invoke("GetUserAdminView1", new object[] {
                        UserID,
                        GroupID,
                        ShowUserFileSize});
            // The first result element is cast to TUserAdminView1Enum.
            return ((TUserAdminView1Enum)(results[0]));
        }
        
        /// <summary>
        /// Begin form. The three arguments are packed in the same positional order.
        /// </summary>
        public System.IAsyncResult BeginGetUserAdminView1(int UserID, int GroupID, bool ShowUserFileSize, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserAdminView1", new object[] {
                        UserID,
                        GroupID,
                        ShowUserFileSize}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the view from the call begun by BeginGetUserAdminView1, or throws its error.
        /// </summary>
        public TUserAdminView1Enum EndGetUserAdminView1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserAdminView1Enum)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with userState set to null.
        /// </summary>
        public void GetUserAdminView1Async(int UserID, int GroupID, bool ShowUserFileSize) {
            this.GetUserAdminView1Async(UserID, GroupID, ShowUserFileSize, null);
        }
        
        /// <summary>
        /// Lazily creates the cached callback, then starts the request. The argument order below
        /// must match the blocking call's.
        /// </summary>
        public void GetUserAdminView1Async(int UserID, int GroupID, bool ShowUserFileSize, object userState) {
            if ((this.GetUserAdminView1OperationCompleted == null)) {
                this.GetUserAdminView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserAdminView1OperationCompleted);
            }
            this.InvokeAsync("GetUserAdminView1", new object[] {
                        UserID,
                        GroupID,
                        ShowUserFileSize}, this.GetUserAdminView1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion data as GetUserAdminView1CompletedEventArgs.
        /// </summary>
        private void OnGetUserAdminView1OperationCompleted(object arg) {
            if ((this.GetUserAdminView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserAdminView1Completed(this, new GetUserAdminView1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up an admin view by a single GroupID.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetGroupAdminView1", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TGroupAdminView1Enum GetGroupAdminView1(int GroupID) {
            // GroupID is the only argument sent.
            object[] results = this.Invoke("GetGroupAdminView1", new object[] {
                        GroupID});
            // The cast throws InvalidCastException if the reply's type differs.
            return ((TGroupAdminView1Enum)(results[0]));
        }
        
        /// <summary>
        /// Begin form carrying GroupID.
        /// </summary>
        public System.IAsyncResult BeginGetGroupAdminView1(int GroupID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGroupAdminView1", new object[] {
                        GroupID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call begun by BeginGetGroupAdminView1.
        /// </summary>
        public TGroupAdminView1Enum EndGetGroupAdminView1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TGroupAdminView1Enum)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with userState set to null.
        /// </summary>
        public void GetGroupAdminView1Async(int GroupID) {
            this.GetGroupAdminView1Async(GroupID, null);
        }
        
        /// <summary>
        /// Lazily creates the cached callback, then sends GroupID without blocking.
        /// </summary>
        public void GetGroupAdminView1Async(int GroupID, object userState) {
            if ((this.GetGroupAdminView1OperationCompleted == null)) {
                this.GetGroupAdminView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupAdminView1OperationCompleted);
            }
            this.InvokeAsync("GetGroupAdminView1", new object[] {
                        GroupID}, this.GetGroupAdminView1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetGroupAdminView1Completed only when a handler is attached.
        /// </summary>
        private void OnGetGroupAdminView1OperationCompleted(object arg) {
            if ((this.GetGroupAdminView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupAdminView1Completed(this, new GetGroupAdminView1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keyed by PortBundleID, the single request parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetTrunkGroupAdminView1", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TTrunkGroupAdminView1Enum GetTrunkGroupAdminView1(int PortBundleID) {
            // Blocks for the reply. PortBundleID is the sole argument.
            object[] results = this.Invoke("GetTrunkGroupAdminView1", new object[] {
                        PortBundleID});
            // The first result element becomes the return value.
            return ((TTrunkGroupAdminView1Enum)(results[0]));
        }
        
        /// <summary>
        /// Begin form carrying PortBundleID.
        /// </summary>
        public System.IAsyncResult BeginGetTrunkGroupAdminView1(int PortBundleID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTrunkGroupAdminView1", new object[] {
                        PortBundleID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call begun by BeginGetTrunkGroupAdminView1.
        /// </summary>
        public TTrunkGroupAdminView1Enum EndGetTrunkGroupAdminView1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TTrunkGroupAdminView1Enum)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with userState set to null.
        /// </summary>
        public void GetTrunkGroupAdminView1Async(int PortBundleID) {
            this.GetTrunkGroupAdminView1Async(PortBundleID, null);
        }
        
        /// <summary>
        /// Lazily creates the cached callback, then starts the request.
        /// </summary>
        public void GetTrunkGroupAdminView1Async(int PortBundleID, object userState) {
            if ((this.GetTrunkGroupAdminView1OperationCompleted == null)) {
                this.GetTrunkGroupAdminView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrunkGroupAdminView1OperationCompleted);
            }
            this.InvokeAsync("GetTrunkGroupAdminView1", new object[] {
                        PortBundleID}, this.GetTrunkGroupAdminView1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion data as GetTrunkGroupAdminView1CompletedEventArgs.
        /// </summary>
        private void OnGetTrunkGroupAdminView1OperationCompleted(object arg) {
            if ((this.GetTrunkGroupAdminView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTrunkGroupAdminView1Completed(this, new GetTrunkGroupAdminView1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a view by PortID. It returns the same type as
        /// GetTrunkAdminView1ByMatchingPublicNumber, so both lookups can feed the same handling
        /// code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetTrunkAdminView1", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TTrunkAdminView1Enum GetTrunkAdminView1(int PortID) {
            // PortID is the only argument sent.
            object[] results = this.Invoke("GetTrunkAdminView1", new object[] {
                        PortID});
            // The cast of the first result element throws if the reply's type differs.
            return ((TTrunkAdminView1Enum)(results[0]));
        }
        
        /// <summary>
        /// Begin form carrying PortID.
        /// </summary>
        public System.IAsyncResult BeginGetTrunkAdminView1(int PortID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTrunkAdminView1", new object[] {
                        PortID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call begun by BeginGetTrunkAdminView1.
        /// </summary>
        public TTrunkAdminView1Enum EndGetTrunkAdminView1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TTrunkAdminView1Enum)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with userState set to null.
        /// </summary>
        public void GetTrunkAdminView1Async(int PortID) {
            this.GetTrunkAdminView1Async(PortID, null);
        }
        
        /// <summary>
        /// Lazily creates the cached callback, then sends PortID.
        /// </summary>
        public void GetTrunkAdminView1Async(int PortID, object userState) {
            if ((this.GetTrunkAdminView1OperationCompleted == null)) {
                this.GetTrunkAdminView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrunkAdminView1OperationCompleted);
            }
            this.InvokeAsync("GetTrunkAdminView1", new object[] {
                        PortID}, this.GetTrunkAdminView1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion data as GetTrunkAdminView1CompletedEventArgs.
        /// </summary>
        private void OnGetTrunkAdminView1OperationCompleted(object arg) {
            if ((this.GetTrunkAdminView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTrunkAdminView1Completed(this, new GetTrunkAdminView1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up by a number string instead of an ID and returns a TTrunkAdminView1Enum, like
        /// GetTrunkAdminView1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetTrunkAdminView1ByMatchingPublicNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TTrunkAdminView1Enum GetTrunkAdminView1ByMatchingPublicNumber(string PublicNumber) {
            // PublicNumber is sent exactly as given. No trimming or reformatting happens in this
            // method.
            object[] results = this.Invoke("GetTrunkAdminView1ByMatchingPublicNumber", new object[] {
                        PublicNumber});
            // The first result element is cast to the same type GetTrunkAdminView1 returns.
            return ((TTrunkAdminView1Enum)(results[0]));
        }
        
        /// <summary>
        /// Begin form carrying the number string.
        /// </summary>
        public System.IAsyncResult BeginGetTrunkAdminView1ByMatchingPublicNumber(string PublicNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTrunkAdminView1ByMatchingPublicNumber", new object[] {
                        PublicNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call begun by BeginGetTrunkAdminView1ByMatchingPublicNumber.
        /// </summary>
        public TTrunkAdminView1Enum EndGetTrunkAdminView1ByMatchingPublicNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TTrunkAdminView1Enum)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with userState set to null.
        /// </summary>
        public void GetTrunkAdminView1ByMatchingPublicNumberAsync(string PublicNumber) {
            this.GetTrunkAdminView1ByMatchingPublicNumberAsync(PublicNumber, null);
        }
        
        /// <summary>
        /// Lazily creates the cached callback, then sends the number without blocking.
        /// </summary>
        public void GetTrunkAdminView1ByMatchingPublicNumberAsync(string PublicNumber, object userState) {
            if ((this.GetTrunkAdminView1ByMatchingPublicNumberOperationCompleted == null)) {
                this.GetTrunkAdminView1ByMatchingPublicNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrunkAdminView1ByMatchingPublicNumberOperationCompleted);
            }
            this.InvokeAsync("GetTrunkAdminView1ByMatchingPublicNumber", new object[] {
                        PublicNumber}, this.GetTrunkAdminView1ByMatchingPublicNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion data as
        /// GetTrunkAdminView1ByMatchingPublicNumberCompletedEventArgs.
        /// </summary>
        private void OnGetTrunkAdminView1ByMatchingPublicNumberOperationCompleted(object arg) {
            if ((this.GetTrunkAdminView1ByMatchingPublicNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTrunkAdminView1ByMatchingPublicNumberCompleted(this, new GetTrunkAdminView1ByMatchingPublicNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that takes a user ID and a group ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetSignalRelationView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TSignalRelationViewEnum GetSignalRelationView(int UserID, int GroupID) {
            // UserID and GroupID go in signature order, which is what binds each value to its
            // parameter.
            object[] results = this.Invoke("GetSignalRelationView", new object[] {
                        UserID,
                        GroupID});
            // The first result element is cast to TSignalRelationViewEnum, which throws
            // InvalidCastException on a type mismatch.
            return ((TSignalRelationViewEnum)(results[0]));
        }
    }
}
