/*
 * Sends SOAP requests to a remote service and turns the replies into TUserEnum objects, TValueList
 * arrays or nothing, with one group of members per remote operation. Each operation comes in three
 * forms: a blocking call through Invoke, a Begin/End pair built on BeginInvoke and EndInvoke, and
 * an event-based form. In the event-based form, InvokeAsync completes through a SendOrPostCallback
 * that is created once and cached, which calls a private handler that raises the matching
 * Completed event. Every operation carries the SOAP header held in the member named
 * IpPbxSoapHeaderValue and uses document/literal wrapped encoding, so parameter names are the XML
 * element names on the wire. The getEnum operations all take a row GUID, a start row, a row limit
 * and a filter value, and this code sends them to the server without checking them.
 */
namespace TorveRia.WSUser {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class ALTALIXUser : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/reloadEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum reloadEnum(ref TUserEnum tEnum) {
            // Invoke looks up this operation's SOAP metadata by the method name string, so the
            // string must stay equal to the C# method name. The array must list the arguments in
            // declared parameter order. The ref argument is sent with whatever value it holds when
            // the call starts.
            object[] results = this.Invoke("reloadEnum", new object[] {
                        tEnum});
            // Because there is a ref parameter, the reply array holds the return value at index 0
            // and the updated ref value at index 1. Index 1 is copied back into the caller's
            // variable, so the caller ends up with two TUserEnum references: the returned one and
            // the replaced argument.
            tEnum = ((TUserEnum)(results[1]));
            // Casting a null reply element to TUserEnum gives null rather than throwing, so
            // callers should be ready for a null result.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreloadEnum(TUserEnum tEnum, System.AsyncCallback callback, object asyncState) {
            // The Begin form takes tEnum by value, so the caller's variable is never replaced
            // here. The updated value only comes back through the out parameter of EndreloadEnum.
            return this.BeginInvoke("reloadEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndreloadEnum(System.IAsyncResult asyncResult, out TUserEnum tEnum) {
            // EndInvoke needs the IAsyncResult returned by BeginreloadEnum. It waits for the reply
            // if it has not arrived, and any failure of the remote call is thrown from this point.
            object[] results = this.EndInvoke(asyncResult);
            // The index layout is the same as in the blocking form: slot 1 is the echoed ref value
            // and slot 0 is the return value.
            tEnum = ((TUserEnum)(results[1]));
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void reloadEnumAsync(TUserEnum tEnum) {
            // Passing null as userState means the completion event cannot tell this call apart
            // from other calls by its state object.
            this.reloadEnumAsync(tEnum, null);
        }
        
        /// <remarks/>
        public void reloadEnumAsync(TUserEnum tEnum, object userState) {
            // The completion delegate is built on the first event-based call and stored on the
            // instance. Every later call of this operation reuses it instead of allocating a new
            // one.
            if ((this.reloadEnumOperationCompleted == null)) {
                this.reloadEnumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreloadEnumOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the cached callback
            // runs with an InvokeCompletedEventArgs, posted through the synchronization context
            // that was current when the call started.
            this.InvokeAsync("reloadEnum", new object[] {
                        tEnum}, this.reloadEnumOperationCompleted, userState);
        }
        
        /// <summary>
        /// Connects the base class's untyped completion callback to the public reloadEnumCompleted
        /// event. It wraps the raw results together with the error, the cancellation flag and the
        /// caller's state object.
        /// </summary>
        private void OnreloadEnumOperationCompleted(object arg) {
            // If no handler is attached, the reply and any error it carries are dropped without
            // notice. Event-based callers must subscribe before starting the call.
            if ((this.reloadEnumCompleted != null)) {
                // SendOrPostCallback passes its argument as object, so the
                // InvokeCompletedEventArgs supplied by InvokeAsync has to be cast back here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on with the same layout as in the blocking
                // call: slot 0 is the return value and slot 1 is the updated ref value.
                this.reloadEnumCompleted(this, new reloadEnumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getValueLists", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TValueList[] getValueLists(uint ValueLists) {
            // ValueLists is an unsigned integer, so any value from 0 to uint.MaxValue can be sent.
            // No value is rejected on the client side.
            object[] results = this.Invoke("getValueLists", new object[] {
                        ValueLists});
            // With no ref or out parameters, the reply array carries only the return value at
            // index 0. A null element gives a null array, not an empty one, so callers should
            // check before iterating.
            return ((TValueList[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetValueLists(uint ValueLists, System.AsyncCallback callback, object asyncState) {
            // Same argument array as the blocking call. The callback and asyncState go to the base
            // class and come back on the IAsyncResult handed to the callback.
            return this.BeginInvoke("getValueLists", new object[] {
                        ValueLists}, callback, asyncState);
        }
        
        /// <remarks/>
        public TValueList[] EndgetValueLists(System.IAsyncResult asyncResult) {
            // The IAsyncResult must be the one from BegingetValueLists. This line waits for the
            // reply and rethrows any error raised during the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((TValueList[])(results[0]));
        }
        
        /// <remarks/>
        public void getValueListsAsync(uint ValueLists) {
            // Forwards with a null state object, so completions of overlapping calls cannot be
            // told apart by userState.
            this.getValueListsAsync(ValueLists, null);
        }
        
        /// <remarks/>
        public void getValueListsAsync(uint ValueLists, object userState) {
            // Same create-once delegate caching as the other operations. The field keeps its value
            // for the life of the client instance.
            if ((this.getValueListsOperationCompleted == null)) {
                this.getValueListsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetValueListsOperationCompleted);
            }
            // The single uint is boxed into the argument array. The cached callback will receive
            // the outcome together with userState.
            this.InvokeAsync("getValueLists", new object[] {
                        ValueLists}, this.getValueListsOperationCompleted, userState);
        }
        
        private void OngetValueListsOperationCompleted(object arg) {
            // No subscriber means the returned TValueList array is thrown away without any signal
            // to the caller.
            if ((this.getValueListsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender, raw results, error, cancellation flag and user state are passed straight
                // from invokeArgs to the typed event arguments.
                this.getValueListsCompleted(this, new getValueListsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/deleteUserEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void deleteUserEntry(int UserID) {
            // The result array is ignored because this operation has no return value and no out
            // parameters. Finishing without an exception is the only sign of success.
            this.Invoke("deleteUserEntry", new object[] {
                        UserID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteUserEntry(int UserID, System.AsyncCallback callback, object asyncState) {
            // The caller gets no result from this pair; the returned IAsyncResult only tracks
            // completion.
            return this.BeginInvoke("deleteUserEntry", new object[] {
                        UserID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteUserEntry(System.IAsyncResult asyncResult) {
            // The EndInvoke result is discarded, but the call still waits for completion and
            // rethrows any error. Skipping EndDeleteUserEntry hides whether the delete failed.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deleteUserEntryAsync(int UserID) {
            // Forwards with a null userState, so this call cannot be matched to its completion by
            // its state object.
            this.deleteUserEntryAsync(UserID, null);
        }
        
        /// <remarks/>
        public void deleteUserEntryAsync(int UserID, object userState) {
            // The delegate is created only once per instance and then shared by every later
            // deleteUserEntryAsync call.
            if ((this.deleteUserEntryOperationCompleted == null)) {
                this.deleteUserEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteUserEntryOperationCompleted);
            }
            // UserID is boxed as the only argument. The remote operation decides what happens for
            // an unknown or negative id; nothing is checked here.
            this.InvokeAsync("deleteUserEntry", new object[] {
                        UserID}, this.deleteUserEntryOperationCompleted, userState);
        }
        
        private void OndeleteUserEntryOperationCompleted(object arg) {
            // Without a handler, a failed delete raised through the event-based path goes
            // unnoticed.
            if ((this.deleteUserEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With nothing to return, the plain AsyncCompletedEventArgs is enough. It carries
                // only the error, the cancellation flag and the user state, and invokeArgs.Results
                // is not used.
                this.deleteUserEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/Clear", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Clear(System.Guid RowId) {
            // RowId is a System.Guid value type, so it is boxed into the array and cannot be null.
            // Like deleteUserEntry, this call returns nothing and signals failure only by
            // throwing.
            this.Invoke("Clear", new object[] {
                        RowId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClear(System.Guid RowId, System.AsyncCallback callback, object asyncState) {
            // Begin form of Clear; the GUID is sent exactly as given.
            return this.BeginInvoke("Clear", new object[] {
                        RowId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndClear(System.IAsyncResult asyncResult) {
            // Must still be called to observe errors, even though there is no result to read.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ClearAsync(System.Guid RowId) {
            this.ClearAsync(RowId, null);
        }
        
        /// <remarks/>
        public void ClearAsync(System.Guid RowId, object userState) {
            // Cached completion delegate, created on the first event-based Clear call for this
            // instance.
            if ((this.ClearOperationCompleted == null)) {
                this.ClearOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearOperationCompleted);
            }
            // Sends the boxed GUID. Completion is reported through OnClearOperationCompleted with
            // the caller's userState.
            this.InvokeAsync("Clear", new object[] {
                        RowId}, this.ClearOperationCompleted, userState);
        }
        
        private void OnClearOperationCompleted(object arg) {
            // If ClearCompleted has no subscribers, completion and any error from the server are
            // dropped.
            if ((this.ClearCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with deleteUserEntry, only the error, cancellation flag and user state are
                // reported, because the operation returns no value.
                this.ClearCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByNameFilter", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByNameFilter(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TOrderBy[] orderByList) {
            // The five arguments must stay in this order, because they are serialized by position
            // against the method's parameter list. szFilter and orderByList are reference types
            // and may be null when passed.
            object[] results = this.Invoke("getEnumByNameFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        orderByList});
            // firstRow and maxRows are not checked here, so a zero or negative row limit reaches
            // the server unchanged. The returned TUserEnum reflects whatever the server does with
            // those values.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByNameFilter(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TOrderBy[] orderByList, System.AsyncCallback callback, object asyncState) {
            // Same five-element argument array as the blocking call, followed by the callback and
            // state for the Begin/End pattern.
            return this.BeginInvoke("getEnumByNameFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        orderByList}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumByNameFilter(System.IAsyncResult asyncResult) {
            // Waits for and unpacks the reply of BegingetEnumByNameFilter. An error from the call
            // is thrown here rather than in the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            // Only index 0 exists in the reply, because the operation has no ref or out
            // parameters.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByNameFilterAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TOrderBy[] orderByList) {
            // Forwards with a null userState, so overlapping name-filter queries cannot be matched
            // to their replies by state.
            this.getEnumByNameFilterAsync(aRowId, firstRow, maxRows, szFilter, orderByList, null);
        }
        
        /// <remarks/>
        public void getEnumByNameFilterAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TOrderBy[] orderByList, object userState) {
            // The completion delegate is cached per instance, so repeated name-filter queries
            // reuse one callback object.
            if ((this.getEnumByNameFilterOperationCompleted == null)) {
                this.getEnumByNameFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByNameFilterOperationCompleted);
            }
            // The arguments go out in the same order as the blocking call. userState rides along
            // and comes back in the completion event.
            this.InvokeAsync("getEnumByNameFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        orderByList}, this.getEnumByNameFilterOperationCompleted, userState);
        }
        
        private void OngetEnumByNameFilterOperationCompleted(object arg) {
            // When no one listens for getEnumByNameFilterCompleted, the fetched TUserEnum is
            // discarded.
            if ((this.getEnumByNameFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into the typed event arguments, with the return value
                // at index 0.
                this.getEnumByNameFilterCompleted(this, new getEnumByNameFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByLocationFilter", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByLocationFilter(System.Guid aRowId, int firstRow, int maxRows, int LocationID, TOrderBy[] orderByList) {
            // Same shape as getEnumByNameFilter, except the filter is the int LocationID, boxed
            // into the array like firstRow and maxRows.
            object[] results = this.Invoke("getEnumByLocationFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        LocationID,
                        orderByList});
            // A null reply element yields a null TUserEnum; the cast does not fail on null.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByLocationFilter(System.Guid aRowId, int firstRow, int maxRows, int LocationID, TOrderBy[] orderByList, System.AsyncCallback callback, object asyncState) {
            // Begin form with the location filter in the fourth slot, matching the blocking call's
            // order.
            return this.BeginInvoke("getEnumByLocationFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        LocationID,
                        orderByList}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumByLocationFilter(System.IAsyncResult asyncResult) {
            // Completes a BegingetEnumByLocationFilter call and rethrows its error, if any.
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByLocationFilterAsync(System.Guid aRowId, int firstRow, int maxRows, int LocationID, TOrderBy[] orderByList) {
            // Forwards with a null userState.
            this.getEnumByLocationFilterAsync(aRowId, firstRow, maxRows, LocationID, orderByList, null);
        }
        
        /// <remarks/>
        public void getEnumByLocationFilterAsync(System.Guid aRowId, int firstRow, int maxRows, int LocationID, TOrderBy[] orderByList, object userState) {
            // Creates the completion delegate on first use and keeps it for the life of the
            // instance.
            if ((this.getEnumByLocationFilterOperationCompleted == null)) {
                this.getEnumByLocationFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByLocationFilterOperationCompleted);
            }
            // Sends the five arguments. The outcome arrives later through the cached callback on
            // the caller's synchronization context.
            this.InvokeAsync("getEnumByLocationFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        LocationID,
                        orderByList}, this.getEnumByLocationFilterOperationCompleted, userState);
        }
        
        private void OngetEnumByLocationFilterOperationCompleted(object arg) {
            // No subscriber means the location query result is lost without notice.
            if ((this.getEnumByLocationFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results, error, cancellation flag and user state for event handlers.
                this.getEnumByLocationFilterCompleted(this, new getEnumByLocationFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByProfileFilter", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByProfileFilter(System.Guid aRowId, int firstRow, int maxRows, int ProfileID, TOrderBy[] orderByList) {
            // Same five-slot layout as the location filter, with the int ProfileID in the fourth
            // position.
            object[] results = this.Invoke("getEnumByProfileFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        ProfileID,
                        orderByList});
            // Only index 0 is read, because the operation has no ref or out parameters.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByProfileFilter(System.Guid aRowId, int firstRow, int maxRows, int ProfileID, TOrderBy[] orderByList, System.AsyncCallback callback, object asyncState) {
            // Begin form; the argument order must match the blocking call.
            return this.BeginInvoke("getEnumByProfileFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        ProfileID,
                        orderByList}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumByProfileFilter(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any failure from the profile query.
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByProfileFilterAsync(System.Guid aRowId, int firstRow, int maxRows, int ProfileID, TOrderBy[] orderByList) {
            // Forwards with a null userState.
            this.getEnumByProfileFilterAsync(aRowId, firstRow, maxRows, ProfileID, orderByList, null);
        }
        
        /// <remarks/>
        public void getEnumByProfileFilterAsync(System.Guid aRowId, int firstRow, int maxRows, int ProfileID, TOrderBy[] orderByList, object userState) {
            // One completion delegate per instance, reused by every later profile query.
            if ((this.getEnumByProfileFilterOperationCompleted == null)) {
                this.getEnumByProfileFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByProfileFilterOperationCompleted);
            }
            // Starts the request; userState comes back unchanged in the completion event.
            this.InvokeAsync("getEnumByProfileFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        ProfileID,
                        orderByList}, this.getEnumByProfileFilterOperationCompleted, userState);
        }
        
        private void OngetEnumByProfileFilterOperationCompleted(object arg) {
            // Without a handler, the profile query result and any error are dropped.
            if ((this.getEnumByProfileFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results through, with the return value in slot 0.
                this.getEnumByProfileFilterCompleted(this, new getEnumByProfileFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByInternalNameFilter", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByInternalNameFilter(System.Guid aRowId, int firstRow, int maxRows, string szInternalName, TOrderBy[] orderByList) {
            // Like the name filter, except the string argument is szInternalName. It is sent as
            // given, and null or empty values are not rejected here.
            object[] results = this.Invoke("getEnumByInternalNameFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szInternalName,
                        orderByList});
            // The reply holds a single TUserEnum at index 0, which may be null.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByInternalNameFilter(System.Guid aRowId, int firstRow, int maxRows, string szInternalName, TOrderBy[] orderByList, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same five arguments in the same order.
            return this.BeginInvoke("getEnumByInternalNameFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szInternalName,
                        orderByList}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumByInternalNameFilter(System.IAsyncResult asyncResult) {
            // Ends the internal-name query and rethrows any error it raised.
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByInternalNameFilterAsync(System.Guid aRowId, int firstRow, int maxRows, string szInternalName, TOrderBy[] orderByList) {
            // Forwards with a null userState.
            this.getEnumByInternalNameFilterAsync(aRowId, firstRow, maxRows, szInternalName, orderByList, null);
        }
        
        /// <remarks/>
        public void getEnumByInternalNameFilterAsync(System.Guid aRowId, int firstRow, int maxRows, string szInternalName, TOrderBy[] orderByList, object userState) {
            // The delegate is cached after the first call, like the other operations.
            if ((this.getEnumByInternalNameFilterOperationCompleted == null)) {
                this.getEnumByInternalNameFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByInternalNameFilterOperationCompleted);
            }
            // Starts the internal-name query; completion comes through the cached callback.
            this.InvokeAsync("getEnumByInternalNameFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szInternalName,
                        orderByList}, this.getEnumByInternalNameFilterOperationCompleted, userState);
        }
        
        private void OngetEnumByInternalNameFilterOperationCompleted(object arg) {
            // If getEnumByInternalNameFilterCompleted has no handler, the result is discarded.
            if ((this.getEnumByInternalNameFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed event arguments from the raw results and status.
                this.getEnumByInternalNameFilterCompleted(this, new getEnumByInternalNameFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumUserIDFilter", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumUserIDFilter(System.Guid aRowId, int firstRow, int maxRows, int UserID) {
            // Unlike the other getEnum filters, this one sends no orderByList. Only four arguments
            // go over the wire, so the client has no say in row ordering.
            object[] results = this.Invoke("getEnumUserIDFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        UserID});
            // A single return value at index 0; there are no out values to unpack.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumUserIDFilter(System.Guid aRowId, int firstRow, int maxRows, int UserID, System.AsyncCallback callback, object asyncState) {
            // Four arguments plus callback and state, matching the blocking call's order.
            return this.BeginInvoke("getEnumUserIDFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        UserID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumUserIDFilter(System.IAsyncResult asyncResult) {
            // Waits for the user-id query and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumUserIDFilterAsync(System.Guid aRowId, int firstRow, int maxRows, int UserID) {
            // Forwards with a null userState.
            this.getEnumUserIDFilterAsync(aRowId, firstRow, maxRows, UserID, null);
        }
        
        /// <remarks/>
        public void getEnumUserIDFilterAsync(System.Guid aRowId, int firstRow, int maxRows, int UserID, object userState) {
            // The completion delegate is created once and then reused.
            if ((this.getEnumUserIDFilterOperationCompleted == null)) {
                this.getEnumUserIDFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumUserIDFilterOperationCompleted);
            }
            // Sends the four arguments with no ordering list.
            this.InvokeAsync("getEnumUserIDFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        UserID}, this.getEnumUserIDFilterOperationCompleted, userState);
        }
        
        private void OngetEnumUserIDFilterOperationCompleted(object arg) {
            // With no subscriber, the user-id query result is dropped.
            if ((this.getEnumUserIDFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancellation flag and state on to handlers.
                this.getEnumUserIDFilterCompleted(this, new getEnumUserIDFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        #region SIP registrar specific requests
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumBySipUserName", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumBySipUserName(System.Guid aRowId, int firstRow, int maxRows, string SIPUserName, bool checkLoginPermission)
        {
            // checkLoginPermission is a bool sent as its own element after SIPUserName. This
            // client only forwards it and applies no permission logic itself.
            object[] results = this.Invoke("getEnumBySipUserName", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        SIPUserName,
                        checkLoginPermission});
            // Returns the single TUserEnum from index 0, or null if the reply element is null.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumBySipUserName(System.Guid aRowId, int firstRow, int maxRows, string SIPUserName, bool checkLoginPermission, System.AsyncCallback callback, object asyncState)
        {
            // Begin form with the same five arguments, including the permission flag.
            return this.BeginInvoke("getEnumBySipUserName", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        SIPUserName,
                        checkLoginPermission}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumBySipUserName(System.IAsyncResult asyncResult)
        {
            // Completes the SIP user-name query and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumBySipUserNameAsync(System.Guid aRowId, int firstRow, int maxRows, string SIPUserName, bool checkLoginPermission)
        {
            // Forwards with a null userState.
            this.getEnumBySipUserNameAsync(aRowId, firstRow, maxRows, SIPUserName, checkLoginPermission, null);
        }
        
        /// <remarks/>
        public void getEnumBySipUserNameAsync(System.Guid aRowId, int firstRow, int maxRows, string SIPUserName, bool checkLoginPermission, object userState)
        {
            // Lazily creates the completion delegate, cached like the others.
            if ((this.getEnumBySipUserNameOperationCompleted == null))
            {
                this.getEnumBySipUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumBySipUserNameOperationCompleted);
            }
            // Starts the SIP user-name query; userState comes back in the completion event.
            this.InvokeAsync("getEnumBySipUserName", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        SIPUserName,
                        checkLoginPermission}, this.getEnumBySipUserNameOperationCompleted, userState);
        }
        
        private void OngetEnumBySipUserNameOperationCompleted(object arg)
        {
            // Without a handler, the SIP lookup result is discarded.
            if ((this.getEnumBySipUserNameCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results and status for the typed completion event.
                this.getEnumBySipUserNameCompleted(this, new getEnumBySipUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByNameOrH323Alias", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByNameOrH323Alias(System.Guid aRowId, int firstRow, int maxRows, string szFilter)
        {
            // Four arguments: no ordering list and no permission flag. szFilter is sent once,
            // exactly as given.
            object[] results = this.Invoke("getEnumByNameOrH323Alias", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter});
            // The reply holds one TUserEnum at index 0.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByNameOrH323Alias(System.Guid aRowId, int firstRow, int maxRows, string szFilter, System.AsyncCallback callback, object asyncState)
        {
            // Begin form; the argument order must match the blocking call.
            return this.BeginInvoke("getEnumByNameOrH323Alias", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumByNameOrH323Alias(System.IAsyncResult asyncResult)
        {
            // Waits for the reply and rethrows any failure of the query.
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByNameOrH323AliasAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter)
        {
            // Forwards with a null userState.
            this.getEnumByNameOrH323AliasAsync(aRowId, firstRow, maxRows, szFilter, null);
        }
        
        /// <remarks/>
        public void getEnumByNameOrH323AliasAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, object userState)
        {
            // The completion delegate is built on first use and kept for later calls.
            if ((this.getEnumByNameOrH323AliasOperationCompleted == null))
            {
                this.getEnumByNameOrH323AliasOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByNameOrH323AliasOperationCompleted);
            }
            // Starts the query with four arguments; the outcome comes back through the cached
            // callback.
            this.InvokeAsync("getEnumByNameOrH323Alias", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter}, this.getEnumByNameOrH323AliasOperationCompleted, userState);
        }
        
        private void OngetEnumByNameOrH323AliasOperationCompleted(object arg)
        {
            // No subscriber means the result is dropped.
            if ((this.getEnumByNameOrH323AliasCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results array and status straight into the typed event arguments.
                this.getEnumByNameOrH323AliasCompleted(this, new getEnumByNameOrH323AliasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByH323Alias", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByH323Alias(System.Guid aRowId, int firstRow, int maxRows, string szFilter, bool checkLoginPermission)
        {
            // Same five-slot layout as getEnumBySipUserName: row GUID, start row, row limit, the
            // filter string, and checkLoginPermission last.
            object[] results = this.Invoke("getEnumByH323Alias", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        checkLoginPermission});
            // Returns index 0 cast to TUserEnum; a null element yields null.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByH323Alias(System.Guid aRowId, int firstRow, int maxRows, string szFilter, bool checkLoginPermission, System.AsyncCallback callback, object asyncState)
        {
            // Begin form with the permission flag in the fifth slot, as in the blocking call.
            return this.BeginInvoke("getEnumByH323Alias", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        checkLoginPermission}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumByH323Alias(System.IAsyncResult asyncResult)
        {
            // Ends the alias query and rethrows any error from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByH323AliasAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, bool checkLoginPermission)
        {
            // Forwards with a null userState, so this call cannot be told apart by state in the
            // completion.
            this.getEnumByH323AliasAsync(aRowId, firstRow, maxRows, szFilter, checkLoginPermission, null);
        }
        
        /// <remarks/>
        public void getEnumByH323AliasAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, bool checkLoginPermission, object userState)
        {
            // The completion delegate is created only if none is cached yet.
            if ((this.getEnumByH323AliasOperationCompleted == null))
            {
                this.getEnumByH323AliasOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByH323AliasOperationCompleted);
            }
            // Starts the request and hands the cached callback to the base class. The caller's
            // userState is returned with the completion so it can be matched to this call.
            this.InvokeAsync("getEnumByH323Alias", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        checkLoginPermission}, this.getEnumByH323AliasOperationCompleted, userState);
        }

        #endregion
    }
}
