#pragma warning disable 1591

namespace TorveRia.WSIppbxServerFacade {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class WellaTia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GetMatchingRoutedNumberEntries without blocking. The seven arguments go into the
        /// request in exactly this order, and the outcome arrives later through
        /// GetMatchingRoutedNumberEntriesCompleted, with userState handed back unchanged so the
        /// handler can tell calls apart.
        /// </summary>
        public void GetMatchingRoutedNumberEntriesAsync(string number, string numberServerRepresentation, int callingPartyID, int callingPartyType, string callingPartyNumber, System.DateTime dateTime, bool ReturnAllPossible, object userState) {
            // The completion callback is created on the first asynchronous call of this operation
            // and then reused by every later call on the same instance, so it is not rebuilt per
            // call.
            if ((this.GetMatchingRoutedNumberEntriesOperationCompleted == null)) {
                this.GetMatchingRoutedNumberEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchingRoutedNumberEntriesOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the base class
            // posts the callback through the synchronization context captured at this call, so on
            // a UI thread the handler runs on that thread.
            this.InvokeAsync("GetMatchingRoutedNumberEntries", new object[] {
                        number,
                        numberServerRepresentation,
                        callingPartyID,
                        callingPartyType,
                        callingPartyNumber,
                        dateTime,
                        ReturnAllPossible}, this.GetMatchingRoutedNumberEntriesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous GetMatchingRoutedNumberEntries call finishes, whether it
        /// succeeded, failed or was cancelled; arg is the InvokeCompletedEventArgs built by the
        /// base class.
        /// </summary>
        private void OnGetMatchingRoutedNumberEntriesOperationCompleted(object arg) {
            // With no subscriber, the reply and any error are dropped without notice, so callers
            // that need the result must subscribe before starting the call.
            if ((this.GetMatchingRoutedNumberEntriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // event args, so the handler can read the typed result, check for a failure and
                // match the event to its call.
                this.GetMatchingRoutedNumberEntriesCompleted(this, new GetMatchingRoutedNumberEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute sends whatever the IpPbxSoapHeaderValue member holds at call
        /// time as a SOAP header of the request. The document attribute fixes the SOAP action,
        /// literal encoding and a wrapper element per operation that holds the parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetMatchingNumberOwners", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TNumberOwnerListEnum GetMatchingNumberOwners(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers, out int PossibleHits, out bool IsNumberConfiguredOnTrunk) {
            // Blocks until the server replies. A SOAP fault from the server surfaces as a
            // SoapException and a transport failure as a WebException; in either case the method
            // throws before the out parameters are set.
            object[] results = this.Invoke("GetMatchingNumberOwners", new object[] {
                        callingPartyID,
                        callingPartyType,
                        number,
                        includePublicNumbers,
                        includeInternalNumbers});
            // The reply array holds the return value at index 0 and the out values after it in
            // declared order. For a reply of {list, 3, true}, PossibleHits becomes 3,
            // IsNumberConfiguredOnTrunk becomes true and the list is returned.
            PossibleHits = ((int)(results[1]));
            IsNumberConfiguredOnTrunk = ((bool)(results[2]));
            return ((TNumberOwnerListEnum)(results[0]));
        }
        
        /// <summary>
        /// Begins the same request as GetMatchingNumberOwners without blocking and returns the
        /// IAsyncResult that EndGetMatchingNumberOwners expects. The callback, if given, runs when
        /// the reply is ready, and asyncState is available on the returned result.
        /// </summary>
        public System.IAsyncResult BeginGetMatchingNumberOwners(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMatchingNumberOwners", new object[] {
                        callingPartyID,
                        callingPartyType,
                        number,
                        includePublicNumbers,
                        includeInternalNumbers}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply of a call started by BeginGetMatchingNumberOwners, waiting if it has
        /// not arrived yet, and rethrows any failure of that call here rather than at Begin. The
        /// out values are unpacked with the same index layout as the blocking form.
        /// </summary>
        public TNumberOwnerListEnum EndGetMatchingNumberOwners(System.IAsyncResult asyncResult, out int PossibleHits, out bool IsNumberConfiguredOnTrunk) {
            object[] results = this.EndInvoke(asyncResult);
            PossibleHits = ((int)(results[1]));
            IsNumberConfiguredOnTrunk = ((bool)(results[2]));
            return ((TNumberOwnerListEnum)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so completed events from concurrent
        /// calls made through it cannot be told apart by state.
        /// </summary>
        public void GetMatchingNumberOwnersAsync(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers) {
            this.GetMatchingNumberOwnersAsync(callingPartyID, callingPartyType, number, includePublicNumbers, includeInternalNumbers, null);
        }
        
        /// <summary>
        /// Uses the same lazily built callback and InvokeAsync route as the other ...Async methods,
        /// with the five lookup arguments in signature order.
        /// </summary>
        public void GetMatchingNumberOwnersAsync(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers, object userState) {
            if ((this.GetMatchingNumberOwnersOperationCompleted == null)) {
                this.GetMatchingNumberOwnersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchingNumberOwnersOperationCompleted);
            }
            this.InvokeAsync("GetMatchingNumberOwners", new object[] {
                        callingPartyID,
                        callingPartyType,
                        number,
                        includePublicNumbers,
                        includeInternalNumbers}, this.GetMatchingNumberOwnersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base-class completion into GetMatchingNumberOwnersCompleted. The whole results
        /// array is handed over, so the hit count and trunk flag at indexes 1 and 2 travel with the
        /// owner list at index 0.
        /// </summary>
        private void OnGetMatchingNumberOwnersOperationCompleted(object arg) {
            if ((this.GetMatchingNumberOwnersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMatchingNumberOwnersCompleted(this, new GetMatchingNumberOwnersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extended lookup: the same as GetMatchingNumberOwners plus two filter flags for mobile
        /// phone and external numbers, sent after the first two flags. The reply layout is
        /// unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetMatchingNumberOwnersEx", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TNumberOwnerListEnum GetMatchingNumberOwnersEx(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers, bool includeMobilePhoneNumbers, bool includeExternalNumbers, out int PossibleHits, out bool IsNumberConfiguredOnTrunk) {
            // Array positions map to the method's parameters by index, so this order has to follow
            // the signature. Swapping two booleans here would send each value under the other's
            // element name.
            object[] results = this.Invoke("GetMatchingNumberOwnersEx", new object[] {
                        callingPartyID,
                        callingPartyType,
                        number,
                        includePublicNumbers,
                        includeInternalNumbers,
                        includeMobilePhoneNumbers,
                        includeExternalNumbers});
            // Index 0 is the owner list, index 1 the hit count and index 2 the trunk flag, just as
            // for the non-extended lookup.
            PossibleHits = ((int)(results[1]));
            IsNumberConfiguredOnTrunk = ((bool)(results[2]));
            return ((TNumberOwnerListEnum)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the extended lookup; the returned IAsyncResult is what
        /// EndGetMatchingNumberOwnersEx expects.
        /// </summary>
        public System.IAsyncResult BeginGetMatchingNumberOwnersEx(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers, bool includeMobilePhoneNumbers, bool includeExternalNumbers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMatchingNumberOwnersEx", new object[] {
                        callingPartyID,
                        callingPartyType,
                        number,
                        includePublicNumbers,
                        includeInternalNumbers,
                        includeMobilePhoneNumbers,
                        includeExternalNumbers}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and unpacks the reply of BeginGetMatchingNumberOwnersEx. Any failure of the
        /// call is rethrown here, not at Begin.
        /// </summary>
        public TNumberOwnerListEnum EndGetMatchingNumberOwnersEx(System.IAsyncResult asyncResult, out int PossibleHits, out bool IsNumberConfiguredOnTrunk) {
            object[] results = this.EndInvoke(asyncResult);
            PossibleHits = ((int)(results[1]));
            IsNumberConfiguredOnTrunk = ((bool)(results[2]));
            return ((TNumberOwnerListEnum)(results[0]));
        }
        
        /// <summary>
        /// Starts the extended lookup with a null userState.
        /// </summary>
        public void GetMatchingNumberOwnersExAsync(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers, bool includeMobilePhoneNumbers, bool includeExternalNumbers) {
            this.GetMatchingNumberOwnersExAsync(callingPartyID, callingPartyType, number, includePublicNumbers, includeInternalNumbers, includeMobilePhoneNumbers, includeExternalNumbers, null);
        }
        
        public void GetMatchingNumberOwnersExAsync(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers, bool includeMobilePhoneNumbers, bool includeExternalNumbers, object userState) {
            if ((this.GetMatchingNumberOwnersExOperationCompleted == null)) {
                this.GetMatchingNumberOwnersExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchingNumberOwnersExOperationCompleted);
            }
            this.InvokeAsync("GetMatchingNumberOwnersEx", new object[] {
                        callingPartyID,
                        callingPartyType,
                        number,
                        includePublicNumbers,
                        includeInternalNumbers,
                        includeMobilePhoneNumbers,
                        includeExternalNumbers}, this.GetMatchingNumberOwnersExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetMatchingNumberOwnersExCompleted only when it has a subscriber, passing the
        /// finished call's results array, error, cancel flag and userState.
        /// </summary>
        private void OnGetMatchingNumberOwnersExOperationCompleted(object arg) {
            if ((this.GetMatchingNumberOwnersExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMatchingNumberOwnersExCompleted(this, new GetMatchingNumberOwnersExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch lookup: the whole request array is sent in one call, and through ref the reply
        /// array replaces the caller's variable. After return, requests refers to the array built
        /// from the server's reply rather than the one passed in.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetMultipleMatchingNumberOwners", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetMultipleMatchingNumberOwners(ref TMatchingNumberOwnerRequest[] requests) {
            object[] results = this.Invoke("GetMultipleMatchingNumberOwners", new object[] {
                        requests});
            // The variable is reassigned from index 0 of the reply, so if the reply carries no
            // array it becomes null; this method does not write into the array object that was
            // passed in.
            requests = ((TMatchingNumberOwnerRequest[])(results[0]));
        }
        
        /// <summary>
        /// The Begin form takes the array by value because a ref cannot be held across the call.
        /// The updated array is handed out by EndGetMultipleMatchingNumberOwners instead.
        /// </summary>
        public System.IAsyncResult BeginGetMultipleMatchingNumberOwners(TMatchingNumberOwnerRequest[] requests, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMultipleMatchingNumberOwners", new object[] {
                        requests}, callback, asyncState);
        }
        
        /// <summary>
        /// Delivers the server's array from index 0 of the reply through the out parameter, waiting
        /// for the call to finish if needed.
        /// </summary>
        public void EndGetMultipleMatchingNumberOwners(System.IAsyncResult asyncResult, out TMatchingNumberOwnerRequest[] requests) {
            object[] results = this.EndInvoke(asyncResult);
            requests = ((TMatchingNumberOwnerRequest[])(results[0]));
        }
        
        public void GetMultipleMatchingNumberOwnersAsync(TMatchingNumberOwnerRequest[] requests) {
            this.GetMultipleMatchingNumberOwnersAsync(requests, null);
        }
        
        /// <summary>
        /// Event-based start of the batch lookup. The updated array reaches the handler through
        /// GetMultipleMatchingNumberOwnersCompleted, not through the variable the caller passed.
        /// </summary>
        public void GetMultipleMatchingNumberOwnersAsync(TMatchingNumberOwnerRequest[] requests, object userState) {
            if ((this.GetMultipleMatchingNumberOwnersOperationCompleted == null)) {
                this.GetMultipleMatchingNumberOwnersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMultipleMatchingNumberOwnersOperationCompleted);
            }
            this.InvokeAsync("GetMultipleMatchingNumberOwners", new object[] {
                        requests}, this.GetMultipleMatchingNumberOwnersOperationCompleted, userState);
        }
        
        private void OnGetMultipleMatchingNumberOwnersOperationCompleted(object arg) {
            if ((this.GetMultipleMatchingNumberOwnersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMultipleMatchingNumberOwnersCompleted(this, new GetMultipleMatchingNumberOwnersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches signal relations for one user, forwarding bOnlyLocal to the server unchanged;
        /// the site ID reported in the reply comes back in iLocalSiteID.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetSignalRelations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSignalRelationForUser GetSignalRelations(int iUserID, bool bOnlyLocal, out int iLocalSiteID) {
            object[] results = this.Invoke("GetSignalRelations", new object[] {
                        iUserID,
                        bOnlyLocal});
            // The site ID sits at index 1 of the reply, after the relation object at index 0.
            iLocalSiteID = ((int)(results[1]));
            return ((TSignalRelationForUser)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSignalRelations(int iUserID, bool bOnlyLocal, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSignalRelations", new object[] {
                        iUserID,
                        bOnlyLocal}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the relation object and site ID with the same index layout as the blocking form;
        /// failures of the call are rethrown here.
        /// </summary>
        public TSignalRelationForUser EndGetSignalRelations(System.IAsyncResult asyncResult, out int iLocalSiteID) {
            object[] results = this.EndInvoke(asyncResult);
            iLocalSiteID = ((int)(results[1]));
            return ((TSignalRelationForUser)(results[0]));
        }
        
        public void GetSignalRelationsAsync(int iUserID, bool bOnlyLocal) {
            this.GetSignalRelationsAsync(iUserID, bOnlyLocal, null);
        }
        
        /// <summary>
        /// Event-based start of GetSignalRelations. The result and the site ID both reach the
        /// handler inside the results array of GetSignalRelationsCompleted.
        /// </summary>
        public void GetSignalRelationsAsync(int iUserID, bool bOnlyLocal, object userState) {
            if ((this.GetSignalRelationsOperationCompleted == null)) {
                this.GetSignalRelationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignalRelationsOperationCompleted);
            }
            this.InvokeAsync("GetSignalRelations", new object[] {
                        iUserID,
                        bOnlyLocal}, this.GetSignalRelationsOperationCompleted, userState);
        }
        
        private void OnGetSignalRelationsOperationCompleted(object arg) {
            if ((this.GetSignalRelationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSignalRelationsCompleted(this, new GetSignalRelationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch form of GetSignalRelations: it takes several user IDs and returns one array plus a
        /// single site ID for the whole reply. The two attributes appear in the opposite order
        /// here, which has no effect on the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetMultipleSignalRelations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TSignalRelationForUser[] GetMultipleSignalRelations(int[] UserIDs, bool bOnlyLocal, out int iLocalSiteID) {
            object[] results = this.Invoke("GetMultipleSignalRelations", new object[] {
                        UserIDs,
                        bOnlyLocal});
            // Only one iLocalSiteID comes back for the whole batch, from index 1, while index 0
            // holds the relation array.
            iLocalSiteID = ((int)(results[1]));
            return ((TSignalRelationForUser[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetMultipleSignalRelations(int[] UserIDs, bool bOnlyLocal, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMultipleSignalRelations", new object[] {
                        UserIDs,
                        bOnlyLocal}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the batch reply with the same layout, waiting if the call has not finished and
        /// rethrowing its failure.
        /// </summary>
        public TSignalRelationForUser[] EndGetMultipleSignalRelations(System.IAsyncResult asyncResult, out int iLocalSiteID) {
            object[] results = this.EndInvoke(asyncResult);
            iLocalSiteID = ((int)(results[1]));
            return ((TSignalRelationForUser[])(results[0]));
        }
        
        public void GetMultipleSignalRelationsAsync(int[] UserIDs, bool bOnlyLocal) {
            this.GetMultipleSignalRelationsAsync(UserIDs, bOnlyLocal, null);
        }
        
        public void GetMultipleSignalRelationsAsync(int[] UserIDs, bool bOnlyLocal, object userState) {
            if ((this.GetMultipleSignalRelationsOperationCompleted == null)) {
                this.GetMultipleSignalRelationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMultipleSignalRelationsOperationCompleted);
            }
            this.InvokeAsync("GetMultipleSignalRelations", new object[] {
                        UserIDs,
                        bOnlyLocal}, this.GetMultipleSignalRelationsOperationCompleted, userState);
        }
        
        private void OnGetMultipleSignalRelationsOperationCompleted(object arg) {
            if ((this.GetMultipleSignalRelationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMultipleSignalRelationsCompleted(this, new GetMultipleSignalRelationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no parameters, so an empty argument array is sent and the wrapper element carries
        /// no children. The single int in the reply is the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetThisSiteID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetThisSiteID() {
            object[] results = this.Invoke("GetThisSiteID", new object[0]);
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetThisSiteID(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetThisSiteID", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Casts index 0 of the reply to int, after rethrowing any failure of the call started by
        /// BeginGetThisSiteID.
        /// </summary>
        public int EndGetThisSiteID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetThisSiteIDAsync() {
            this.GetThisSiteIDAsync(null);
        }
        
        /// <summary>
        /// Event-based form with no request arguments; the site ID reaches the handler through
        /// GetThisSiteIDCompleted.
        /// </summary>
        public void GetThisSiteIDAsync(object userState) {
            if ((this.GetThisSiteIDOperationCompleted == null)) {
                this.GetThisSiteIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetThisSiteIDOperationCompleted);
            }
            this.InvokeAsync("GetThisSiteID", new object[0], this.GetThisSiteIDOperationCompleted, userState);
        }
        
        private void OnGetThisSiteIDOperationCompleted(object arg) {
            if ((this.GetThisSiteIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetThisSiteIDCompleted(this, new GetThisSiteIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the phonebook with a name filter. The filter string and showHidden flag are sent
        /// as given, with no trimming or null check in this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPBXPhonebook", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TPBXPhonebookEnum GetPBXPhonebook(string nameFilter, bool showHidden) {
            object[] results = this.Invoke("GetPBXPhonebook", new object[] {
                        nameFilter,
                        showHidden});
            return ((TPBXPhonebookEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPBXPhonebook(string nameFilter, bool showHidden, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPBXPhonebook", new object[] {
                        nameFilter,
                        showHidden}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the phonebook result from index 0 of the reply of a BeginGetPBXPhonebook call.
        /// </summary>
        public TPBXPhonebookEnum EndGetPBXPhonebook(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPBXPhonebookEnum)(results[0]));
        }
        
        public void GetPBXPhonebookAsync(string nameFilter, bool showHidden) {
            this.GetPBXPhonebookAsync(nameFilter, showHidden, null);
        }
        
        public void GetPBXPhonebookAsync(string nameFilter, bool showHidden, object userState) {
            if ((this.GetPBXPhonebookOperationCompleted == null)) {
                this.GetPBXPhonebookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPBXPhonebookOperationCompleted);
            }
            this.InvokeAsync("GetPBXPhonebook", new object[] {
                        nameFilter,
                        showHidden}, this.GetPBXPhonebookOperationCompleted, userState);
        }
        
        private void OnGetPBXPhonebookOperationCompleted(object arg) {
            if ((this.GetPBXPhonebookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPBXPhonebookCompleted(this, new GetPBXPhonebookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up names by number for the given UserID. As with the phonebook, the filter and
        /// flag go to the server untouched, and the typed result is index 0 of the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetNamesByNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TNamesByNumberEnum GetNamesByNumber(string numberFilter, bool showHidden, int UserID) {
            object[] results = this.Invoke("GetNamesByNumber", new object[] {
                        numberFilter,
                        showHidden,
                        UserID});
            return ((TNamesByNumberEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetNamesByNumber(string numberFilter, bool showHidden, int UserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNamesByNumber", new object[] {
                        numberFilter,
                        showHidden,
                        UserID}, callback, asyncState);
        }
        
        public TNamesByNumberEnum EndGetNamesByNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TNamesByNumberEnum)(results[0]));
        }
        
        public void GetNamesByNumberAsync(string numberFilter, bool showHidden, int UserID) {
            this.GetNamesByNumberAsync(numberFilter, showHidden, UserID, null);
        }
        
        /// <summary>
        /// Event-based start of the names lookup; the three arguments are sent in signature order
        /// and the result arrives through GetNamesByNumberCompleted.
        /// </summary>
        public void GetNamesByNumberAsync(string numberFilter, bool showHidden, int UserID, object userState) {
            if ((this.GetNamesByNumberOperationCompleted == null)) {
                this.GetNamesByNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNamesByNumberOperationCompleted);
            }
            this.InvokeAsync("GetNamesByNumber", new object[] {
                        numberFilter,
                        showHidden,
                        UserID}, this.GetNamesByNumberOperationCompleted, userState);
        }
        
        private void OnGetNamesByNumberOperationCompleted(object arg) {
            if ((this.GetNamesByNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNamesByNumberCompleted(this, new GetNamesByNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the server to run its database initialisation. The operation has no arguments and
        /// no result, so the blocking form returns only once the reply arrives and reports failure
        /// only through exceptions.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/InitDatabase", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InitDatabase() {
            // The reply array is discarded because the operation declares no return or out values.
            this.Invoke("InitDatabase", new object[0]);
        }
        
        public System.IAsyncResult BeginInitDatabase(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitDatabase", new object[0], callback, asyncState);
        }
        
        public void EndInitDatabase(System.IAsyncResult asyncResult) {
            // Still needed to finish a call started by BeginInitDatabase and to surface its
            // failure, even though there is no result.
            this.EndInvoke(asyncResult);
        }
        
        public void InitDatabaseAsync() {
            this.InitDatabaseAsync(null);
        }
        
        public void InitDatabaseAsync(object userState) {
            if ((this.InitDatabaseOperationCompleted == null)) {
                this.InitDatabaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitDatabaseOperationCompleted);
            }
            this.InvokeAsync("InitDatabase", new object[0], this.InitDatabaseOperationCompleted, userState);
        }
        
        private void OnInitDatabaseOperationCompleted(object arg) {
            if ((this.InitDatabaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, the plain AsyncCompletedEventArgs is used, so the
                // handler sees only Error, Cancelled and UserState.
                this.InitDatabaseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as InitDatabase: no arguments and no result; failure shows only as an
        /// exception or in the Error property of the completed event.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/InitLicensing", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InitLicensing() {
            this.Invoke("InitLicensing", new object[0]);
        }
        
        public System.IAsyncResult BeginInitLicensing(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InitLicensing", new object[0], callback, asyncState);
        }
        
        public void EndInitLicensing(System.IAsyncResult asyncResult) {
            // Ends a BeginInitLicensing call, waiting if needed and rethrowing its failure.
            this.EndInvoke(asyncResult);
        }
        
        public void InitLicensingAsync() {
            this.InitLicensingAsync(null);
        }
        
        public void InitLicensingAsync(object userState) {
            if ((this.InitLicensingOperationCompleted == null)) {
                this.InitLicensingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitLicensingOperationCompleted);
            }
            this.InvokeAsync("InitLicensing", new object[0], this.InitLicensingOperationCompleted, userState);
        }
        
        private void OnInitLicensingOperationCompleted(object arg) {
            if ((this.InitLicensingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with InitDatabase, only the error, cancel flag and userState are forwarded
                // because there are no results.
                this.InitLicensingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the device list the server holds for UserID, taken from index 0 of the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCurrentUserDevices", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TCurrentUserDeviceEnum GetCurrentUserDevices(int UserID) {
            object[] results = this.Invoke("GetCurrentUserDevices", new object[] {
                        UserID});
            return ((TCurrentUserDeviceEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCurrentUserDevices(int UserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentUserDevices", new object[] {
                        UserID}, callback, asyncState);
        }
        
        public TCurrentUserDeviceEnum EndGetCurrentUserDevices(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TCurrentUserDeviceEnum)(results[0]));
        }
        
        public void GetCurrentUserDevicesAsync(int UserID) {
            this.GetCurrentUserDevicesAsync(UserID, null);
        }
        
        /// <summary>
        /// Event-based start of the device query; the list reaches the handler through
        /// GetCurrentUserDevicesCompleted together with the userState given here.
        /// </summary>
        public void GetCurrentUserDevicesAsync(int UserID, object userState) {
            if ((this.GetCurrentUserDevicesOperationCompleted == null)) {
                this.GetCurrentUserDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentUserDevicesOperationCompleted);
            }
            this.InvokeAsync("GetCurrentUserDevices", new object[] {
                        UserID}, this.GetCurrentUserDevicesOperationCompleted, userState);
        }
        
        private void OnGetCurrentUserDevicesOperationCompleted(object arg) {
            if ((this.GetCurrentUserDevicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentUserDevicesCompleted(this, new GetCurrentUserDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Registers a device for a user with the given entry ID, version, addresses, login time,
        /// device type and CTI master flag. It returns the Guid read from the server's reply, which
        /// this code does not compare with EntryID.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddCurrentUserDevice", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid AddCurrentUserDevice(System.Guid EntryID, int UserID, string version, string ipAddress, string macAddress, System.DateTime loginTime, int DeviceType, bool CTIMaster) {
            // The eight arguments are sent in signature order. XmlSerializer writes loginTime as
            // an xs:dateTime whose time-zone part depends on the DateTime's Kind: Utc, Local or
            // Unspecified.
            object[] results = this.Invoke("AddCurrentUserDevice", new object[] {
                        EntryID,
                        UserID,
                        version,
                        ipAddress,
                        macAddress,
                        loginTime,
                        DeviceType,
                        CTIMaster});
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking registration; pass the returned IAsyncResult to EndAddCurrentUserDevice to
        /// get the Guid.
        /// </summary>
        public System.IAsyncResult BeginAddCurrentUserDevice(System.Guid EntryID, int UserID, string version, string ipAddress, string macAddress, System.DateTime loginTime, int DeviceType, bool CTIMaster, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddCurrentUserDevice", new object[] {
                        EntryID,
                        UserID,
                        version,
                        ipAddress,
                        macAddress,
                        loginTime,
                        DeviceType,
                        CTIMaster}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the reply has not arrived and returns the Guid at index 0; any failure of the
        /// registration call is rethrown here.
        /// </summary>
        public System.Guid EndAddCurrentUserDevice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }
    }
}

#pragma warning restore 1591
