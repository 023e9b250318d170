/*
 * Client-side SOAP calls to a PBX server: looking up number owners, signal relations, the site ID,
 * the phonebook and names by number, two initialisation operations, and adding and removing
 * current user and port devices. Most operations come as a blocking method plus Async overloads.
 * The blocking method passes its arguments in parameter order to Invoke and casts the returned
 * object array. The Async overloads queue the same call with InvokeAsync through one lazily
 * created SendOrPostCallback per operation. That callback turns the InvokeCompletedEventArgs into
 * an operation-specific event, raised only when a handler is attached.
 */
namespace TorveRia.WSIppbxServerFacade {
    using Microsoft.Web.Services3;
    
    
    public partial class WellaTiaWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Starts GetMatchingNumberOwners without blocking. The five arguments are packed in the
        /// order the operation serializes them. userState comes back unchanged as UserState in the
        /// completed event, which is how a caller tells overlapping calls apart.
        /// </summary>
        public void GetMatchingNumberOwnersAsync(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers, object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later calls reuse that one instance instead of creating a new delegate each time.
            if ((this.GetMatchingNumberOwnersOperationCompleted == null)) {
                this.GetMatchingNumberOwnersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchingNumberOwnersOperationCompleted);
            }
            // InvokeAsync looks up the SOAP description (action, namespaces, header) by this name
            // string from the synchronous method of the same name. The string and that method name
            // must therefore stay identical. The array order must match the parameter order of
            // that method.
            this.InvokeAsync("GetMatchingNumberOwners", new object[] {
                        callingPartyID,
                        callingPartyType,
                        number,
                        includePublicNumbers,
                        includeInternalNumbers}, this.GetMatchingNumberOwnersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the queued call finishes, posted through the synchronization context captured
        /// when InvokeAsync was called, and repackages the outcome into this operation's own event
        /// arguments.
        /// </summary>
        private void OnGetMatchingNumberOwnersOperationCompleted(object arg) {
            // With no handler attached, the outcome, including any error, is dropped without
            // notice.
            if ((this.GetMatchingNumberOwnersCompleted != null)) {
                // InvokeAsync hands its completion callback an InvokeCompletedEventArgs, so this
                // cast matches what the library supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded rather than thrown here, so a failed
                // asynchronous call surfaces only through the event arguments the handler
                // receives.
                this.GetMatchingNumberOwnersCompleted(this, new GetMatchingNumberOwnersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header attribute serializes the IpPbxSoapHeaderValue member into every request made
        /// through this method, including the async ones that name it. The document attribute sets
        /// the SOAP action and wraps the literal-encoded parameters in one element named after the
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetMatchingNumberOwnersEx", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TNumberOwnerListEnum GetMatchingNumberOwnersEx(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers, bool includeMobilePhoneNumbers, bool includeExternalNumbers, out int PossibleHits, out bool IsNumberConfiguredOnTrunk) {
            // Invoke blocks until the response arrives and throws on a SOAP fault or transport
            // failure, so the lines below run only after a normal reply.
            object[] results = this.Invoke("GetMatchingNumberOwnersEx", new object[] {
                        callingPartyID,
                        callingPartyType,
                        number,
                        includePublicNumbers,
                        includeInternalNumbers,
                        includeMobilePhoneNumbers,
                        includeExternalNumbers});
            // The response array holds the return value first, then the out parameters in
            // declaration order. For example, results[1] is PossibleHits and results[2] is
            // IsNumberConfiguredOnTrunk, so reordering the out parameters means moving these
            // indexes with them.
            PossibleHits = ((int)(results[1]));
            IsNumberConfiguredOnTrunk = ((bool)(results[2]));
            // Both out parameters are assigned before this return because C# requires every out
            // parameter to be set on each normal exit.
            return ((TNumberOwnerListEnum)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the completed event reports
        /// UserState as null.
        /// </summary>
        public void GetMatchingNumberOwnersExAsync(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers, bool includeMobilePhoneNumbers, bool includeExternalNumbers) {
            this.GetMatchingNumberOwnersExAsync(callingPartyID, callingPartyType, number, includePublicNumbers, includeInternalNumbers, includeMobilePhoneNumbers, includeExternalNumbers, null);
        }
        
        /// <summary>
        /// Asynchronous form of the Ex lookup. It sends the same seven arguments in the same order
        /// as the blocking call. The out values are not returned here; they travel inside the
        /// Results array of the completion.
        /// </summary>
        public void GetMatchingNumberOwnersExAsync(int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers, bool includeMobilePhoneNumbers, bool includeExternalNumbers, object userState) {
            if ((this.GetMatchingNumberOwnersExOperationCompleted == null)) {
                this.GetMatchingNumberOwnersExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchingNumberOwnersExOperationCompleted);
            }
            // Reusing the synchronous method's name string is what gives this queued request the
            // same header and SOAP action as the blocking call.
            this.InvokeAsync("GetMatchingNumberOwnersEx", new object[] {
                        callingPartyID,
                        callingPartyType,
                        number,
                        includePublicNumbers,
                        includeInternalNumbers,
                        includeMobilePhoneNumbers,
                        includeExternalNumbers}, this.GetMatchingNumberOwnersExOperationCompleted, userState);
        }
        
        private void OnGetMatchingNumberOwnersExOperationCompleted(object arg) {
            // No handler attached means the reply is discarded. Otherwise the whole Results array,
            // holding the list and both out values, goes to the event arguments constructor.
            if ((this.GetMatchingNumberOwnersExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMatchingNumberOwnersExCompleted(this, new GetMatchingNumberOwnersExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and document-style binding as the other operations, with a single array
        /// parameter passed by reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetMultipleMatchingNumberOwners", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetMultipleMatchingNumberOwners(ref TMatchingNumberOwnerRequest[] requests) {
            // The whole request array goes out as one parameter, so the batch either returns as a
            // whole or Invoke throws for all of it.
            object[] results = this.Invoke("GetMultipleMatchingNumberOwners", new object[] {
                        requests});
            // Rebinds the caller's variable to the array deserialized from the response. This line
            // writes nothing into the original array, so other references to it keep pointing at
            // the request objects.
            requests = ((TMatchingNumberOwnerRequest[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload. Because async calls take the array by value, the caller's
        /// variable is never replaced; the reply is only available through the completed event.
        /// </summary>
        public void GetMultipleMatchingNumberOwnersAsync(TMatchingNumberOwnerRequest[] requests) {
            this.GetMultipleMatchingNumberOwnersAsync(requests, null);
        }
        
        /// <summary>
        /// Follows the same lazy callback setup as the other Async methods, then queues the request
        /// array under the same operation name as the blocking call.
        /// </summary>
        public void GetMultipleMatchingNumberOwnersAsync(TMatchingNumberOwnerRequest[] requests, object userState) {
            if ((this.GetMultipleMatchingNumberOwnersOperationCompleted == null)) {
                this.GetMultipleMatchingNumberOwnersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMultipleMatchingNumberOwnersOperationCompleted);
            }
            this.InvokeAsync("GetMultipleMatchingNumberOwners", new object[] {
                        requests}, this.GetMultipleMatchingNumberOwnersOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completed event is the only place the server's version of the array appears for the
        /// asynchronous path.
        /// </summary>
        private void OnGetMultipleMatchingNumberOwnersOperationCompleted(object arg) {
            if ((this.GetMultipleMatchingNumberOwnersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMultipleMatchingNumberOwnersCompleted(this, new GetMultipleMatchingNumberOwnersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Attribute order differs from some neighbours, but the binding is the same: header from
        /// IpPbxSoapHeaderValue, wrapped literal parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetSignalRelations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TSignalRelationForUser GetSignalRelations(int iUserID, bool bOnlyLocal, out int iLocalSiteID) {
            // Two values go out; the reply carries the relation object in results[0] and
            // iLocalSiteID in results[1].
            object[] results = this.Invoke("GetSignalRelations", new object[] {
                        iUserID,
                        bOnlyLocal});
            // The site ID is read before the return value is cast, satisfying the out assignment
            // rule before the method can exit.
            iLocalSiteID = ((int)(results[1]));
            return ((TSignalRelationForUser)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full overload, leaving the completed event's UserState
        /// null.
        /// </summary>
        public void GetSignalRelationsAsync(int iUserID, bool bOnlyLocal) {
            this.GetSignalRelationsAsync(iUserID, bOnlyLocal, null);
        }
        
        /// <summary>
        /// userState is not sent to the server; it only rides along locally and comes back in the
        /// completion.
        /// </summary>
        public void GetSignalRelationsAsync(int iUserID, bool bOnlyLocal, object userState) {
            if ((this.GetSignalRelationsOperationCompleted == null)) {
                this.GetSignalRelationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignalRelationsOperationCompleted);
            }
            this.InvokeAsync("GetSignalRelations", new object[] {
                        iUserID,
                        bOnlyLocal}, this.GetSignalRelationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results here include both the relation object and the site ID, in the same order as the
        /// blocking call reads them.
        /// </summary>
        private void OnGetSignalRelationsOperationCompleted(object arg) {
            if ((this.GetSignalRelationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSignalRelationsCompleted(this, new GetSignalRelationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetMultipleSignalRelations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TSignalRelationForUser[] GetMultipleSignalRelations(int[] UserIDs, bool bOnlyLocal, out int iLocalSiteID) {
            // All user IDs go out in one request, so the batch succeeds or fails together.
            object[] results = this.Invoke("GetMultipleSignalRelations", new object[] {
                        UserIDs,
                        bOnlyLocal});
            // Only one site ID comes back for the whole batch, not one per user, in results[1]
            // after the array in results[0].
            iLocalSiteID = ((int)(results[1]));
            return ((TSignalRelationForUser[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for the batch form.
        /// </summary>
        public void GetMultipleSignalRelationsAsync(int[] UserIDs, bool bOnlyLocal) {
            this.GetMultipleSignalRelationsAsync(UserIDs, bOnlyLocal, null);
        }
        
        /// <summary>
        /// Creates the shared callback on first use, then queues the ID array and flag in parameter
        /// order.
        /// </summary>
        public void GetMultipleSignalRelationsAsync(int[] UserIDs, bool bOnlyLocal, object userState) {
            if ((this.GetMultipleSignalRelationsOperationCompleted == null)) {
                this.GetMultipleSignalRelationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMultipleSignalRelationsOperationCompleted);
            }
            this.InvokeAsync("GetMultipleSignalRelations", new object[] {
                        UserIDs,
                        bOnlyLocal}, this.GetMultipleSignalRelationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the Results array unchanged, so the handler receives both the relation array
        /// and the site ID.
        /// </summary>
        private void OnGetMultipleSignalRelationsOperationCompleted(object arg) {
            if ((this.GetMultipleSignalRelationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMultipleSignalRelationsCompleted(this, new GetMultipleSignalRelationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetThisSiteID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetThisSiteID() {
            // With no parameters an empty argument array is passed; the wrapped request body then
            // contains only the empty operation element.
            object[] results = this.Invoke("GetThisSiteID", new object[0]);
            // results[0] is the boxed int return value; unboxing succeeds only because the
            // serializer produced exactly an int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetThisSiteIDAsync() {
            this.GetThisSiteIDAsync(null);
        }
        
        public void GetThisSiteIDAsync(object userState) {
            if ((this.GetThisSiteIDOperationCompleted == null)) {
                this.GetThisSiteIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetThisSiteIDOperationCompleted);
            }
            // The empty argument array mirrors the blocking call, since InvokeAsync also needs an
            // array even when the operation takes no parameters.
            this.InvokeAsync("GetThisSiteID", new object[0], this.GetThisSiteIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raised if someone subscribed; the site ID sits in the Results array passed through.
        /// </summary>
        private void OnGetThisSiteIDOperationCompleted(object arg) {
            if ((this.GetThisSiteIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetThisSiteIDCompleted(this, new GetThisSiteIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPBXPhonebook", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPBXPhonebookEnum GetPBXPhonebook(string nameFilter, bool showHidden) {
            // nameFilter and showHidden are sent as given; this client applies no filtering of its
            // own, so any matching happens on the server.
            object[] results = this.Invoke("GetPBXPhonebook", new object[] {
                        nameFilter,
                        showHidden});
            // The single return value is in results[0]; there are no out parameters to read.
            return ((TPBXPhonebookEnum)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetPBXPhonebookAsync(string nameFilter, bool showHidden) {
            this.GetPBXPhonebookAsync(nameFilter, showHidden, null);
        }
        
        /// <summary>
        /// Queues the filter and flag in the same order as the blocking call.
        /// </summary>
        public void GetPBXPhonebookAsync(string nameFilter, bool showHidden, object userState) {
            if ((this.GetPBXPhonebookOperationCompleted == null)) {
                this.GetPBXPhonebookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPBXPhonebookOperationCompleted);
            }
            this.InvokeAsync("GetPBXPhonebook", new object[] {
                        nameFilter,
                        showHidden}, this.GetPBXPhonebookOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the phonebook result to subscribers through its own event arguments type.
        /// </summary>
        private void OnGetPBXPhonebookOperationCompleted(object arg) {
            if ((this.GetPBXPhonebookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPBXPhonebookCompleted(this, new GetPBXPhonebookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetNamesByNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TNamesByNumberEnum GetNamesByNumber(string numberFilter, bool showHidden, int UserID) {
            // UserID goes third, after the filter and the showHidden flag, matching the
            // operation's parameter order.
            object[] results = this.Invoke("GetNamesByNumber", new object[] {
                        numberFilter,
                        showHidden,
                        UserID});
            return ((TNamesByNumberEnum)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetNamesByNumberAsync(string numberFilter, bool showHidden, int UserID) {
            this.GetNamesByNumberAsync(numberFilter, showHidden, UserID, null);
        }
        
        /// <summary>
        /// Queues the three arguments under the operation name shared with the blocking method.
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
        
        /// <summary>
        /// Drops the result if no handler is attached, like every other completion in this class.
        /// </summary>
        private void OnGetNamesByNumberOperationCompleted(object arg) {
            if ((this.GetNamesByNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNamesByNumberCompleted(this, new GetNamesByNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/InitDatabase", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void InitDatabase() {
            // The response array is ignored because the operation returns nothing. Invoke still
            // throws on a fault, which is the only failure signal a caller gets.
            this.Invoke("InitDatabase", new object[0]);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void InitDatabaseAsync() {
            this.InitDatabaseAsync(null);
        }
        
        /// <summary>
        /// An empty argument array is passed because the operation takes no parameters.
        /// </summary>
        public void InitDatabaseAsync(object userState) {
            if ((this.InitDatabaseOperationCompleted == null)) {
                this.InitDatabaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitDatabaseOperationCompleted);
            }
            this.InvokeAsync("InitDatabase", new object[0], this.InitDatabaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for an operation without a return value.
        /// </summary>
        private void OnInitDatabaseOperationCompleted(object arg) {
            if ((this.InitDatabaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With nothing to report beyond the outcome, the plain AsyncCompletedEventArgs
                // carries only error, cancellation and user state, with no Results.
                this.InitDatabaseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/InitLicensing", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void InitLicensing() {
            // Same shape as InitDatabase: no arguments, no return value, failure reported only by
            // the exception from Invoke.
            this.Invoke("InitLicensing", new object[0]);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void InitLicensingAsync() {
            this.InitLicensingAsync(null);
        }
        
        /// <summary>
        /// Shares the lazy callback pattern; the request carries no parameters.
        /// </summary>
        public void InitLicensingAsync(object userState) {
            if ((this.InitLicensingOperationCompleted == null)) {
                this.InitLicensingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitLicensingOperationCompleted);
            }
            this.InvokeAsync("InitLicensing", new object[0], this.InitLicensingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like InitDatabase's completion, this raises only the plain AsyncCompletedEventArgs
        /// because there is no result to pass.
        /// </summary>
        private void OnInitLicensingOperationCompleted(object arg) {
            if ((this.InitLicensingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitLicensingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCurrentUserDevices", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TCurrentUserDeviceEnum GetCurrentUserDevices(int UserID) {
            // A single user ID is sent; the device collection comes back in results[0].
            object[] results = this.Invoke("GetCurrentUserDevices", new object[] {
                        UserID});
            return ((TCurrentUserDeviceEnum)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetCurrentUserDevicesAsync(int UserID) {
            this.GetCurrentUserDevicesAsync(UserID, null);
        }
        
        /// <summary>
        /// Queues the one-element argument array under the shared operation name.
        /// </summary>
        public void GetCurrentUserDevicesAsync(int UserID, object userState) {
            if ((this.GetCurrentUserDevicesOperationCompleted == null)) {
                this.GetCurrentUserDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentUserDevicesOperationCompleted);
            }
            this.InvokeAsync("GetCurrentUserDevices", new object[] {
                        UserID}, this.GetCurrentUserDevicesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the returned device collection to subscribers inside its event arguments.
        /// </summary>
        private void OnGetCurrentUserDevicesOperationCompleted(object arg) {
            if ((this.GetCurrentUserDevicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentUserDevicesCompleted(this, new GetCurrentUserDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddCurrentUserDevice", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid AddCurrentUserDevice(System.Guid EntryID, int UserID, string version, string ipAddress, string macAddress, System.DateTime loginTime, int DeviceType, bool CTIMaster) {
            // Eight values are sent in declaration order. loginTime is written by the XML
            // serializer as xs:dateTime, so its DateTimeKind decides whether an offset or a Z
            // suffix appears. The Guid returned in results[0] is not compared with EntryID here.
            object[] results = this.Invoke("AddCurrentUserDevice", new object[] {
                        EntryID,
                        UserID,
                        version,
                        ipAddress,
                        macAddress,
                        loginTime,
                        DeviceType,
                        CTIMaster});
            // The caller should use this returned Guid rather than assume it equals the EntryID it
            // passed, since this code does not check that.
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload; it forwards all eight values unchanged.
        /// </summary>
        public void AddCurrentUserDeviceAsync(System.Guid EntryID, int UserID, string version, string ipAddress, string macAddress, System.DateTime loginTime, int DeviceType, bool CTIMaster) {
            this.AddCurrentUserDeviceAsync(EntryID, UserID, version, ipAddress, macAddress, loginTime, DeviceType, CTIMaster, null);
        }
        
        /// <summary>
        /// Same argument layout as the blocking add, queued instead of awaited.
        /// </summary>
        public void AddCurrentUserDeviceAsync(System.Guid EntryID, int UserID, string version, string ipAddress, string macAddress, System.DateTime loginTime, int DeviceType, bool CTIMaster, object userState) {
            if ((this.AddCurrentUserDeviceOperationCompleted == null)) {
                this.AddCurrentUserDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCurrentUserDeviceOperationCompleted);
            }
            // The argument order here must stay aligned with the synchronous method's parameters,
            // because both are serialized against that method's description.
            this.InvokeAsync("AddCurrentUserDevice", new object[] {
                        EntryID,
                        UserID,
                        version,
                        ipAddress,
                        macAddress,
                        loginTime,
                        DeviceType,
                        CTIMaster}, this.AddCurrentUserDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// The returned Guid reaches subscribers only through the event arguments' Results.
        /// </summary>
        private void OnAddCurrentUserDeviceOperationCompleted(object arg) {
            if ((this.AddCurrentUserDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCurrentUserDeviceCompleted(this, new AddCurrentUserDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteCurrentUserDevice", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool DeleteCurrentUserDevice(System.Guid EntryID) {
            // Only the entry Guid is sent; the boolean reply in results[0] is returned unchanged,
            // and its meaning is decided by the server.
            object[] results = this.Invoke("DeleteCurrentUserDevice", new object[] {
                        EntryID});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DeleteCurrentUserDeviceAsync(System.Guid EntryID) {
            this.DeleteCurrentUserDeviceAsync(EntryID, null);
        }
        
        /// <summary>
        /// Queues the single Guid argument.
        /// </summary>
        public void DeleteCurrentUserDeviceAsync(System.Guid EntryID, object userState) {
            if ((this.DeleteCurrentUserDeviceOperationCompleted == null)) {
                this.DeleteCurrentUserDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCurrentUserDeviceOperationCompleted);
            }
            this.InvokeAsync("DeleteCurrentUserDevice", new object[] {
                        EntryID}, this.DeleteCurrentUserDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the boolean outcome inside the event arguments.
        /// </summary>
        private void OnDeleteCurrentUserDeviceOperationCompleted(object arg) {
            if ((this.DeleteCurrentUserDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCurrentUserDeviceCompleted(this, new DeleteCurrentUserDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteAllCurrentUserDevices", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool DeleteAllCurrentUserDevices() {
            // No argument narrows the call, so it covers whatever the server treats as all
            // entries. The bool in results[0] is its only feedback besides an exception.
            object[] results = this.Invoke("DeleteAllCurrentUserDevices", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DeleteAllCurrentUserDevicesAsync() {
            this.DeleteAllCurrentUserDevicesAsync(null);
        }
        
        /// <summary>
        /// Empty argument array, matching the parameterless blocking call.
        /// </summary>
        public void DeleteAllCurrentUserDevicesAsync(object userState) {
            if ((this.DeleteAllCurrentUserDevicesOperationCompleted == null)) {
                this.DeleteAllCurrentUserDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllCurrentUserDevicesOperationCompleted);
            }
            this.InvokeAsync("DeleteAllCurrentUserDevices", new object[0], this.DeleteAllCurrentUserDevicesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers receive the boolean outcome through the Results array.
        /// </summary>
        private void OnDeleteAllCurrentUserDevicesOperationCompleted(object arg) {
            if ((this.DeleteAllCurrentUserDevicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAllCurrentUserDevicesCompleted(this, new DeleteAllCurrentUserDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCurrentPortDevices", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TCurrentPortDeviceEnum GetCurrentPortDevices(int PortID) {
            // The port ID is the only argument; the device collection comes back in results[0].
            object[] results = this.Invoke("GetCurrentPortDevices", new object[] {
                        PortID});
            return ((TCurrentPortDeviceEnum)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetCurrentPortDevicesAsync(int PortID) {
            this.GetCurrentPortDevicesAsync(PortID, null);
        }
        
        /// <summary>
        /// Queues the port ID under the shared operation name.
        /// </summary>
        public void GetCurrentPortDevicesAsync(int PortID, object userState) {
            if ((this.GetCurrentPortDevicesOperationCompleted == null)) {
                this.GetCurrentPortDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentPortDevicesOperationCompleted);
            }
            this.InvokeAsync("GetCurrentPortDevices", new object[] {
                        PortID}, this.GetCurrentPortDevicesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the port device collection to subscribers.
        /// </summary>
        private void OnGetCurrentPortDevicesOperationCompleted(object arg) {
            if ((this.GetCurrentPortDevicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentPortDevicesCompleted(this, new GetCurrentPortDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddCurrentPortDevice", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public System.Guid AddCurrentPortDevice(System.Guid EntryID, int PortID, string version, string ipAddress, string macAddress, System.DateTime loginTime, int DeviceType, bool CTIMaster) {
            // Same argument layout as AddCurrentUserDevice, except that the second value is a port
            // ID instead of a user ID. The returned Guid is likewise not compared with EntryID.
            object[] results = this.Invoke("AddCurrentPortDevice", new object[] {
                        EntryID,
                        PortID,
                        version,
                        ipAddress,
                        macAddress,
                        loginTime,
                        DeviceType,
                        CTIMaster});
            // The Guid is unboxed from results[0]; this is the value callers should keep.
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload; it forwards all eight values unchanged.
        /// </summary>
        public void AddCurrentPortDeviceAsync(System.Guid EntryID, int PortID, string version, string ipAddress, string macAddress, System.DateTime loginTime, int DeviceType, bool CTIMaster) {
            this.AddCurrentPortDeviceAsync(EntryID, PortID, version, ipAddress, macAddress, loginTime, DeviceType, CTIMaster, null);
        }
        
        /// <summary>
        /// Same lazy callback creation and ordered argument array as the user-device variant.
        /// </summary>
        public void AddCurrentPortDeviceAsync(System.Guid EntryID, int PortID, string version, string ipAddress, string macAddress, System.DateTime loginTime, int DeviceType, bool CTIMaster, object userState) {
            if ((this.AddCurrentPortDeviceOperationCompleted == null)) {
                this.AddCurrentPortDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCurrentPortDeviceOperationCompleted);
            }
            this.InvokeAsync("AddCurrentPortDevice", new object[] {
                        EntryID,
                        PortID,
                        version,
                        ipAddress,
                        macAddress,
                        loginTime,
                        DeviceType,
                        CTIMaster}, this.AddCurrentPortDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler. Like the others, it silently drops the outcome when no handler
        /// is attached.
        /// </summary>
        private void OnAddCurrentPortDeviceOperationCompleted(object arg) {
            if ((this.AddCurrentPortDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCurrentPortDeviceCompleted(this, new AddCurrentPortDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
