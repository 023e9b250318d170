/*
 * Client calls that look up, add and remove user records on a remote SOAP service, with operations
 * offered in three forms that send the same wire request. The blocking form packs its arguments
 * into an object array, passes it to Invoke under the operation's method name, and casts the first
 * element of the reply to the user enumeration or entry type. The Begin/End pair splits that round
 * trip: the caller keeps the IAsyncResult from Begin and hands it to the matching End, which
 * returns the same cast result. The event form creates one SendOrPostCallback per operation on
 * first use, caches it in a field, starts InvokeAsync with it, and the private On...Completed
 * handler wraps the framework's InvokeCompletedEventArgs in an operation-specific args object and
 * raises the matching event only when a handler is attached. Each public SOAP method also declares
 * a header taken from the IpPbxSoapHeaderValue member, so that member's state at call time travels
 * with every request.
 */
namespace TorveRia.WSUser {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;

    public partial class ALTALIXUser : System.Web.Services.Protocols.SoapHttpClientProtocol {

		/// <summary>
		/// Completion handler for the asynchronous H323-alias lookup; InvokeAsync hands it the
		/// framework's InvokeCompletedEventArgs as a plain object, which is why it is cast before
		/// use.
		/// </summary>
		private void OngetEnumByH323AliasOperationCompleted(object arg)
		{
			// With no subscriber nothing is raised, so the reply and any error from the service
			// are discarded without trace.
			if ((this.getEnumByH323AliasCompleted != null))
			{
				// This cast matches what InvokeAsync passes to the callback; the other handlers
				// below do the same with the fully qualified type name.
				InvokeCompletedEventArgs args = ((InvokeCompletedEventArgs)(arg));
				// Results, Error, Cancelled and UserState are forwarded unchanged, so a subscriber
				// gets back the same userState object that was passed to the Async call and can
				// use it to tell overlapping calls apart.
				this.getEnumByH323AliasCompleted(this, new getEnumByH323AliasCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByVanityNumberName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByVanityNumberName(System.Guid aRowId, int firstRow, int maxRows, string szFilter) {
            // Invoke locates the proxy method by this string to read its SOAP attributes, so it
            // must equal the .NET method name, and the values are bound to parameters by position,
            // so the array order must follow the signature. A SOAP fault or transport failure
            // surfaces here as an exception.
            object[] results = this.Invoke("getEnumByVanityNumberName", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter});
            // Index 0 holds the return value of a wrapped literal reply. firstRow, maxRows and
            // szFilter reach the service exactly as given; nothing on the client checks their
            // range or content.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByVanityNumberName(System.Guid aRowId, int firstRow, int maxRows, string szFilter, System.AsyncCallback callback, object asyncState) {
            // Returns at once while the request runs in the background; callback, when not null,
            // is invoked once the call ends, and asyncState comes back through the IAsyncResult.
            return this.BeginInvoke("getEnumByVanityNumberName", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumByVanityNumberName(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call if it has not finished and rethrows any failure from
            // it, so errors from the Begin call are seen here, not in Begin.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacked in the same way as the blocking form, so both paths yield an identically
            // typed result.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByVanityNumberNameAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter) {
            // Delegates with a null userState, so subscribers receive null in UserState and cannot
            // tell this call from another one started the same way.
            this.getEnumByVanityNumberNameAsync(aRowId, firstRow, maxRows, szFilter, null);
        }
        
        /// <remarks/>
        public void getEnumByVanityNumberNameAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, object userState) {
            // The callback delegate is built on first use and then reused from the field, so
            // repeated calls do not allocate a new delegate each time.
            if ((this.getEnumByVanityNumberNameOperationCompleted == null)) {
                this.getEnumByVanityNumberNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByVanityNumberNameOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion handler
            // runs on that context, for example the UI thread of a forms application, rather than
            // on a pool thread.
            this.InvokeAsync("getEnumByVanityNumberName", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter}, this.getEnumByVanityNumberNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the asynchronous vanity-number lookup completes and converts the generic
        /// completion data into the typed event args.
        /// </summary>
        private void OngetEnumByVanityNumberNameOperationCompleted(object arg) {
            // Skips the raise when no handler is attached; the result, including any error, is
            // then lost.
            if ((this.getEnumByVanityNumberNameCompleted != null)) {
                // The framework passes InvokeCompletedEventArgs as an object, so it has to be cast
                // before its parts can be read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object receives the raw Results array, so a subscriber reads the lookup
                // result from it and should check Error and Cancelled before using it.
                this.getEnumByVanityNumberNameCompleted(this, new getEnumByVanityNumberNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByUsersWithFaxNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByUsersWithFaxNumber(System.Guid aRowId, TOrderBy[] orderByList, int firstRow, int maxRows) {
            // Here the sort list comes second and the paging values follow it, unlike the
            // filter-based lookups where paging comes right after the row id, so argument lists
            // cannot be copied between these methods unchanged.
            object[] results = this.Invoke("getEnumByUsersWithFaxNumber", new object[] {
                        aRowId,
                        orderByList,
                        firstRow,
                        maxRows});
            // The reply's first element is the user enumeration; a failed call throws before this
            // point, so the cast only sees a successful response.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByUsersWithFaxNumber(System.Guid aRowId, TOrderBy[] orderByList, int firstRow, int maxRows, System.AsyncCallback callback, object asyncState) {
            // Same argument order as the blocking form; the call proceeds in the background and
            // the IAsyncResult must be kept for EndgetEnumByUsersWithFaxNumber.
            return this.BeginInvoke("getEnumByUsersWithFaxNumber", new object[] {
                        aRowId,
                        orderByList,
                        firstRow,
                        maxRows}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumByUsersWithFaxNumber(System.IAsyncResult asyncResult) {
            // Blocks until the request completes if it is still running, then rethrows any
            // exception the call raised.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking form.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByUsersWithFaxNumberAsync(System.Guid aRowId, TOrderBy[] orderByList, int firstRow, int maxRows) {
            // Forwards with a null userState, so completion handlers see null there.
            this.getEnumByUsersWithFaxNumberAsync(aRowId, orderByList, firstRow, maxRows, null);
        }
        
        /// <remarks/>
        public void getEnumByUsersWithFaxNumberAsync(System.Guid aRowId, TOrderBy[] orderByList, int firstRow, int maxRows, object userState) {
            // Lazily creates the shared callback once per proxy instance; later calls reuse it.
            if ((this.getEnumByUsersWithFaxNumberOperationCompleted == null)) {
                this.getEnumByUsersWithFaxNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByUsersWithFaxNumberOperationCompleted);
            }
            // The argument array must mirror the method's parameter order, with orderByList
            // second, exactly as in the blocking form.
            this.InvokeAsync("getEnumByUsersWithFaxNumber", new object[] {
                        aRowId,
                        orderByList,
                        firstRow,
                        maxRows}, this.getEnumByUsersWithFaxNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the framework's completion data for the fax-number lookup into the operation's
        /// typed event args.
        /// </summary>
        private void OngetEnumByUsersWithFaxNumberOperationCompleted(object arg) {
            // With no subscriber the call's outcome is dropped, errors included.
            if ((this.getEnumByUsersWithFaxNumberCompleted != null)) {
                // Cast needed because the callback signature only carries an object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the result array, error, cancel flag and caller state through unchanged
                // to the typed args.
                this.getEnumByUsersWithFaxNumberCompleted(this, new getEnumByUsersWithFaxNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumBySipUserID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumBySipUserID(System.Guid aRowId, int firstRow, int maxRows, string szFilter, bool checkLoginPermission) {
            // Five values are sent, with checkLoginPermission last; the bool is boxed into the
            // array and serialized as its own element of the wrapped request.
            object[] results = this.Invoke("getEnumBySipUserID", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        checkLoginPermission});
            // Index 0 of the reply holds the enumeration; the filter and permission flag influence
            // only what the service returns, not how the reply is read here.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumBySipUserID(System.Guid aRowId, int firstRow, int maxRows, string szFilter, bool checkLoginPermission, System.AsyncCallback callback, object asyncState) {
            // Starts the same request in the background; the argument order must stay identical to
            // the blocking form, including the trailing bool.
            return this.BeginInvoke("getEnumBySipUserID", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        checkLoginPermission}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumBySipUserID(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows failures from the background call.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacked just like the blocking form.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumBySipUserIDAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, bool checkLoginPermission) {
            // Uses a null userState, so the completion event reports null there.
            this.getEnumBySipUserIDAsync(aRowId, firstRow, maxRows, szFilter, checkLoginPermission, null);
        }
        
        /// <remarks/>
        public void getEnumBySipUserIDAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, bool checkLoginPermission, object userState) {
            // The callback is created only once and kept in the field for later calls.
            if ((this.getEnumBySipUserIDOperationCompleted == null)) {
                this.getEnumBySipUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumBySipUserIDOperationCompleted);
            }
            // The completion callback and userState follow the five operation arguments; the
            // arguments themselves keep the blocking form's order.
            this.InvokeAsync("getEnumBySipUserID", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        checkLoginPermission}, this.getEnumBySipUserIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the asynchronous SIP lookup finishes and raises the typed event for it.
        /// </summary>
        private void OngetEnumBySipUserIDOperationCompleted(object arg) {
            // No subscriber means nothing is raised and the outcome is dropped.
            if ((this.getEnumBySipUserIDCompleted != null)) {
                // Cast needed because the callback receives an object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values are forwarded as received.
                this.getEnumBySipUserIDCompleted(this, new getEnumBySipUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByObleRoPin", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByObleRoPin(System.Guid aRowId, int firstRow, int maxRows, string ObleRoPin) {
            // ObleRoPin goes last in the wrapped request and must stay in step with the
            // signature.
            object[] results = this.Invoke("getEnumByObleRoPin", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        ObleRoPin});
            // Only element 0 of the reply is read; the returned enumeration is cast just as in the
            // other lookups.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByObleRoPin(System.Guid aRowId, int firstRow, int maxRows, string ObleRoPin, System.AsyncCallback callback, object asyncState) {
            // Same four values as the blocking form, followed by the callback and asyncState used
            // by the APM pattern.
            return this.BeginInvoke("getEnumByObleRoPin", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        ObleRoPin}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumByObleRoPin(System.IAsyncResult asyncResult) {
            // Waits for completion if necessary and surfaces any error from the background call.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking form.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByObleRoPinAsync(System.Guid aRowId, int firstRow, int maxRows, string ObleRoPin) {
            // Passes null userState to the full overload.
            this.getEnumByObleRoPinAsync(aRowId, firstRow, maxRows, ObleRoPin, null);
        }
        
        /// <remarks/>
        public void getEnumByObleRoPinAsync(System.Guid aRowId, int firstRow, int maxRows, string ObleRoPin, object userState) {
            // Creates the cached callback on first use only.
            if ((this.getEnumByObleRoPinOperationCompleted == null)) {
                this.getEnumByObleRoPinOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByObleRoPinOperationCompleted);
            }
            // Starts the non-blocking request; completion arrives on the captured synchronization
            // context via the cached callback.
            this.InvokeAsync("getEnumByObleRoPin", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        ObleRoPin}, this.getEnumByObleRoPinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous ObleRoPin lookup.
        /// </summary>
        private void OngetEnumByObleRoPinOperationCompleted(object arg) {
            // Without a subscriber the result and any error are not reported anywhere.
            if ((this.getEnumByObleRoPinCompleted != null)) {
                // Cast needed because the callback signature only carries an object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion values unchanged in the operation's typed args.
                this.getEnumByObleRoPinCompleted(this, new getEnumByObleRoPinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByAutoLoginPhone", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByAutoLoginPhone(System.Guid aRowId, int firstRow, int maxRows, string AutoLoginPhone) {
            // AutoLoginPhone is sent last and as given; the client performs no trimming or
            // validation of the string.
            object[] results = this.Invoke("getEnumByAutoLoginPhone", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        AutoLoginPhone});
            // Element 0 of the reply is the user enumeration.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByAutoLoginPhone(System.Guid aRowId, int firstRow, int maxRows, string AutoLoginPhone, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the same request; keep the IAsyncResult for
            // EndgetEnumByAutoLoginPhone.
            return this.BeginInvoke("getEnumByAutoLoginPhone", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        AutoLoginPhone}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumByAutoLoginPhone(System.IAsyncResult asyncResult) {
            // Waits for the call if it is still running and rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking form.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByAutoLoginPhoneAsync(System.Guid aRowId, int firstRow, int maxRows, string AutoLoginPhone) {
            // Delegates with null userState.
            this.getEnumByAutoLoginPhoneAsync(aRowId, firstRow, maxRows, AutoLoginPhone, null);
        }
        
        /// <remarks/>
        public void getEnumByAutoLoginPhoneAsync(System.Guid aRowId, int firstRow, int maxRows, string AutoLoginPhone, object userState) {
            // Lazily builds the cached callback.
            if ((this.getEnumByAutoLoginPhoneOperationCompleted == null)) {
                this.getEnumByAutoLoginPhoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByAutoLoginPhoneOperationCompleted);
            }
            // Parameter order here must match the blocking form, because values are bound by
            // position.
            this.InvokeAsync("getEnumByAutoLoginPhone", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        AutoLoginPhone}, this.getEnumByAutoLoginPhoneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous auto-login lookup completes.
        /// </summary>
        private void OngetEnumByAutoLoginPhoneOperationCompleted(object arg) {
            // If no handler is attached, nothing is raised.
            if ((this.getEnumByAutoLoginPhoneCompleted != null)) {
                // Cast needed to read the completion values.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancel flag and user state are forwarded as received.
                this.getEnumByAutoLoginPhoneCompleted(this, new getEnumByAutoLoginPhoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/removeUserFromDataSet", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry removeUserFromDataSet(System.Guid aRowId) {
            // Sends only the row id; unlike the lookups, the reply is read as a single user entry
            // rather than an enumeration.
            object[] results = this.Invoke("removeUserFromDataSet", new object[] {
                        aRowId});
            // The entry returned by the service comes back as element 0 of the reply.
            return ((TUserEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveUserFromDataSet(System.Guid aRowId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the removal; its outcome is only known after
            // EndremoveUserFromDataSet.
            return this.BeginInvoke("removeUserFromDataSet", new object[] {
                        aRowId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEntry EndremoveUserFromDataSet(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any failure, so a removal that the service rejected
            // shows up here.
            object[] results = this.EndInvoke(asyncResult);
            // Read as a single entry, the same way as the blocking form.
            return ((TUserEntry)(results[0]));
        }
        
        /// <remarks/>
        public void removeUserFromDataSetAsync(System.Guid aRowId) {
            // Forwards with a null userState.
            this.removeUserFromDataSetAsync(aRowId, null);
        }
        
        /// <remarks/>
        public void removeUserFromDataSetAsync(System.Guid aRowId, object userState) {
            // Builds the cached callback on first use.
            if ((this.removeUserFromDataSetOperationCompleted == null)) {
                this.removeUserFromDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveUserFromDataSetOperationCompleted);
            }
            // Starts the removal in the background; the result comes back through
            // removeUserFromDataSetCompleted.
            this.InvokeAsync("removeUserFromDataSet", new object[] {
                        aRowId}, this.removeUserFromDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous removal.
        /// </summary>
        private void OnremoveUserFromDataSetOperationCompleted(object arg) {
            // Without a subscriber, the caller never learns whether the removal succeeded.
            if ((this.removeUserFromDataSetCompleted != null)) {
                // Cast needed because the callback passes an object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion values unchanged to the typed args.
                this.removeUserFromDataSetCompleted(this, new removeUserFromDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByNTAccountName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByNTAccountName(string ntAccount) {
            // Takes a single account string with no row id, sort list or paging, so the size of
            // the reply is left entirely to the service.
            object[] results = this.Invoke("getEnumByNTAccountName", new object[] {
                        ntAccount});
            // Element 0 of the reply holds the enumeration.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByNTAccountName(string ntAccount, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the account-name lookup.
            return this.BeginInvoke("getEnumByNTAccountName", new object[] {
                        ntAccount}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumByNTAccountName(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows failures from the background call.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking form.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByNTAccountNameAsync(string ntAccount) {
            // Uses a null userState.
            this.getEnumByNTAccountNameAsync(ntAccount, null);
        }
        
        /// <remarks/>
        public void getEnumByNTAccountNameAsync(string ntAccount, object userState) {
            // The callback is created once and reused afterwards.
            if ((this.getEnumByNTAccountNameOperationCompleted == null)) {
                this.getEnumByNTAccountNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByNTAccountNameOperationCompleted);
            }
            // Sends the account string as the only argument.
            this.InvokeAsync("getEnumByNTAccountName", new object[] {
                        ntAccount}, this.getEnumByNTAccountNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the account-name lookup finishes.
        /// </summary>
        private void OngetEnumByNTAccountNameOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.getEnumByNTAccountNameCompleted != null)) {
                // Cast needed to read the completion values.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion values are passed through unchanged.
                this.getEnumByNTAccountNameCompleted(this, new getEnumByNTAccountNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByLongestNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByLongestNumber(string number) {
            // Sends the number string as its only argument; any matching rule is applied by the
            // service, not here.
            object[] results = this.Invoke("getEnumByLongestNumber", new object[] {
                        number});
            // Element 0 of the reply is the user enumeration.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByLongestNumber(string number, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the number lookup.
            return this.BeginInvoke("getEnumByLongestNumber", new object[] {
                        number}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumByLongestNumber(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking form.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByLongestNumberAsync(string number) {
            // Forwards with a null userState.
            this.getEnumByLongestNumberAsync(number, null);
        }
        
        /// <remarks/>
        public void getEnumByLongestNumberAsync(string number, object userState) {
            // Builds the cached callback once.
            if ((this.getEnumByLongestNumberOperationCompleted == null)) {
                this.getEnumByLongestNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByLongestNumberOperationCompleted);
            }
            // Starts the lookup; completion is routed through the cached callback.
            this.InvokeAsync("getEnumByLongestNumber", new object[] {
                        number}, this.getEnumByLongestNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the number lookup completes.
        /// </summary>
        private void OngetEnumByLongestNumberOperationCompleted(object arg) {
            // The result is dropped if no handler is attached.
            if ((this.getEnumByLongestNumberCompleted != null)) {
                // Cast needed because the callback carries an object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion values to the typed args.
                this.getEnumByLongestNumberCompleted(this, new getEnumByLongestNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserByNTAccountName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry[] addUserByNTAccountName(System.Guid DataRowID, string ntAccount) {
            // Unlike the user-id and name variants, this one returns an array, so one account can
            // produce several entries, or none, and callers must handle both cases.
            object[] results = this.Invoke("addUserByNTAccountName", new object[] {
                        DataRowID,
                        ntAccount});
            // The reply's first element is cast to an entry array, not to a single entry.
            return ((TUserEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddUserByNTAccountName(System.Guid DataRowID, string ntAccount, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; the row id comes first and the account second, as in the
            // blocking form.
            return this.BeginInvoke("addUserByNTAccountName", new object[] {
                        DataRowID,
                        ntAccount}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEntry[] EndaddUserByNTAccountName(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any failure from the add.
            object[] results = this.EndInvoke(asyncResult);
            // Also read as an array, matching the blocking form.
            return ((TUserEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void addUserByNTAccountNameAsync(System.Guid DataRowID, string ntAccount) {
            // Delegates with a null userState.
            this.addUserByNTAccountNameAsync(DataRowID, ntAccount, null);
        }
        
        /// <remarks/>
        public void addUserByNTAccountNameAsync(System.Guid DataRowID, string ntAccount, object userState) {
            // Creates the callback once and keeps it in the field.
            if ((this.addUserByNTAccountNameOperationCompleted == null)) {
                this.addUserByNTAccountNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserByNTAccountNameOperationCompleted);
            }
            // Starts the add in the background with the same two arguments.
            this.InvokeAsync("addUserByNTAccountName", new object[] {
                        DataRowID,
                        ntAccount}, this.addUserByNTAccountNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous add by account name.
        /// </summary>
        private void OnaddUserByNTAccountNameOperationCompleted(object arg) {
            // Without a subscriber, the new entries and any error are lost.
            if ((this.addUserByNTAccountNameCompleted != null)) {
                // Cast needed to read the completion values.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion values; the typed args receive the raw results array
                // holding the entry array.
                this.addUserByNTAccountNameCompleted(this, new addUserByNTAccountNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByGroupID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByGroupID(int GroupID, TOrderBy[] orderBy) {
            // The group id is an int and the sort list follows it; there is no paging here, so the
            // whole result comes back in one reply.
            object[] results = this.Invoke("getEnumByGroupID", new object[] {
                        GroupID,
                        orderBy});
            // Element 0 of the reply is the enumeration of the group's users.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByGroupID(int GroupID, TOrderBy[] orderBy, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the group lookup.
            return this.BeginInvoke("getEnumByGroupID", new object[] {
                        GroupID,
                        orderBy}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEnum EndgetEnumByGroupID(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking form.
            return ((TUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByGroupIDAsync(int GroupID, TOrderBy[] orderBy) {
            // Uses a null userState.
            this.getEnumByGroupIDAsync(GroupID, orderBy, null);
        }
        
        /// <remarks/>
        public void getEnumByGroupIDAsync(int GroupID, TOrderBy[] orderBy, object userState) {
            // Lazily creates the cached callback.
            if ((this.getEnumByGroupIDOperationCompleted == null)) {
                this.getEnumByGroupIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByGroupIDOperationCompleted);
            }
            // Starts the group lookup with the id first and the sort list second.
            this.InvokeAsync("getEnumByGroupID", new object[] {
                        GroupID,
                        orderBy}, this.getEnumByGroupIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the group lookup completes.
        /// </summary>
        private void OngetEnumByGroupIDOperationCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.getEnumByGroupIDCompleted != null)) {
                // Cast needed because the callback passes an object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion values unchanged.
                this.getEnumByGroupIDCompleted(this, new getEnumByGroupIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserByUserID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry addUserByUserID(System.Guid DataRowID, int UserID) {
            // Adds by numeric user id and returns a single entry, unlike the account-name variant,
            // which returns an array.
            object[] results = this.Invoke("addUserByUserID", new object[] {
                        DataRowID,
                        UserID});
            // Element 0 of the reply is cast to a single entry.
            return ((TUserEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddUserByUserID(System.Guid DataRowID, int UserID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the add by user id.
            return this.BeginInvoke("addUserByUserID", new object[] {
                        DataRowID,
                        UserID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEntry EndaddUserByUserID(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any failure from the add.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking form.
            return ((TUserEntry)(results[0]));
        }
        
        /// <remarks/>
        public void addUserByUserIDAsync(System.Guid DataRowID, int UserID) {
            // Delegates with a null userState.
            this.addUserByUserIDAsync(DataRowID, UserID, null);
        }
        
        /// <remarks/>
        public void addUserByUserIDAsync(System.Guid DataRowID, int UserID, object userState) {
            // Builds the callback once and keeps it for reuse.
            if ((this.addUserByUserIDOperationCompleted == null)) {
                this.addUserByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserByUserIDOperationCompleted);
            }
            // Starts the add; the argument order must match the blocking form.
            this.InvokeAsync("addUserByUserID", new object[] {
                        DataRowID,
                        UserID}, this.addUserByUserIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous add by user id.
        /// </summary>
        private void OnaddUserByUserIDOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.addUserByUserIDCompleted != null)) {
                // Cast needed to read the completion values.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion values unchanged.
                this.addUserByUserIDCompleted(this, new addUserByUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserByName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry addUserByName(System.Guid DataRowID, string UserName) {
            // Adds by user name and returns a single entry; the name string is sent exactly as
            // given.
            object[] results = this.Invoke("addUserByName", new object[] {
                        DataRowID,
                        UserName});
            // Element 0 of the reply is the entry the service returned.
            return ((TUserEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddUserByName(System.Guid DataRowID, string UserName, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the add by name.
            return this.BeginInvoke("addUserByName", new object[] {
                        DataRowID,
                        UserName}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUserEntry EndaddUserByName(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking form.
            return ((TUserEntry)(results[0]));
        }
        
        /// <remarks/>
        public void addUserByNameAsync(System.Guid DataRowID, string UserName) {
            // Forwards with a null userState.
            this.addUserByNameAsync(DataRowID, UserName, null);
        }
        
        /// <remarks/>
        public void addUserByNameAsync(System.Guid DataRowID, string UserName, object userState) {
            // Creates the cached callback on first use.
            if ((this.addUserByNameOperationCompleted == null)) {
                this.addUserByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserByNameOperationCompleted);
            }
            // Starts the add in the background; the result arrives through addUserByNameCompleted.
            this.InvokeAsync("addUserByName", new object[] {
                        DataRowID,
                        UserName}, this.addUserByNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the add by name completes.
        /// </summary>
        private void OnaddUserByNameOperationCompleted(object arg) {
            // Without a subscriber, the new entry and any error go unreported.
            if ((this.addUserByNameCompleted != null)) {
                // Cast needed because the callback passes an object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion values are wrapped unchanged in the operation's typed args.
                this.addUserByNameCompleted(this, new addUserByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
