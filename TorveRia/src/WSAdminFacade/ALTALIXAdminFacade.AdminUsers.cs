/*
 * Client-side calls for the admin-user operations of a SOAP web service, each one offered three
 * ways on top of SoapHttpClientProtocol: a blocking call, a Begin/End pair and an event-based
 * Async form. All three send the operation name with an object array of arguments in parameter
 * order. They read back a response array in which element 0 is the return value and later elements
 * are out or ref parameters in declaration order. The Async form stores one lazily created
 * SendOrPostCallback per operation in a field, and the matching On…Completed method turns the
 * base's completion data into event arguments and raises the Completed event.
 */
namespace TorveRia.WSAdminFacade {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXAdminFacadeSoap", Namespace="http://www.oblero.de")]
    public partial class ALTALIXAdminFacade : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void DeletePhoneControllerAddressRangesAsync(int PhoneControllerID) {
            // Passes a null userState, so a handler cannot tell apart two concurrent calls of this
            // operation started this way.
            this.DeletePhoneControllerAddressRangesAsync(PhoneControllerID, null);
        }

        /// <remarks/>
        public void DeletePhoneControllerAddressRangesAsync(int PhoneControllerID, object userState) {
            // The callback delegate is created on the first Async call only and then reused for
            // every later call on this proxy instance.
            if ((this.DeletePhoneControllerAddressRangesOperationCompleted == null)) {
                this.DeletePhoneControllerAddressRangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePhoneControllerAddressRangesOperationCompleted);
            }
            // Returns at once; when the response arrives, the base calls the stored callback
            // through the synchronization context captured for this call, so in a UI application
            // the handler runs on the thread that started it.
            this.InvokeAsync("DeletePhoneControllerAddressRanges", new object[] {
                        PhoneControllerID}, this.DeletePhoneControllerAddressRangesOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is always the InvokeCompletedEventArgs built by the base; if no handler is attached,
        /// the outcome, including any error, is silently dropped.
        /// </summary>
        private void OnDeletePhoneControllerAddressRangesOperationCompleted(object arg) {
            if ((this.DeletePhoneControllerAddressRangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This operation has no return value, so Results is ignored and handlers get plain
                // AsyncCompletedEventArgs; failure shows only in e.Error.
                this.DeletePhoneControllerAddressRangesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAdminProfilesView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TAdminProfileEnum GetAdminProfilesView() {
            // Blocks until the response is parsed, and a SOAP fault is thrown as an exception
            // rather than returned; the operation takes no arguments, so an empty array is sent.
            object[] results = this.Invoke("GetAdminProfilesView", new object[0]);
            // With the wrapped parameter style, the single return value sits at element 0 of the
            // result array.
            return ((TAdminProfileEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAdminProfilesView(System.AsyncCallback callback, object asyncState) {
            // Starts the request without waiting; the returned IAsyncResult must go to
            // EndGetAdminProfilesView on this same proxy to get the value.
            return this.BeginInvoke("GetAdminProfilesView", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TAdminProfileEnum EndGetAdminProfilesView(System.IAsyncResult asyncResult) {
            // Waits if the request is still running and rethrows any failure here rather than in
            // BeginGetAdminProfilesView.
            object[] results = this.EndInvoke(asyncResult);
            return ((TAdminProfileEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetAdminProfilesViewAsync() {
            // Parameterless overload; the result is delivered only through
            // GetAdminProfilesViewCompleted, never returned.
            this.GetAdminProfilesViewAsync(null);
        }
        
        /// <remarks/>
        public void GetAdminProfilesViewAsync(object userState) {
            // Lazily builds the completion delegate once per proxy, as for every Async operation
            // in this class.
            if ((this.GetAdminProfilesViewOperationCompleted == null)) {
                this.GetAdminProfilesViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdminProfilesViewOperationCompleted);
            }
            this.InvokeAsync("GetAdminProfilesView", new object[0], this.GetAdminProfilesViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished GetAdminProfilesViewAsync call; without a subscriber the result
        /// is discarded.
        /// </summary>
        private void OnGetAdminProfilesViewOperationCompleted(object arg) {
            if ((this.GetAdminProfilesViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed along with the error state, so a failure reaches
                // the handler inside the event arguments instead of being thrown at this point.
                this.GetAdminProfilesViewCompleted(this, new GetAdminProfilesViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAdminUsersView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TAdminUserEnum GetAdminUsersView() {
            // Blocking call with no arguments; a response whose element 0 is not a TAdminUserEnum
            // makes the cast throw InvalidCastException.
            object[] results = this.Invoke("GetAdminUsersView", new object[0]);
            return ((TAdminUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAdminUsersView(System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the same request, to be paired with EndGetAdminUsersView.
            return this.BeginInvoke("GetAdminUsersView", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TAdminUserEnum EndGetAdminUsersView(System.IAsyncResult asyncResult) {
            // Unpacks element 0 exactly as the blocking form does, after waiting for completion if
            // needed.
            object[] results = this.EndInvoke(asyncResult);
            return ((TAdminUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetAdminUsersViewAsync() {
            // A null userState is passed on, as in the other single-call overloads.
            this.GetAdminUsersViewAsync(null);
        }
        
        /// <remarks/>
        public void GetAdminUsersViewAsync(object userState) {
            // Reuses GetAdminUsersViewOperationCompleted once it exists, so repeated calls
            // allocate no new delegate.
            if ((this.GetAdminUsersViewOperationCompleted == null)) {
                this.GetAdminUsersViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdminUsersViewOperationCompleted);
            }
            // No parameters, so an empty argument array goes out with the request.
            this.InvokeAsync("GetAdminUsersView", new object[0], this.GetAdminUsersViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished call into typed arguments for GetAdminUsersViewCompleted subscribers.
        /// </summary>
        private void OnGetAdminUsersViewOperationCompleted(object arg) {
            if ((this.GetAdminUsersViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAdminUsersViewCompleted(this, new GetAdminUsersViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddAdminUser", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddAdminUser(string WindowsIdentitiy, int ProfileID) {
            // Arguments are matched to the web method's parameters by position, WindowsIdentitiy
            // first and ProfileID second, so changing this order would send the values under the
            // wrong names.
            object[] results = this.Invoke("AddAdminUser", new object[] {
                        WindowsIdentitiy,
                        ProfileID});
            // Unboxes the int return value from element 0; its meaning is decided by the service.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddAdminUser(string WindowsIdentitiy, int ProfileID, System.AsyncCallback callback, object asyncState) {
            // Same two arguments in the same order as the blocking call; the int comes back only
            // from EndAddAdminUser.
            return this.BeginInvoke("AddAdminUser", new object[] {
                        WindowsIdentitiy,
                        ProfileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAddAdminUser(System.IAsyncResult asyncResult) {
            // Rethrows any fault of the request started by BeginAddAdminUser before the cast is
            // reached.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddAdminUserAsync(string WindowsIdentitiy, int ProfileID) {
            // Convenience overload with a null userState.
            this.AddAdminUserAsync(WindowsIdentitiy, ProfileID, null);
        }
        
        /// <remarks/>
        public void AddAdminUserAsync(string WindowsIdentitiy, int ProfileID, object userState) {
            // Lazily creates the AddAdminUser completion delegate on first use.
            if ((this.AddAdminUserOperationCompleted == null)) {
                this.AddAdminUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddAdminUserOperationCompleted);
            }
            // Argument order must match the blocking AddAdminUser, since the base serializes the
            // array by position.
            this.InvokeAsync("AddAdminUser", new object[] {
                        WindowsIdentitiy,
                        ProfileID}, this.AddAdminUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddAdminUserCompleted only when a handler is attached; otherwise the returned int
        /// is lost.
        /// </summary>
        private void OnAddAdminUserOperationCompleted(object arg) {
            if ((this.AddAdminUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged to the event
                // arguments.
                this.AddAdminUserCompleted(this, new AddAdminUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteAdminUser", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAdminUser(int AdminUserID) {
            // Sends only the id; the bool in element 0 is the service's verdict on the delete.
            object[] results = this.Invoke("DeleteAdminUser", new object[] {
                        AdminUserID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteAdminUser(int AdminUserID, System.AsyncCallback callback, object asyncState) {
            // The outcome comes back through EndDeleteAdminUser with the IAsyncResult returned
            // here.
            return this.BeginInvoke("DeleteAdminUser", new object[] {
                        AdminUserID}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDeleteAdminUser(System.IAsyncResult asyncResult) {
            // Element 0 is unboxed to bool after EndInvoke has thrown for any failed request.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteAdminUserAsync(int AdminUserID) {
            // Passes a null userState to the full overload.
            this.DeleteAdminUserAsync(AdminUserID, null);
        }
        
        /// <remarks/>
        public void DeleteAdminUserAsync(int AdminUserID, object userState) {
            // One delegate per proxy serves all DeleteAdminUserAsync calls.
            if ((this.DeleteAdminUserOperationCompleted == null)) {
                this.DeleteAdminUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAdminUserOperationCompleted);
            }
            // The id is the only element of the argument array.
            this.InvokeAsync("DeleteAdminUser", new object[] {
                        AdminUserID}, this.DeleteAdminUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished delete to DeleteAdminUserCompleted subscribers, if there are any.
        /// </summary>
        private void OnDeleteAdminUserOperationCompleted(object arg) {
            if ((this.DeleteAdminUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAdminUserCompleted(this, new DeleteAdminUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetAdminUserProfile", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetAdminUserProfile(int AdminUserID, int ProfileID) {
            // AdminUserID and ProfileID are sent in this order; the bool return sits at element 0.
            object[] results = this.Invoke("SetAdminUserProfile", new object[] {
                        AdminUserID,
                        ProfileID});
            // Unboxes the bool result of the profile change.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetAdminUserProfile(int AdminUserID, int ProfileID, System.AsyncCallback callback, object asyncState) {
            // Starts the same two-argument request without blocking the caller.
            return this.BeginInvoke("SetAdminUserProfile", new object[] {
                        AdminUserID,
                        ProfileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetAdminUserProfile(System.IAsyncResult asyncResult) {
            // Waits for the request started by BeginSetAdminUserProfile and returns its bool.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetAdminUserProfileAsync(int AdminUserID, int ProfileID) {
            // Forwards to the full overload with a null userState.
            this.SetAdminUserProfileAsync(AdminUserID, ProfileID, null);
        }
        
        /// <remarks/>
        public void SetAdminUserProfileAsync(int AdminUserID, int ProfileID, object userState) {
            // Lazily creates the SetAdminUserProfile completion delegate.
            if ((this.SetAdminUserProfileOperationCompleted == null)) {
                this.SetAdminUserProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAdminUserProfileOperationCompleted);
            }
            // Keeps the same argument order as the blocking form.
            this.InvokeAsync("SetAdminUserProfile", new object[] {
                        AdminUserID,
                        ProfileID}, this.SetAdminUserProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the finished call to SetAdminUserProfileCompleted, or drops it when no handler is
        /// attached.
        /// </summary>
        private void OnSetAdminUserProfileOperationCompleted(object arg) {
            if ((this.SetAdminUserProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAdminUserProfileCompleted(this, new SetAdminUserProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/FillFeatureList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public string FillFeatureList(int UserID, ref TFeature[] Features) {
            // Features goes out in the request and comes back in the response, so the caller's
            // variable ends up pointing at the array read from the response, not at the one passed
            // in.
            object[] results = this.Invoke("FillFeatureList", new object[] {
                        UserID,
                        Features});
            // Ref and out values follow the return value in the result array, so element 1 is the
            // Features array returned by the service.
            Features = ((TFeature[])(results[1]));
            // The string return value is at element 0, ahead of the updated Features.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFillFeatureList(int UserID, TFeature[] Features, System.AsyncCallback callback, object asyncState) {
            // The Begin form takes Features by value; the filled array is returned only through
            // the out parameter of EndFillFeatureList.
            return this.BeginInvoke("FillFeatureList", new object[] {
                        UserID,
                        Features}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndFillFeatureList(System.IAsyncResult asyncResult, out TFeature[] Features) {
            // Waits for the request and throws if it failed, before either value is read.
            object[] results = this.EndInvoke(asyncResult);
            // Element 1 is written to the out parameter, exactly as in the blocking form.
            Features = ((TFeature[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FillFeatureListAsync(int UserID, TFeature[] Features) {
            // Null userState overload; here the updated Features array is not handed back to the
            // caller directly.
            this.FillFeatureListAsync(UserID, Features, null);
        }
        
        /// <remarks/>
        public void FillFeatureListAsync(int UserID, TFeature[] Features, object userState) {
            // Lazily builds the FillFeatureList completion delegate once per proxy.
            if ((this.FillFeatureListOperationCompleted == null)) {
                this.FillFeatureListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFillFeatureListOperationCompleted);
            }
            // Sends UserID and the current Features array in parameter order.
            this.InvokeAsync("FillFeatureList", new object[] {
                        UserID,
                        Features}, this.FillFeatureListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FillFeatureListCompleted with the whole Results array, so both the string and the
        /// Features array travel to the handler together.
        /// </summary>
        private void OnFillFeatureListOperationCompleted(object arg) {
            if ((this.FillFeatureListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FillFeatureListCompleted(this, new FillFeatureListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/HasRole", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool HasRole(BuildInRoles role) {
            // The role is the only argument; the bool answer comes back at element 0.
            object[] results = this.Invoke("HasRole", new object[] {
                        role});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHasRole(BuildInRoles role, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the role check, to be completed with EndHasRole.
            return this.BeginInvoke("HasRole", new object[] {
                        role}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndHasRole(System.IAsyncResult asyncResult) {
            // Rethrows any failure, then unboxes the bool answer.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void HasRoleAsync(BuildInRoles role) {
            // Null userState overload of HasRoleAsync.
            this.HasRoleAsync(role, null);
        }
        
        /// <remarks/>
        public void HasRoleAsync(BuildInRoles role, object userState) {
            // Reuses the HasRole completion delegate after its first creation.
            if ((this.HasRoleOperationCompleted == null)) {
                this.HasRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasRoleOperationCompleted);
            }
            this.InvokeAsync("HasRole", new object[] {
                        role}, this.HasRoleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the role-check result to HasRoleCompleted subscribers.
        /// </summary>
        private void OnHasRoleOperationCompleted(object arg) {
            if ((this.HasRoleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasRoleCompleted(this, new HasRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPossibleIpPbxUserNames", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public string[] GetPossibleIpPbxUserNames() {
            // No arguments; element 0 is cast to a string array of names as sent by the service.
            object[] results = this.Invoke("GetPossibleIpPbxUserNames", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPossibleIpPbxUserNames(System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the name lookup, paired with EndGetPossibleIpPbxUserNames.
            return this.BeginInvoke("GetPossibleIpPbxUserNames", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetPossibleIpPbxUserNames(System.IAsyncResult asyncResult) {
            // Waits if needed, then returns the string array from element 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPossibleIpPbxUserNamesAsync() {
            // Parameterless Async overload with a null userState.
            this.GetPossibleIpPbxUserNamesAsync(null);
        }
        
        /// <remarks/>
        public void GetPossibleIpPbxUserNamesAsync(object userState) {
            // Lazily creates the completion delegate for the name lookup.
            if ((this.GetPossibleIpPbxUserNamesOperationCompleted == null)) {
                this.GetPossibleIpPbxUserNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPossibleIpPbxUserNamesOperationCompleted);
            }
            this.InvokeAsync("GetPossibleIpPbxUserNames", new object[0], this.GetPossibleIpPbxUserNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the name list to GetPossibleIpPbxUserNamesCompleted, if a handler is attached.
        /// </summary>
        private void OnGetPossibleIpPbxUserNamesOperationCompleted(object arg) {
            if ((this.GetPossibleIpPbxUserNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPossibleIpPbxUserNamesCompleted(this, new GetPossibleIpPbxUserNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCurrentUserID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCurrentUserID() {
            // No arguments go out; the id comes back as the int at element 0.
            object[] results = this.Invoke("GetCurrentUserID", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCurrentUserID(System.AsyncCallback callback, object asyncState) {
            // Begins the id request; the value is read with EndGetCurrentUserID.
            return this.BeginInvoke("GetCurrentUserID", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetCurrentUserID(System.IAsyncResult asyncResult) {
            // Rethrows failures from the started request before unboxing the int.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentUserIDAsync() {
            // Forwards to the full overload with a null userState.
            this.GetCurrentUserIDAsync(null);
        }
        
        /// <remarks/>
        public void GetCurrentUserIDAsync(object userState) {
            // One delegate per proxy for all GetCurrentUserIDAsync calls.
            if ((this.GetCurrentUserIDOperationCompleted == null)) {
                this.GetCurrentUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentUserIDOperationCompleted);
            }
            this.InvokeAsync("GetCurrentUserID", new object[0], this.GetCurrentUserIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished id request to GetCurrentUserIDCompleted subscribers.
        /// </summary>
        private void OnGetCurrentUserIDOperationCompleted(object arg) {
            if ((this.GetCurrentUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentUserIDCompleted(this, new GetCurrentUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCurrentUserName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetCurrentUserName(out string UserName) {
            // No arguments go out, yet the response carries two values: the int return at element
            // 0 and the user name at element 1.
            object[] results = this.Invoke("GetCurrentUserName", new object[0]);
            // Element 1 is assigned to the out parameter before the return value is read.
            UserName = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCurrentUserName(System.AsyncCallback callback, object asyncState) {
            // The Begin form has no out parameter; the name is only available through
            // EndGetCurrentUserName.
            return this.BeginInvoke("GetCurrentUserName", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetCurrentUserName(System.IAsyncResult asyncResult, out string UserName) {
            // Waits for completion and throws on failure, so UserName is assigned only after a
            // successful call.
            object[] results = this.EndInvoke(asyncResult);
            UserName = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentUserNameAsync() {
            // Null userState overload of GetCurrentUserNameAsync.
            this.GetCurrentUserNameAsync(null);
        }
        
        /// <remarks/>
        public void GetCurrentUserNameAsync(object userState) {
            // Lazily creates the completion delegate for the user-name request.
            if ((this.GetCurrentUserNameOperationCompleted == null)) {
                this.GetCurrentUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentUserNameOperationCompleted);
            }
            this.InvokeAsync("GetCurrentUserName", new object[0], this.GetCurrentUserNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// The name and the int travel together in Results to GetCurrentUserNameCompleted
        /// subscribers.
        /// </summary>
        private void OnGetCurrentUserNameOperationCompleted(object arg) {
            if ((this.GetCurrentUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentUserNameCompleted(this, new GetCurrentUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetUsedSubstitutedNumbersByGroup", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUsedSubstitutionNumberEnum GetUsedSubstitutedNumbersByGroup(int GroupID) {
            // GroupID is the single argument; element 0 is cast to the substitution-number
            // enumeration.
            object[] results = this.Invoke("GetUsedSubstitutedNumbersByGroup", new object[] {
                        GroupID});
            return ((TUsedSubstitutionNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUsedSubstitutedNumbersByGroup(int GroupID, System.AsyncCallback callback, object asyncState) {
            // Starts the group lookup without blocking; finish it with
            // EndGetUsedSubstitutedNumbersByGroup.
            return this.BeginInvoke("GetUsedSubstitutedNumbersByGroup", new object[] {
                        GroupID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUsedSubstitutionNumberEnum EndGetUsedSubstitutedNumbersByGroup(System.IAsyncResult asyncResult) {
            // Waits for the group lookup and rethrows any failure it raised.
            object[] results = this.EndInvoke(asyncResult);
            return ((TUsedSubstitutionNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetUsedSubstitutedNumbersByGroupAsync(int GroupID) {
            // Passes a null userState to the full overload.
            this.GetUsedSubstitutedNumbersByGroupAsync(GroupID, null);
        }
        
        /// <remarks/>
        public void GetUsedSubstitutedNumbersByGroupAsync(int GroupID, object userState) {
            // Lazily creates the delegate for the group lookup.
            if ((this.GetUsedSubstitutedNumbersByGroupOperationCompleted == null)) {
                this.GetUsedSubstitutedNumbersByGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsedSubstitutedNumbersByGroupOperationCompleted);
            }
            this.InvokeAsync("GetUsedSubstitutedNumbersByGroup", new object[] {
                        GroupID}, this.GetUsedSubstitutedNumbersByGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the group lookup result to its Completed subscribers, if any.
        /// </summary>
        private void OnGetUsedSubstitutedNumbersByGroupOperationCompleted(object arg) {
            if ((this.GetUsedSubstitutedNumbersByGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsedSubstitutedNumbersByGroupCompleted(this, new GetUsedSubstitutedNumbersByGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetUsedSubstitutedNumbersByUser", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUsedSubstitutionNumberEnum GetUsedSubstitutedNumbersByUser(int UserID) {
            // Same request shape as the group lookup, keyed by UserID instead of GroupID.
            object[] results = this.Invoke("GetUsedSubstitutedNumbersByUser", new object[] {
                        UserID});
            return ((TUsedSubstitutionNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUsedSubstitutedNumbersByUser(int UserID, System.AsyncCallback callback, object asyncState) {
            // Begins the user lookup, to be finished with EndGetUsedSubstitutedNumbersByUser.
            return this.BeginInvoke("GetUsedSubstitutedNumbersByUser", new object[] {
                        UserID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUsedSubstitutionNumberEnum EndGetUsedSubstitutedNumbersByUser(System.IAsyncResult asyncResult) {
            // Returns element 0 after waiting and rethrowing any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((TUsedSubstitutionNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetUsedSubstitutedNumbersByUserAsync(int UserID) {
            // Null userState overload of the user lookup.
            this.GetUsedSubstitutedNumbersByUserAsync(UserID, null);
        }
        
        /// <remarks/>
        public void GetUsedSubstitutedNumbersByUserAsync(int UserID, object userState) {
            // One delegate per proxy serves every user lookup.
            if ((this.GetUsedSubstitutedNumbersByUserOperationCompleted == null)) {
                this.GetUsedSubstitutedNumbersByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsedSubstitutedNumbersByUserOperationCompleted);
            }
            this.InvokeAsync("GetUsedSubstitutedNumbersByUser", new object[] {
                        UserID}, this.GetUsedSubstitutedNumbersByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the user lookup result to GetUsedSubstitutedNumbersByUserCompleted subscribers.
        /// </summary>
        private void OnGetUsedSubstitutedNumbersByUserOperationCompleted(object arg) {
            if ((this.GetUsedSubstitutedNumbersByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsedSubstitutedNumbersByUserCompleted(this, new GetUsedSubstitutedNumbersByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetUsedSubstitutedNumbersByInternalNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUsedSubstitutionNumberEnum GetUsedSubstitutedNumbersByInternalNumber(int InternalNumberID) {
            // Third variant of the substitution lookup, keyed by InternalNumberID; the result is
            // cast from element 0.
            object[] results = this.Invoke("GetUsedSubstitutedNumbersByInternalNumber", new object[] {
                        InternalNumberID});
            return ((TUsedSubstitutionNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUsedSubstitutedNumbersByInternalNumber(int InternalNumberID, System.AsyncCallback callback, object asyncState) {
            // Begins the internal-number lookup without blocking.
            return this.BeginInvoke("GetUsedSubstitutedNumbersByInternalNumber", new object[] {
                        InternalNumberID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TUsedSubstitutionNumberEnum EndGetUsedSubstitutedNumbersByInternalNumber(System.IAsyncResult asyncResult) {
            // Waits for the request started by BeginGetUsedSubstitutedNumbersByInternalNumber and
            // returns its enumeration.
            object[] results = this.EndInvoke(asyncResult);
            return ((TUsedSubstitutionNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetUsedSubstitutedNumbersByInternalNumberAsync(int InternalNumberID) {
            // Forwards to the full overload with a null userState.
            this.GetUsedSubstitutedNumbersByInternalNumberAsync(InternalNumberID, null);
        }
        
        /// <remarks/>
        public void GetUsedSubstitutedNumbersByInternalNumberAsync(int InternalNumberID, object userState) {
            // Lazily creates the completion delegate for the internal-number lookup.
            if ((this.GetUsedSubstitutedNumbersByInternalNumberOperationCompleted == null)) {
                this.GetUsedSubstitutedNumbersByInternalNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsedSubstitutedNumbersByInternalNumberOperationCompleted);
            }
            this.InvokeAsync("GetUsedSubstitutedNumbersByInternalNumber", new object[] {
                        InternalNumberID}, this.GetUsedSubstitutedNumbersByInternalNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the internal-number lookup result to its Completed subscribers, if any.
        /// </summary>
        private void OnGetUsedSubstitutedNumbersByInternalNumberOperationCompleted(object arg) {
            if ((this.GetUsedSubstitutedNumbersByInternalNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsedSubstitutedNumbersByInternalNumberCompleted(this, new GetUsedSubstitutedNumbersByInternalNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetChangeLogPeriods", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TReportingPeriod[] GetChangeLogPeriods() {
            // No arguments; element 0 is cast to an array of reporting periods.
            object[] results = this.Invoke("GetChangeLogPeriods", new object[0]);
            return ((TReportingPeriod[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetChangeLogPeriods(System.AsyncCallback callback, object asyncState) {
            // Starts the period request; complete it with EndGetChangeLogPeriods on this proxy.
            return this.BeginInvoke("GetChangeLogPeriods", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TReportingPeriod[] EndGetChangeLogPeriods(System.IAsyncResult asyncResult) {
            // Waits if needed, rethrows failures, then returns the period array from element 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((TReportingPeriod[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChangeLogPeriodsAsync() {
            // A null userState is passed on, so concurrent calls of this overload share no
            // distinguishing state.
            this.GetChangeLogPeriodsAsync(null);
        }
    }
}
