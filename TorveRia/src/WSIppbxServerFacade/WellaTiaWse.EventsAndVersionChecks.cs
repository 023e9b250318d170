/*
 * Acts as a client proxy for the SOAP service: each operation has a blocking method that passes
 * its inputs, in signature order, to Invoke and unpacks the returned object array, plus an
 * event-based asynchronous pair built on InvokeAsync. Each asynchronous operation keeps one lazily
 * created SendOrPostCallback field, and that callback wraps the raw InvokeCompletedEventArgs and
 * raises the operation's Completed event, so asynchronous results reach callers only through
 * subscriptions. Every operation sends the member named IpPbxSoapHeaderValue as a SOAP header, so
 * it has to be set before calls. Warning 1591 (missing XML documentation on public members) is
 * silenced here and restored at the end.
 */
#pragma warning disable 1591

namespace TorveRia.WSIppbxServerFacade {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Microsoft.Web.Services3;

    
    [System.Web.Services.WebServiceBindingAttribute(Name="WellaTiaSoap", Namespace="http://www.pbxvendor.example")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public partial class WellaTiaWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Each event carries the outcome of its matching ...Async call; in the callbacks shown, a
        /// null event means the outcome, errors included, is dropped.
        /// </summary>
        public event IsPublicNumberConfiguredOnTrunkCompletedEventHandler IsPublicNumberConfiguredOnTrunkCompleted;
        
        public event SetUserLoginTimeUTCCompletedEventHandler SetUserLoginTimeUTCCompleted;
        
        public event GetUserLoginTimeUTCCompletedEventHandler GetUserLoginTimeUTCCompleted;
        
        public event getAllUserNTAccountsCompletedEventHandler getAllUserNTAccountsCompleted;
        
        public event GetLcrRatesCompletedEventHandler GetLcrRatesCompleted;
        
        public event RemoveLcrRateCompletedEventHandler RemoveLcrRateCompleted;
        
        public event SetLcrRateCompletedEventHandler SetLcrRateCompleted;
        
        public event AddLcrRateCompletedEventHandler AddLcrRateCompleted;
        
        public event SetUserAutoLoginPhoneCompletedEventHandler SetUserAutoLoginPhoneCompleted;
        
        public event GetSchemaVersionCompletedEventHandler GetSchemaVersionCompleted;
        
        public event GetCurrentDBSchemaCompletedEventHandler GetCurrentDBSchemaCompleted;
        
        public event GetCurrentDBSchemaDateCompletedEventHandler GetCurrentDBSchemaDateCompleted;
        
        public event GetDatabaseEngineCompletedEventHandler GetDatabaseEngineCompleted;
        
        public event getNumberMappingsCompletedEventHandler getNumberMappingsCompleted;
        
        public event GetPublicNumberOwnerCompletedEventHandler GetPublicNumberOwnerCompleted;
        
        public event FillFeatureListCompletedEventHandler FillFeatureListCompleted;
        
        public event GetUserViewCompletedEventHandler GetUserViewCompleted;
        
        public event GetUserByVanitiyNumberAndExistingFileCompletedEventHandler GetUserByVanitiyNumberAndExistingFileCompleted;
        
        public event GetMEUEnabledFlagsCompletedEventHandler GetMEUEnabledFlagsCompleted;
        
        public event addEditablePhoneBookEntryCompletedEventHandler addEditablePhoneBookEntryCompleted;
        
        public event modifyEditablePhoneBookEntryCompletedEventHandler modifyEditablePhoneBookEntryCompleted;
        
        public event deleteEditablePhoneBookEntryCompletedEventHandler deleteEditablePhoneBookEntryCompleted;
        
        public event AddUserPhoneCallCompletedEventHandler AddUserPhoneCallCompleted;
        
        public event AddUserPhoneCallbackRequestCompletedEventHandler AddUserPhoneCallbackRequestCompleted;
        
        public event SetUserPhoneCallStateCompletedEventHandler SetUserPhoneCallStateCompleted;
        
        public event SetUserPhoneCallbackRequestStateCompletedEventHandler SetUserPhoneCallbackRequestStateCompleted;
        
        public event DeleteUserPhoneCallbackRequestCompletedEventHandler DeleteUserPhoneCallbackRequestCompleted;
        
        public event DeleteUserPhoneCallbackRequestByPeersCompletedEventHandler DeleteUserPhoneCallbackRequestByPeersCompleted;
        
        public event AddRedialItemCompletedEventHandler AddRedialItemCompleted;
        
        public event GetLocationByIDCompletedEventHandler GetLocationByIDCompleted;
        
        public event GetRecordingCodecsCompletedEventHandler GetRecordingCodecsCompleted;
        
        public event GetUserParallelCallsCompletedEventHandler GetUserParallelCallsCompleted;
        
        public event GetAllowedInternalNumbersCompletedEventHandler GetAllowedInternalNumbersCompleted;
        
        public event ResetLoginIDCompletedEventHandler ResetLoginIDCompleted;
        
        public event ResetDynamicUserPSKCompletedEventHandler ResetDynamicUserPSKCompleted;
        
        public event ResetDynamicPortPSKCompletedEventHandler ResetDynamicPortPSKCompleted;
        
        public event FullSyncCompletedEventHandler FullSyncCompleted;
        
        public event GetAllPresenceContextsCompletedEventHandler GetAllPresenceContextsCompleted;
        
        public event GetAllUserNumberMappingsCompletedEventHandler GetAllUserNumberMappingsCompleted;
        
        public event IsCallAllowedCompletedEventHandler IsCallAllowedCompleted;
        
        /// <summary>
        /// The header attribute makes Invoke serialize the member named IpPbxSoapHeaderValue into
        /// the request, so renaming that member means changing this string on every operation; the
        /// document attribute wraps the parameters in an element named after the operation, using
        /// literal encoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/ThrowException", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ThrowException() {
            // Void operation: the reply body is ignored, and a SOAP fault from the server is
            // thrown by Invoke as an exception, so returning normally is the only sign of success.
            this.Invoke("ThrowException", new object[0]);
        }
        
        /// <summary>
        /// Forwards with a null userState; that state comes back on the completed args, so callers
        /// with several calls in flight should use the overload that takes a distinct state to tell
        /// the completions apart.
        /// </summary>
        public void ThrowExceptionAsync() {
            this.ThrowExceptionAsync(null);
        }
        
        public void ThrowExceptionAsync(object userState) {
            // The callback delegate is created on first use and kept in a field, so later calls
            // reuse one instance instead of allocating a new delegate each time.
            if ((this.ThrowExceptionOperationCompleted == null)) {
                this.ThrowExceptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnThrowExceptionOperationCompleted);
            }
            // InvokeAsync returns at once; the callback later runs on the synchronization context
            // captured at this call, so a UI thread that starts the call also receives the
            // completion.
            this.InvokeAsync("ThrowException", new object[0], this.ThrowExceptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// The only path from InvokeAsync to ThrowExceptionCompleted; it runs once for each
        /// completed call.
        /// </summary>
        private void OnThrowExceptionOperationCompleted(object arg) {
            // Checked before the cast, so with no handler attached the outcome is discarded
            // without building any event args.
            if ((this.ThrowExceptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no result to carry, so plain AsyncCompletedEventArgs holds
                // only the error, the cancel flag and the user state, and a handler must check
                // Error before treating the call as done.
                this.ThrowExceptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/checkSecurity", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkSecurity() {
            // Sends no arguments and reads no result; the call's only outcome is a normal return
            // or an exception from Invoke.
            this.Invoke("checkSecurity", new object[0]);
        }
        
        public void checkSecurityAsync() {
            this.checkSecurityAsync(null);
        }
        
        public void checkSecurityAsync(object userState) {
            // A second checkSecurityAsync before the first completes reuses the same callback, so
            // the completions are told apart only by their userState.
            if ((this.checkSecurityOperationCompleted == null)) {
                this.checkSecurityOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckSecurityOperationCompleted);
            }
            this.InvokeAsync("checkSecurity", new object[0], this.checkSecurityOperationCompleted, userState);
        }
        
        private void OncheckSecurityOperationCompleted(object arg) {
            if ((this.checkSecurityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkSecurityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same header and document settings as every operation here; only the action and
        /// the operation name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetCurrentThreadOwner", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCurrentThreadOwner() {
            // With the wrapped style, results[0] holds the return value; an absent value gives
            // null, which the string cast passes through unchanged.
            object[] results = this.Invoke("GetCurrentThreadOwner", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetCurrentThreadOwnerAsync() {
            this.GetCurrentThreadOwnerAsync(null);
        }
        
        public void GetCurrentThreadOwnerAsync(object userState) {
            if ((this.GetCurrentThreadOwnerOperationCompleted == null)) {
                this.GetCurrentThreadOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentThreadOwnerOperationCompleted);
            }
            this.InvokeAsync("GetCurrentThreadOwner", new object[0], this.GetCurrentThreadOwnerOperationCompleted, userState);
        }
        
        private void OnGetCurrentThreadOwnerOperationCompleted(object arg) {
            if ((this.GetCurrentThreadOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Non-void operations hand the whole Results array to a typed args class, so the
                // handler reads the value from the same position 0 that the synchronous method
                // uses.
                this.GetCurrentThreadOwnerCompleted(this, new GetCurrentThreadOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getValueLists", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TValueList[] getValueLists(uint ValueLists) {
            // The uint is boxed into the argument array; with the wrapped style its element name
            // comes from the parameter name ValueLists, so renaming the parameter changes the
            // request.
            object[] results = this.Invoke("getValueLists", new object[] {
                        ValueLists});
            // An array result comes back null when the reply has no element for it, and the cast
            // lets null through, so callers have to handle it.
            return ((TValueList[])(results[0]));
        }
        
        public void getValueListsAsync(uint ValueLists) {
            this.getValueListsAsync(ValueLists, null);
        }
        
        /// <summary>
        /// The boxed ValueLists is copied into the argument array, so changing the caller's
        /// variable after this call does not affect the request already queued.
        /// </summary>
        public void getValueListsAsync(uint ValueLists, object userState) {
            if ((this.getValueListsOperationCompleted == null)) {
                this.getValueListsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetValueListsOperationCompleted);
            }
            this.InvokeAsync("getValueLists", new object[] {
                        ValueLists}, this.getValueListsOperationCompleted, userState);
        }
        
        private void OngetValueListsOperationCompleted(object arg) {
            if ((this.getValueListsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getValueListsCompleted(this, new getValueListsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetSupportedClientVersions", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetSupportedClientVersions() {
            object[] results = this.Invoke("GetSupportedClientVersions", new object[0]);
            // As with getValueLists, a missing array arrives as null rather than as an empty
            // array.
            return ((string[])(results[0]));
        }
        
        public void GetSupportedClientVersionsAsync() {
            this.GetSupportedClientVersionsAsync(null);
        }
        
        public void GetSupportedClientVersionsAsync(object userState) {
            if ((this.GetSupportedClientVersionsOperationCompleted == null)) {
                this.GetSupportedClientVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSupportedClientVersionsOperationCompleted);
            }
            this.InvokeAsync("GetSupportedClientVersions", new object[0], this.GetSupportedClientVersionsOperationCompleted, userState);
        }
        
        private void OnGetSupportedClientVersionsOperationCompleted(object arg) {
            if ((this.GetSupportedClientVersionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSupportedClientVersionsCompleted(this, new GetSupportedClientVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/CheckVersion", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckVersion() {
            // No value travels back; the call's only outcome is a normal return or an exception
            // from Invoke.
            this.Invoke("CheckVersion", new object[0]);
        }
        
        public void CheckVersionAsync() {
            this.CheckVersionAsync(null);
        }
        
        public void CheckVersionAsync(object userState) {
            if ((this.CheckVersionOperationCompleted == null)) {
                this.CheckVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckVersionOperationCompleted);
            }
            this.InvokeAsync("CheckVersion", new object[0], this.CheckVersionOperationCompleted, userState);
        }
        
        private void OnCheckVersionOperationCompleted(object arg) {
            if ((this.CheckVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetMatchingRoutedNumberEntries", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TMatchingRoutedNumberEnum GetMatchingRoutedNumberEntries(string number, string numberServerRepresentation, int callingPartyID, int callingPartyType, string callingPartyNumber, System.DateTime dateTime, bool ReturnAllPossible, out int PossibleMatchingEntries, out int PossibleMatchingPrefixes, out string resultingNumber) {
            // Only the seven inputs go into the array, in signature order; the three out
            // parameters are not sent and are filled from the response.
            object[] results = this.Invoke("GetMatchingRoutedNumberEntries", new object[] {
                        number,
                        numberServerRepresentation,
                        callingPartyID,
                        callingPartyType,
                        callingPartyNumber,
                        dateTime,
                        ReturnAllPossible});
            // Out values follow the return value in results, in signature order: index 1
            // PossibleMatchingEntries, 2 PossibleMatchingPrefixes, 3 resultingNumber, so
            // reordering the out parameters without changing these indexes would mix them up;
            // unboxing null into int throws, so both counts must be present in the reply.
            PossibleMatchingEntries = ((int)(results[1]));
            PossibleMatchingPrefixes = ((int)(results[2]));
            resultingNumber = ((string)(results[3]));
            return ((TMatchingRoutedNumberEnum)(results[0]));
        }
        
        public void GetMatchingRoutedNumberEntriesAsync(string number, string numberServerRepresentation, int callingPartyID, int callingPartyType, string callingPartyNumber, System.DateTime dateTime, bool ReturnAllPossible) {
            this.GetMatchingRoutedNumberEntriesAsync(number, numberServerRepresentation, callingPartyID, callingPartyType, callingPartyNumber, dateTime, ReturnAllPossible, null);
        }
        
        /// <summary>
        /// The asynchronous form takes only the inputs; the three out values arrive in the Results
        /// array of the completed args, at the same indexes 1 to 3 as in the synchronous method.
        /// </summary>
        public void GetMatchingRoutedNumberEntriesAsync(string number, string numberServerRepresentation, int callingPartyID, int callingPartyType, string callingPartyNumber, System.DateTime dateTime, bool ReturnAllPossible, object userState) {
            if ((this.GetMatchingRoutedNumberEntriesOperationCompleted == null)) {
                this.GetMatchingRoutedNumberEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchingRoutedNumberEntriesOperationCompleted);
            }
            this.InvokeAsync("GetMatchingRoutedNumberEntries", new object[] {
                        number,
                        numberServerRepresentation,
                        callingPartyID,
                        callingPartyType,
                        callingPartyNumber,
                        dateTime,
                        ReturnAllPossible}, this.GetMatchingRoutedNumberEntriesOperationCompleted, userState);
        }
        
        private void OnGetMatchingRoutedNumberEntriesOperationCompleted(object arg) {
            if ((this.GetMatchingRoutedNumberEntriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with the full Results array, so the args object must unpack index 0 and
                // the out values the same way the synchronous method does.
                this.GetMatchingRoutedNumberEntriesCompleted(this, new GetMatchingRoutedNumberEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetMatchingNumberOwners", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TNumberOwnerListEnum GetMatchingNumberOwners(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers, out int PossibleHits, out bool IsNumberConfiguredOnTrunk) {
            // Five inputs in signature order; PossibleHits and IsNumberConfiguredOnTrunk are not
            // sent and come back only in the response.
            object[] results = this.Invoke("GetMatchingNumberOwners", new object[] {
                        callingPartyID,
                        callingPartyType,
                        number,
                        includePublicNumbers,
                        includeInternalNumbers});
            // results[1] is PossibleHits and results[2] IsNumberConfiguredOnTrunk; unboxing the
            // bool throws on null in the same way as the int does.
            PossibleHits = ((int)(results[1]));
            IsNumberConfiguredOnTrunk = ((bool)(results[2]));
            // The owner list is read as TNumberOwnerListEnum, whose entries pair each value with
            // an _Is_Null flag that callers must check.
            return ((TNumberOwnerListEnum)(results[0]));
        }
        
        public void GetMatchingNumberOwnersAsync(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers) {
            // Takes only the five inputs; the two out values reach the caller through the
            // completed args and not through parameters.
            this.GetMatchingNumberOwnersAsync(callingPartyID, callingPartyType, number, includePublicNumbers, includeInternalNumbers, null);
        }
    }
}

#pragma warning restore 1591
