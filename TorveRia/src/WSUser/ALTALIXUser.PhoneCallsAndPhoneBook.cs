/*
 * Client-side SOAP proxy calls for a user's phone call list, new-call flag, callback requests,
 * phone book and stored files. Every operation comes in four shapes, and each one feeds the
 * SoapHttpClientProtocol base: a blocking call through Invoke, a Begin/End pair through
 * BeginInvoke and EndInvoke, and an event-based Async overload that runs InvokeAsync and later
 * reaches a private On...Completed handler. All four pass the same operation name and argument
 * order, so the SOAP action, namespaces and IpPbxSoapHeaderValue header attributes on the blocking
 * method govern every shape. The lazily built SendOrPostCallback fields and the Completed events
 * are the shared instance state that links an Async call to its handler.
 */
namespace TorveRia.WSUser {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXUserSoap", Namespace="http://www.pbxvendor.example")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TObject))]
    public partial class ALTALIXUser : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs on the synchronization context captured when the matching Async call started. If no
        /// handler is attached to GetUserPhoneCallListCompleted, the outcome is dropped, including
        /// any error. The argument is always the InvokeCompletedEventArgs that InvokeAsync hands
        /// over, so the cast holds. Results, Error, Cancelled and UserState move into the typed
        /// event args unchanged.
        /// </summary>
        private void OnGetUserPhoneCallListOperationCompleted(object arg) {
            if ((this.GetUserPhoneCallListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPhoneCallListCompleted(this, new GetUserPhoneCallListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserPhoneCallListEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserPhoneCallListEnum GetUserPhoneCallListEx(int UserID, bool OnlyNew) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // match the C# method name exactly. The array is matched to the parameters by
            // position, UserID then OnlyNew, so reordering it would send the values to the wrong
            // elements. A server fault comes back as an exception thrown here.
            object[] results = this.Invoke("GetUserPhoneCallListEx", new object[] {
                        UserID,
                        OnlyNew});
            // For an operation with a return value and no ref or out parameters, the return value
            // is element 0 of the results array.
            return ((TUserPhoneCallListEnum)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetUserPhoneCallListEx(int UserID, bool OnlyNew, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name, so the attributes on GetUserPhoneCallListEx also apply
            // here, header included. The request is started and the IAsyncResult comes back at
            // once. The caller must finish the call by passing that same IAsyncResult to
            // EndGetUserPhoneCallListEx.
            return this.BeginInvoke("GetUserPhoneCallListEx", new object[] {
                        UserID,
                        OnlyNew}, callback, asyncState);
        }

        /// <remarks/>
        public TUserPhoneCallListEnum EndGetUserPhoneCallListEx(System.IAsyncResult asyncResult) {
            // Waits for the reply if it has not arrived yet. A fault or transport error from the
            // call is thrown here, not in the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserPhoneCallListEnum)(results[0]));
        }

        /// <remarks/>
        public void GetUserPhoneCallListExAsync(int UserID, bool OnlyNew) {
            // Passes a null userState. The caller then cannot tell this call apart in the
            // completed event by its state, or single it out for CancelAsync.
            this.GetUserPhoneCallListExAsync(UserID, OnlyNew, null);
        }

        /// <remarks/>
        public void GetUserPhoneCallListExAsync(int UserID, bool OnlyNew, object userState) {
            // The callback delegate is built on first use only and then kept in the field, so
            // every later call reuses the one instance pointing at
            // OnGetUserPhoneCallListExOperationCompleted.
            if ((this.GetUserPhoneCallListExOperationCompleted == null)) {
                this.GetUserPhoneCallListExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPhoneCallListExOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply arrives, the stored callback runs on the
            // context that was current at this call; in a forms application started on the UI
            // thread, that is the UI thread.
            this.InvokeAsync("GetUserPhoneCallListEx", new object[] {
                        UserID,
                        OnlyNew}, this.GetUserPhoneCallListExOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the reply to GetUserPhoneCallListExCompleted. If no handler is attached, the
        /// reply is dropped without notice, even when the call failed.
        /// </summary>
        private void OnGetUserPhoneCallListExOperationCompleted(object arg) {
            if ((this.GetUserPhoneCallListExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into the typed event args, which read the list from
                // it. Error and Cancelled travel alongside so the handler can check them before
                // using the result.
                this.GetUserPhoneCallListExCompleted(this, new GetUserPhoneCallListExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/HasUserNewPhoneCalls", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasUserNewPhoneCalls(int UserID) {
            // Only UserID is sent. Element 0 of the reply is the flag the server reports for that
            // user.
            object[] results = this.Invoke("HasUserNewPhoneCalls", new object[] {
                        UserID});
            // Unboxes element 0 to bool. The cast works only because the operation's declared
            // return type is bool, which the serializer uses to build that element.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginHasUserNewPhoneCalls(int UserID, System.AsyncCallback callback, object asyncState) {
            // Same operation name and single argument as HasUserNewPhoneCalls. The header and SOAP
            // action therefore come from that method's attributes.
            return this.BeginInvoke("HasUserNewPhoneCalls", new object[] {
                        UserID}, callback, asyncState);
        }

        /// <remarks/>
        public bool EndHasUserNewPhoneCalls(System.IAsyncResult asyncResult) {
            // Pairs with BeginHasUserNewPhoneCalls. It rethrows any failure from the call and
            // otherwise yields element 0 as the flag.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void HasUserNewPhoneCallsAsync(int UserID) {
            // Convenience overload with no user state. Results arrive only through the
            // HasUserNewPhoneCallsCompleted event.
            this.HasUserNewPhoneCallsAsync(UserID, null);
        }

        /// <remarks/>
        public void HasUserNewPhoneCallsAsync(int UserID, object userState) {
            // Lazy creation means that concurrent Async calls on one proxy share a single
            // callback. The handler tells the calls apart only by the userState each one carries.
            if ((this.HasUserNewPhoneCallsOperationCompleted == null)) {
                this.HasUserNewPhoneCallsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasUserNewPhoneCallsOperationCompleted);
            }
            // The user state travels with the request and comes back unchanged in the completed
            // event args, so callers can match replies to requests.
            this.InvokeAsync("HasUserNewPhoneCalls", new object[] {
                        UserID}, this.HasUserNewPhoneCallsOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the flag in HasUserNewPhoneCallsCompletedEventArgs through the Results array;
        /// handlers should check Error before reading it.
        /// </summary>
        private void OnHasUserNewPhoneCallsOperationCompleted(object arg) {
            if ((this.HasUserNewPhoneCallsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasUserNewPhoneCallsCompleted(this, new HasUserNewPhoneCallsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteUserPhoneCalls", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserPhoneCalls(int UserID) {
            // The operation returns nothing, so the results array from Invoke is discarded.
            // Returning without an exception is the only sign of success.
            this.Invoke("DeleteUserPhoneCalls", new object[] {
                        UserID});
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeleteUserPhoneCalls(int UserID, System.AsyncCallback callback, object asyncState) {
            // Starts the delete without blocking. The outcome, including any fault, is known only
            // after EndDeleteUserPhoneCalls.
            return this.BeginInvoke("DeleteUserPhoneCalls", new object[] {
                        UserID}, callback, asyncState);
        }

        /// <remarks/>
        public void EndDeleteUserPhoneCalls(System.IAsyncResult asyncResult) {
            // Calling EndInvoke is still needed for a void operation: it waits for completion and
            // throws any failure, which would otherwise go unseen.
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void DeleteUserPhoneCallsAsync(int UserID) {
            this.DeleteUserPhoneCallsAsync(UserID, null);
        }

        /// <remarks/>
        public void DeleteUserPhoneCallsAsync(int UserID, object userState) {
            // Same first-use caching as the other Async methods, here for
            // OnDeleteUserPhoneCallsOperationCompleted.
            if ((this.DeleteUserPhoneCallsOperationCompleted == null)) {
                this.DeleteUserPhoneCallsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallsOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCalls", new object[] {
                        UserID}, this.DeleteUserPhoneCallsOperationCompleted, userState);
        }

        private void OnDeleteUserPhoneCallsOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no result to carry, so the plain AsyncCompletedEventArgs is
                // used with only error, cancel flag and user state.
                this.DeleteUserPhoneCallsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserPhoneCallbackRequests", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserPhoneCallbackRequestEnum GetUserPhoneCallbackRequests(int UserID) {
            // Sends UserID and reads the callback request collection from element 0 of the reply.
            object[] results = this.Invoke("GetUserPhoneCallbackRequests", new object[] {
                        UserID});
            return ((TUserPhoneCallbackRequestEnum)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetUserPhoneCallbackRequests(int UserID, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of GetUserPhoneCallbackRequests; the collection is read later in
            // EndGetUserPhoneCallbackRequests.
            return this.BeginInvoke("GetUserPhoneCallbackRequests", new object[] {
                        UserID}, callback, asyncState);
        }

        /// <remarks/>
        public TUserPhoneCallbackRequestEnum EndGetUserPhoneCallbackRequests(System.IAsyncResult asyncResult) {
            // Returns element 0 cast to TUserPhoneCallbackRequestEnum. Any failure during the call
            // is thrown here instead.
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserPhoneCallbackRequestEnum)(results[0]));
        }

        /// <remarks/>
        public void GetUserPhoneCallbackRequestsAsync(int UserID) {
            this.GetUserPhoneCallbackRequestsAsync(UserID, null);
        }

        /// <remarks/>
        public void GetUserPhoneCallbackRequestsAsync(int UserID, object userState) {
            // Builds the callback once per proxy instance; later calls skip this branch.
            if ((this.GetUserPhoneCallbackRequestsOperationCompleted == null)) {
                this.GetUserPhoneCallbackRequestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPhoneCallbackRequestsOperationCompleted);
            }
            this.InvokeAsync("GetUserPhoneCallbackRequests", new object[] {
                        UserID}, this.GetUserPhoneCallbackRequestsOperationCompleted, userState);
        }

        /// <summary>
        /// Hands the collection to handlers through GetUserPhoneCallbackRequestsCompletedEventArgs,
        /// or drops it when no handler is attached.
        /// </summary>
        private void OnGetUserPhoneCallbackRequestsOperationCompleted(object arg) {
            if ((this.GetUserPhoneCallbackRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPhoneCallbackRequestsCompleted(this, new GetUserPhoneCallbackRequestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteUserPhoneCallbackRequests", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserPhoneCallbackRequests(int UserID) {
            // Keyed by UserID only, the same key as DeleteUserPhoneCalls but a separate server
            // operation. Nothing is returned.
            this.Invoke("DeleteUserPhoneCallbackRequests", new object[] {
                        UserID});
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeleteUserPhoneCallbackRequests(int UserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteUserPhoneCallbackRequests", new object[] {
                        UserID}, callback, asyncState);
        }

        /// <remarks/>
        public void EndDeleteUserPhoneCallbackRequests(System.IAsyncResult asyncResult) {
            // Completes the asynchronous delete and rethrows any fault from the call.
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void DeleteUserPhoneCallbackRequestsAsync(int UserID) {
            this.DeleteUserPhoneCallbackRequestsAsync(UserID, null);
        }

        /// <remarks/>
        public void DeleteUserPhoneCallbackRequestsAsync(int UserID, object userState) {
            if ((this.DeleteUserPhoneCallbackRequestsOperationCompleted == null)) {
                this.DeleteUserPhoneCallbackRequestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallbackRequestsOperationCompleted);
            }
            // Completion goes to OnDeleteUserPhoneCallbackRequestsOperationCompleted through the
            // cached callback.
            this.InvokeAsync("DeleteUserPhoneCallbackRequests", new object[] {
                        UserID}, this.DeleteUserPhoneCallbackRequestsOperationCompleted, userState);
        }

        private void OnDeleteUserPhoneCallbackRequestsOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallbackRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so no Results are passed on.
                this.DeleteUserPhoneCallbackRequestsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteUserPhoneCall", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserPhoneCall(int UserID, int PhoneCallID) {
            // Two integers sent in order, UserID then PhoneCallID. Swapping them in this array
            // would swap them on the wire, because the serializer matches by position.
            this.Invoke("DeleteUserPhoneCall", new object[] {
                        UserID,
                        PhoneCallID});
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeleteUserPhoneCall(int UserID, int PhoneCallID, System.AsyncCallback callback, object asyncState) {
            // Argument order must match DeleteUserPhoneCall, since BeginInvoke uses that method's
            // parameter metadata.
            return this.BeginInvoke("DeleteUserPhoneCall", new object[] {
                        UserID,
                        PhoneCallID}, callback, asyncState);
        }

        /// <remarks/>
        public void EndDeleteUserPhoneCall(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void DeleteUserPhoneCallAsync(int UserID, int PhoneCallID) {
            this.DeleteUserPhoneCallAsync(UserID, PhoneCallID, null);
        }

        /// <remarks/>
        public void DeleteUserPhoneCallAsync(int UserID, int PhoneCallID, object userState) {
            // Caches the callback for OnDeleteUserPhoneCallOperationCompleted on the first call
            // only.
            if ((this.DeleteUserPhoneCallOperationCompleted == null)) {
                this.DeleteUserPhoneCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCall", new object[] {
                        UserID,
                        PhoneCallID}, this.DeleteUserPhoneCallOperationCompleted, userState);
        }

        private void OnDeleteUserPhoneCallOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancel flag and user state reach DeleteUserPhoneCallCompleted, since
                // the operation returns nothing.
                this.DeleteUserPhoneCallCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetUserPhoneCallbackRequestState", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetUserPhoneCallbackRequestState(int PhoneCallID, short CallBackState) {
            // Unlike most calls here, this one is keyed by PhoneCallID and not by a user ID.
            // CallBackState is a short and is sent exactly as given; no range check happens on
            // this side.
            this.Invoke("SetUserPhoneCallbackRequestState", new object[] {
                        PhoneCallID,
                        CallBackState});
        }

        /// <remarks/>
        public System.IAsyncResult BeginSetUserPhoneCallbackRequestState(int PhoneCallID, short CallBackState, System.AsyncCallback callback, object asyncState) {
            // Keeps the PhoneCallID, CallBackState order of the blocking method so that each value
            // maps to its own element.
            return this.BeginInvoke("SetUserPhoneCallbackRequestState", new object[] {
                        PhoneCallID,
                        CallBackState}, callback, asyncState);
        }

        /// <remarks/>
        public void EndSetUserPhoneCallbackRequestState(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void SetUserPhoneCallbackRequestStateAsync(int PhoneCallID, short CallBackState) {
            this.SetUserPhoneCallbackRequestStateAsync(PhoneCallID, CallBackState, null);
        }

        /// <remarks/>
        public void SetUserPhoneCallbackRequestStateAsync(int PhoneCallID, short CallBackState, object userState) {
            // The first Async call stores the callback; the field is then reused for every later
            // request.
            if ((this.SetUserPhoneCallbackRequestStateOperationCompleted == null)) {
                this.SetUserPhoneCallbackRequestStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserPhoneCallbackRequestStateOperationCompleted);
            }
            this.InvokeAsync("SetUserPhoneCallbackRequestState", new object[] {
                        PhoneCallID,
                        CallBackState}, this.SetUserPhoneCallbackRequestStateOperationCompleted, userState);
        }

        private void OnSetUserPhoneCallbackRequestStateOperationCompleted(object arg) {
            if ((this.SetUserPhoneCallbackRequestStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports only success or failure of the state change to
                // SetUserPhoneCallbackRequestStateCompleted.
                this.SetUserPhoneCallbackRequestStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteUserPhoneCallbackRequest", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserPhoneCallbackRequest(int IpPbxPhoneCallID) {
            // Keyed by IpPbxPhoneCallID alone, with no user ID sent.
            this.Invoke("DeleteUserPhoneCallbackRequest", new object[] {
                        IpPbxPhoneCallID});
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeleteUserPhoneCallbackRequest(int IpPbxPhoneCallID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteUserPhoneCallbackRequest", new object[] {
                        IpPbxPhoneCallID}, callback, asyncState);
        }

        /// <remarks/>
        public void EndDeleteUserPhoneCallbackRequest(System.IAsyncResult asyncResult) {
            // Waits for the asynchronous delete and throws any failure it produced.
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void DeleteUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID) {
            this.DeleteUserPhoneCallbackRequestAsync(IpPbxPhoneCallID, null);
        }

        /// <remarks/>
        public void DeleteUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID, object userState) {
            if ((this.DeleteUserPhoneCallbackRequestOperationCompleted == null)) {
                this.DeleteUserPhoneCallbackRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallbackRequestOperationCompleted);
            }
            // The request carries only IpPbxPhoneCallID, plus the caller's state for matching the
            // completion.
            this.InvokeAsync("DeleteUserPhoneCallbackRequest", new object[] {
                        IpPbxPhoneCallID}, this.DeleteUserPhoneCallbackRequestOperationCompleted, userState);
        }

        private void OnDeleteUserPhoneCallbackRequestOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallbackRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The AsyncCompletedEventArgs carries no result because the operation is void.
                this.DeleteUserPhoneCallbackRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetUserPhoneCallsViewed", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetUserPhoneCallsViewed(int UserID, bool value) {
            // Sends UserID and the boolean as given; this proxy puts no meaning on true or false
            // itself.
            this.Invoke("SetUserPhoneCallsViewed", new object[] {
                        UserID,
                        value});
        }

        /// <remarks/>
        public System.IAsyncResult BeginSetUserPhoneCallsViewed(int UserID, bool value, System.AsyncCallback callback, object asyncState) {
            // Same two arguments in the same order as SetUserPhoneCallsViewed.
            return this.BeginInvoke("SetUserPhoneCallsViewed", new object[] {
                        UserID,
                        value}, callback, asyncState);
        }

        /// <remarks/>
        public void EndSetUserPhoneCallsViewed(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void SetUserPhoneCallsViewedAsync(int UserID, bool value) {
            this.SetUserPhoneCallsViewedAsync(UserID, value, null);
        }

        /// <remarks/>
        public void SetUserPhoneCallsViewedAsync(int UserID, bool value, object userState) {
            if ((this.SetUserPhoneCallsViewedOperationCompleted == null)) {
                this.SetUserPhoneCallsViewedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserPhoneCallsViewedOperationCompleted);
            }
            // The cached callback routes completion to
            // OnSetUserPhoneCallsViewedOperationCompleted.
            this.InvokeAsync("SetUserPhoneCallsViewed", new object[] {
                        UserID,
                        value}, this.SetUserPhoneCallsViewedOperationCompleted, userState);
        }

        private void OnSetUserPhoneCallsViewedOperationCompleted(object arg) {
            if ((this.SetUserPhoneCallsViewedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failure shows up only in the Error property. If no handler is attached, it is
                // never seen.
                this.SetUserPhoneCallsViewedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetPhoneBook", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPhoneBookEnum GetPhoneBook(TUserEntry tEntry, string name) {
            // tEntry and name go to the serializer as they are; no null check happens here.
            // Element 0 of the reply is the phone book collection.
            object[] results = this.Invoke("GetPhoneBook", new object[] {
                        tEntry,
                        name});
            // Casts element 0 to TPhoneBookEnum, the collection the server returned for this entry
            // and name.
            return ((TPhoneBookEnum)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetPhoneBook(TUserEntry tEntry, string name, System.AsyncCallback callback, object asyncState) {
            // Starts the phone book request. The collection is read later through EndGetPhoneBook.
            return this.BeginInvoke("GetPhoneBook", new object[] {
                        tEntry,
                        name}, callback, asyncState);
        }

        /// <remarks/>
        public TPhoneBookEnum EndGetPhoneBook(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPhoneBookEnum)(results[0]));
        }

        /// <remarks/>
        public void GetPhoneBookAsync(TUserEntry tEntry, string name) {
            this.GetPhoneBookAsync(tEntry, name, null);
        }

        /// <remarks/>
        public void GetPhoneBookAsync(TUserEntry tEntry, string name, object userState) {
            // Lazy callback creation for OnGetPhoneBookOperationCompleted, done once per proxy.
            if ((this.GetPhoneBookOperationCompleted == null)) {
                this.GetPhoneBookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhoneBookOperationCompleted);
            }
            this.InvokeAsync("GetPhoneBook", new object[] {
                        tEntry,
                        name}, this.GetPhoneBookOperationCompleted, userState);
        }

        private void OnGetPhoneBookOperationCompleted(object arg) {
            if ((this.GetPhoneBookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results into GetPhoneBookCompletedEventArgs, which reads the
                // collection from them.
                this.GetPhoneBookCompleted(this, new GetPhoneBookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetPhoneBook", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetPhoneBook(TUserEntry tEntry, TPhoneBookEnum tEntries) {
            // Sends the whole TPhoneBookEnum together with the owning entry. Nothing comes back,
            // so success means only that no exception was thrown.
            this.Invoke("SetPhoneBook", new object[] {
                        tEntry,
                        tEntries});
        }

        /// <remarks/>
        public System.IAsyncResult BeginSetPhoneBook(TUserEntry tEntry, TPhoneBookEnum tEntries, System.AsyncCallback callback, object asyncState) {
            // The collection is serialized when the request is built; changes made to it after
            // this call are not expected to reach the server.
            return this.BeginInvoke("SetPhoneBook", new object[] {
                        tEntry,
                        tEntries}, callback, asyncState);
        }

        /// <remarks/>
        public void EndSetPhoneBook(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void SetPhoneBookAsync(TUserEntry tEntry, TPhoneBookEnum tEntries) {
            this.SetPhoneBookAsync(tEntry, tEntries, null);
        }

        /// <remarks/>
        public void SetPhoneBookAsync(TUserEntry tEntry, TPhoneBookEnum tEntries, object userState) {
            // Stores the callback for OnSetPhoneBookOperationCompleted on the first Async call.
            if ((this.SetPhoneBookOperationCompleted == null)) {
                this.SetPhoneBookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPhoneBookOperationCompleted);
            }
            this.InvokeAsync("SetPhoneBook", new object[] {
                        tEntry,
                        tEntries}, this.SetPhoneBookOperationCompleted, userState);
        }

        private void OnSetPhoneBookOperationCompleted(object arg) {
            if ((this.SetPhoneBookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so handlers get only the error, cancel flag and user state.
                this.SetPhoneBookCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserFileNames", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserFileNameEnum GetUserFileNames(TUserEntry tEntry) {
            // Sends the entry and reads the collection of file names from element 0.
            object[] results = this.Invoke("GetUserFileNames", new object[] {
                        tEntry});
            return ((TUserFileNameEnum)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetUserFileNames(TUserEntry tEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserFileNames", new object[] {
                        tEntry}, callback, asyncState);
        }

        /// <remarks/>
        public TUserFileNameEnum EndGetUserFileNames(System.IAsyncResult asyncResult) {
            // Returns element 0 as TUserFileNameEnum, or throws the failure from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserFileNameEnum)(results[0]));
        }

        /// <remarks/>
        public void GetUserFileNamesAsync(TUserEntry tEntry) {
            this.GetUserFileNamesAsync(tEntry, null);
        }

        /// <remarks/>
        public void GetUserFileNamesAsync(TUserEntry tEntry, object userState) {
            // Caches the callback for OnGetUserFileNamesOperationCompleted.
            if ((this.GetUserFileNamesOperationCompleted == null)) {
                this.GetUserFileNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserFileNamesOperationCompleted);
            }
            this.InvokeAsync("GetUserFileNames", new object[] {
                        tEntry}, this.GetUserFileNamesOperationCompleted, userState);
        }

        private void OnGetUserFileNamesOperationCompleted(object arg) {
            if ((this.GetUserFileNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The file name collection reaches handlers through
                // GetUserFileNamesCompletedEventArgs built from the results array.
                this.GetUserFileNamesCompleted(this, new GetUserFileNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/AddUserFile", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserFile(ref TUserEntry tEntry, string Name, string FileName, TFile tFile) {
            // tEntry is sent as the first argument and the server's version comes back. Because
            // the operation returns nothing, element 0 of the results holds that ref value rather
            // than a return value.
            object[] results = this.Invoke("AddUserFile", new object[] {
                        tEntry,
                        Name,
                        FileName,
                        tFile});
            // Overwrites the caller's variable, so after a successful call it refers to the entry
            // the server sent back. When Invoke throws, this line is skipped and the variable is
            // left as it was.
            tEntry = ((TUserEntry)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginAddUserFile(TUserEntry tEntry, string Name, string FileName, TFile tFile, System.AsyncCallback callback, object asyncState) {
            // Takes tEntry by value, since a ref cannot outlive the call. The updated entry is
            // available only through the out parameter of EndAddUserFile.
            return this.BeginInvoke("AddUserFile", new object[] {
                        tEntry,
                        Name,
                        FileName,
                        tFile}, callback, asyncState);
        }

        /// <remarks/>
        public void EndAddUserFile(System.IAsyncResult asyncResult, out TUserEntry tEntry) {
            // Waits for the upload to finish; any fault is thrown before the out value is set.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 carries the updated entry, the same slot the blocking AddUserFile reads
            // for its ref parameter.
            tEntry = ((TUserEntry)(results[0]));
        }

        /// <remarks/>
        public void AddUserFileAsync(TUserEntry tEntry, string Name, string FileName, TFile tFile) {
            // Without user state, concurrent uploads cannot be told apart in AddUserFileCompleted.
            this.AddUserFileAsync(tEntry, Name, FileName, tFile, null);
        }

        /// <remarks/>
        public void AddUserFileAsync(TUserEntry tEntry, string Name, string FileName, TFile tFile, object userState) {
            if ((this.AddUserFileOperationCompleted == null)) {
                this.AddUserFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserFileOperationCompleted);
            }
            // All four arguments go in the blocking method's order. The updated entry reaches
            // Async callers only through the Results inside AddUserFileCompletedEventArgs.
            this.InvokeAsync("AddUserFile", new object[] {
                        tEntry,
                        Name,
                        FileName,
                        tFile}, this.AddUserFileOperationCompleted, userState);
        }

        private void OnAddUserFileOperationCompleted(object arg) {
            if ((this.AddUserFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the other void operations, this handler passes Results on, because the
                // updated entry comes back as a result.
                this.AddUserFileCompleted(this, new AddUserFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
