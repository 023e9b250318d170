/*
 * Client-side SOAP proxy methods in which each remote operation is offered three ways: a blocking
 * call through Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and ...Async overloads
 * whose outcome arrives through a completion event. Every path hands the base
 * SoapHttpClientProtocol the operation name and an object array of arguments in declared order,
 * and the base serializes them as a document/literal wrapped SOAP request. Methods marked with
 * SoapHeader also send the IpPbxSoapHeaderValue member as a header. Replies come back as an object
 * array, with the return value at index 0 and any out parameters after it in declared order.
 */
namespace TorveRia.WSIppbxServerFacade
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Microsoft.Web.Services3.Messaging;
    
    public partial class WellaTia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion events for the event-based asynchronous path. In the pattern shown further
        /// down, a private On...OperationCompleted handler raises its event only when it has at
        /// least one subscriber, so a result that nobody listens for is silently dropped.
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
        /// SoapHeader names the member whose value is sent as a SOAP header with each request. The
        /// SOAPAction and the namespaces must match the service contract exactly, or the server
        /// will not route the request to this operation.
        /// </summary>
        [SoapHeader("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/ThrowException", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ThrowException() {
            // A parameterless, void operation sends an empty argument array and ignores the reply.
            // A SOAP fault from the server surfaces here as an exception thrown by Invoke.
            this.Invoke("ThrowException", new object[0]);
        }
        
        public System.IAsyncResult BeginThrowException(System.AsyncCallback callback, object asyncState) {
            // Returns at once. The callback runs when the reply arrives, and the caller must then
            // pass the same IAsyncResult to EndThrowException to finish the call.
            return this.BeginInvoke("ThrowException", new object[0], callback, asyncState);
        }
        
        public void EndThrowException(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the reply arrives and rethrows any fault or transport error
            // from the call, so skipping it hides failures.
            this.EndInvoke(asyncResult);
        }
        
        public void ThrowExceptionAsync() {
            // Passes a null user state, which leaves the completion event with nothing to tell
            // this call apart from others running at the same time.
            this.ThrowExceptionAsync(null);
        }
        
        public void ThrowExceptionAsync(object userState) {
            // The SendOrPostCallback delegate is created once, on the first asynchronous call, and
            // then reused by every later call of this operation on the same proxy instance.
            if ((this.ThrowExceptionOperationCompleted == null)) {
                this.ThrowExceptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnThrowExceptionOperationCompleted);
            }
            // InvokeAsync returns without waiting. When the call finishes, the base class posts
            // the callback with InvokeCompletedEventArgs, and userState travels through unchanged
            // so the handler can give it back.
            this.InvokeAsync("ThrowException", new object[0], this.ThrowExceptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the argument object that InvokeAsync posted. It always casts that object to
        /// InvokeCompletedEventArgs, so it must only be wired to InvokeAsync.
        /// </summary>
        private void OnThrowExceptionOperationCompleted(object arg) {
            if ((this.ThrowExceptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no Results to carry, so plain AsyncCompletedEventArgs is
                // enough. Errors are delivered through Error here rather than thrown.
                this.ThrowExceptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapHeader("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/checkSecurity", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkSecurity() {
            // Has the same shape as ThrowException: no arguments, no return value, and any server
            // fault raised as an exception from Invoke.
            this.Invoke("checkSecurity", new object[0]);
        }
        
        public System.IAsyncResult BegincheckSecurity(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkSecurity", new object[0], callback, asyncState);
        }
        
        public void EndcheckSecurity(System.IAsyncResult asyncResult) {
            // Must be called with the IAsyncResult returned by BegincheckSecurity. Any failure of
            // the call is raised here rather than at the Begin call.
            this.EndInvoke(asyncResult);
        }
        
        public void checkSecurityAsync() {
            this.checkSecurityAsync(null);
        }
        
        /// <summary>
        /// Follows the same lazy one-time creation of a callback as ThrowExceptionAsync, but with
        /// its own field and handler, so the completions of the two operations never cross.
        /// </summary>
        public void checkSecurityAsync(object userState) {
            if ((this.checkSecurityOperationCompleted == null)) {
                this.checkSecurityOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckSecurityOperationCompleted);
            }
            this.InvokeAsync("checkSecurity", new object[0], this.checkSecurityOperationCompleted, userState);
        }
        
        private void OncheckSecurityOperationCompleted(object arg) {
            if ((this.checkSecurityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Nothing is raised when checkSecurityCompleted has no subscribers, so anyone who
                // needs the outcome must subscribe before calling checkSecurityAsync.
                this.checkSecurityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the fully qualified SoapHeaderAttribute, which behaves the same as the short
        /// SoapHeader form used on the other methods.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCurrentThreadOwner", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCurrentThreadOwner() {
            // The single string result is read from index 0. A reply without that element yields
            // null, not an exception.
            object[] results = this.Invoke("GetCurrentThreadOwner", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCurrentThreadOwner(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentThreadOwner", new object[0], callback, asyncState);
        }
        
        public string EndGetCurrentThreadOwner(System.IAsyncResult asyncResult) {
            // Unpacks the result the same way as the synchronous method, so both paths give the
            // caller the same value.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetCurrentThreadOwnerAsync() {
            this.GetCurrentThreadOwnerAsync(null);
        }
        
        public void GetCurrentThreadOwnerAsync(object userState) {
            if ((this.GetCurrentThreadOwnerOperationCompleted == null)) {
                this.GetCurrentThreadOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentThreadOwnerOperationCompleted);
            }
            // Its completion handler wraps the whole Results array in a typed event args object,
            // which is unlike the void operations above.
            this.InvokeAsync("GetCurrentThreadOwner", new object[0], this.GetCurrentThreadOwnerOperationCompleted, userState);
        }
        
        private void OnGetCurrentThreadOwnerOperationCompleted(object arg) {
            if ((this.GetCurrentThreadOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed through unchanged, so the string at index 0 reaches the
                // subscriber through GetCurrentThreadOwnerCompletedEventArgs.
                this.GetCurrentThreadOwnerCompleted(this, new GetCurrentThreadOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapHeader("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getValueLists", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TValueList[] getValueLists(uint ValueLists) {
            // In the wrapped style, the parameter name ValueLists becomes the XML element name in
            // the request, so renaming the parameter changes what goes over the wire.
            object[] results = this.Invoke("getValueLists", new object[] {
                        ValueLists});
            // The array cast requires the deserialized result to be TValueList[] or null. An empty
            // reply list comes back as null or as an empty array, depending on the XML received.
            return ((TValueList[])(results[0]));
        }
        
        public System.IAsyncResult BegingetValueLists(uint ValueLists, System.AsyncCallback callback, object asyncState) {
            // The argument array must list its values in the same order as the synchronous call,
            // because the base class serializes them by position.
            return this.BeginInvoke("getValueLists", new object[] {
                        ValueLists}, callback, asyncState);
        }
        
        public TValueList[] EndgetValueLists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks exactly like getValueLists. If one method changes how it reads the result,
            // the other must change with it.
            return ((TValueList[])(results[0]));
        }
        
        public void getValueListsAsync(uint ValueLists) {
            // Passes a null user state, the same as the parameterless Async overloads above.
            this.getValueListsAsync(ValueLists, null);
        }
        
        public void getValueListsAsync(uint ValueLists, object userState) {
            if ((this.getValueListsOperationCompleted == null)) {
                this.getValueListsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetValueListsOperationCompleted);
            }
            // The argument is boxed into the array when the call is made, so later changes to the
            // caller's variable do not affect the request.
            this.InvokeAsync("getValueLists", new object[] {
                        ValueLists}, this.getValueListsOperationCompleted, userState);
        }
        
        private void OngetValueListsOperationCompleted(object arg) {
            if ((this.getValueListsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the raw Results through getValueListsCompletedEventArgs, and the
                // TValueList[] sits at index 0.
                this.getValueListsCompleted(this, new getValueListsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The order of the attributes does not matter. This operation carries the same header and
        /// binding settings as the others, only listed in the opposite order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetSupportedClientVersions", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public string[] GetSupportedClientVersions() {
            // The string array sits at index 0 and may be null if the reply holds no list.
            object[] results = this.Invoke("GetSupportedClientVersions", new object[0]);
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSupportedClientVersions(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSupportedClientVersions", new object[0], callback, asyncState);
        }
        
        public string[] EndGetSupportedClientVersions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetSupportedClientVersionsAsync() {
            this.GetSupportedClientVersionsAsync(null);
        }
        
        /// <summary>
        /// Uses its own callback field and handler. Calling this together with other operations
        /// does not share any completion state with them.
        /// </summary>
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
        
        /// <summary>
        /// CheckVersion takes no arguments and returns nothing. Its outcome shows only as success,
        /// or as an exception or fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CheckVersion", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public void CheckVersion() {
            // A fault from the service is thrown here. Callers that need to know the outcome must
            // catch the exception rather than check a return value.
            this.Invoke("CheckVersion", new object[0]);
        }
        
        public System.IAsyncResult BeginCheckVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckVersion", new object[0], callback, asyncState);
        }
        
        public void EndCheckVersion(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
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
                // Only Error, Cancelled and UserState reach subscribers, because there is no
                // result to forward.
                this.CheckVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Out parameters are not sent; only the seven input arguments go into the request. The
        /// server's reply carries the return value followed by the three out values.
        /// </summary>
        [SoapHeader("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetMatchingRoutedNumberEntries", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TMatchingRoutedNumberEnum GetMatchingRoutedNumberEntries(string number, string numberServerRepresentation, int callingPartyID, int callingPartyType, string callingPartyNumber, System.DateTime dateTime, bool ReturnAllPossible, out int PossibleMatchingEntries, out int PossibleMatchingPrefixes, out string resultingNumber) {
            // The seven values are serialized by position under the parameter names. Adding or
            // reordering a parameter requires a matching change here and in
            // BeginGetMatchingRoutedNumberEntries.
            object[] results = this.Invoke("GetMatchingRoutedNumberEntries", new object[] {
                        number,
                        numberServerRepresentation,
                        callingPartyID,
                        callingPartyType,
                        callingPartyNumber,
                        dateTime,
                        ReturnAllPossible});
            // Index 1 maps to PossibleMatchingEntries, 2 to PossibleMatchingPrefixes and 3 to
            // resultingNumber, following the order of the out parameters. For example, a reply of
            // (enum, 4, 2, "123") gives entries 4, prefixes 2 and number "123".
            PossibleMatchingEntries = ((int)(results[1]));
            PossibleMatchingPrefixes = ((int)(results[2]));
            resultingNumber = ((string)(results[3]));
            // The enum result is unboxed from index 0 only after all the out parameters are
            // assigned, so the out values are set even when the caller only uses the return value.
            return ((TMatchingRoutedNumberEnum)(results[0]));
        }
        
        /// <summary>
        /// Only input arguments are passed to BeginInvoke. The out values can be retrieved only
        /// through EndGetMatchingRoutedNumberEntries.
        /// </summary>
        public System.IAsyncResult BeginGetMatchingRoutedNumberEntries(string number, string numberServerRepresentation, int callingPartyID, int callingPartyType, string callingPartyNumber, System.DateTime dateTime, bool ReturnAllPossible, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMatchingRoutedNumberEntries", new object[] {
                        number,
                        numberServerRepresentation,
                        callingPartyID,
                        callingPartyType,
                        callingPartyNumber,
                        dateTime,
                        ReturnAllPossible}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the out values that the Begin call could not provide. It must receive the
        /// IAsyncResult from BeginGetMatchingRoutedNumberEntries for this same operation.
        /// </summary>
        public TMatchingRoutedNumberEnum EndGetMatchingRoutedNumberEntries(System.IAsyncResult asyncResult, out int PossibleMatchingEntries, out int PossibleMatchingPrefixes, out string resultingNumber) {
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same index mapping as the synchronous method: 1, 2 and 3 for the three out
            // values. The two places must stay in step.
            PossibleMatchingEntries = ((int)(results[1]));
            PossibleMatchingPrefixes = ((int)(results[2]));
            resultingNumber = ((string)(results[3]));
            return ((TMatchingRoutedNumberEnum)(results[0]));
        }
        
        public void GetMatchingRoutedNumberEntriesAsync(string number, string numberServerRepresentation, int callingPartyID, int callingPartyType, string callingPartyNumber, System.DateTime dateTime, bool ReturnAllPossible) {
            // Delegates with a null user state, so the completion event cannot tell this call
            // apart from other calls of the same operation that are still running.
            this.GetMatchingRoutedNumberEntriesAsync(number, numberServerRepresentation, callingPartyID, callingPartyType, callingPartyNumber, dateTime, ReturnAllPossible, null);
        }
    }
}
