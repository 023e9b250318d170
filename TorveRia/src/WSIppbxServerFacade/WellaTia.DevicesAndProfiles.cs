/*
 * Client-side calls to a SOAP service that keeps current user and port device entries, provider
 * and number format profiles, and routing change times. Most operations here come in three forms:
 * a blocking call over Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and event-based
 * Async overloads over InvokeAsync. The event-based form keeps one lazily created
 * SendOrPostCallback per operation in a field. The base class posts the finished call to that
 * callback, and the matching On...Completed handler wraps the result in an operation-specific
 * event args object, raising the ...Completed event only when someone subscribes. Every form names
 * its operation by a string and passes its arguments in an object array ordered like the web
 * method's parameters.
 */
namespace TorveRia.WSIppbxServerFacade {
    public partial class WellaTia : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void AddCurrentUserDeviceAsync(System.Guid EntryID, int UserID, string version, string ipAddress, string macAddress, System.DateTime loginTime, int DeviceType, bool CTIMaster) {
            // Forwards with a null userState. Callers that need to tell completions apart, or to
            // cancel one pending call with CancelAsync, should use the overload that takes a state
            // object.
            this.AddCurrentUserDeviceAsync(EntryID, UserID, version, ipAddress, macAddress, loginTime, DeviceType, CTIMaster, null);
        }

        /// <remarks/>
        public void AddCurrentUserDeviceAsync(System.Guid EntryID, int UserID, string version, string ipAddress, string macAddress, System.DateTime loginTime, int DeviceType, bool CTIMaster, object userState) {
            // The completion delegate is built on the first event-based call and stored in the
            // field, so later calls reuse the same delegate and do not allocate a new one each
            // time.
            if ((this.AddCurrentUserDeviceOperationCompleted == null)) {
                this.AddCurrentUserDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCurrentUserDeviceOperationCompleted);
            }
            // The base class looks up the SOAP action, namespaces and parameter layout by this
            // name. It must therefore equal the name of the attributed synchronous web method, and
            // renaming one without the other makes the call fail at run time.
            string methodName = "AddCurrentUserDevice";
            // Eight slots, one per web method parameter. The array is serialized by position, so
            // both its length and the order of the assignments below must stay in step with the
            // method signature.
            object[] parameters = new object[8];
            // Index 0 holds the entry Guid and index 1 the user number. Swapping indices would
            // send values under the wrong element names, or fail when the types do not fit.
            parameters[0] = EntryID;
            parameters[1] = UserID;
            parameters[2] = version;
            parameters[3] = ipAddress;
            parameters[4] = macAddress;
            // The login time goes out exactly as the caller passed it; nothing here converts it to
            // another time zone, so its Kind decides how the serializer writes it.
            parameters[5] = loginTime;
            parameters[6] = DeviceType;
            parameters[7] = CTIMaster;
            // InvokeAsync returns at once and runs the request in the background. It posts the
            // callback through the synchronization context captured at this point, so a call
            // started on a UI thread raises its event on that thread. userState comes back
            // unchanged in the event args and is the key CancelAsync uses.
            this.InvokeAsync(methodName, parameters, this.AddCurrentUserDeviceOperationCompleted, userState);
        }

        /// <summary>
        /// Runs through the posted callback. The base class hands over its InvokeCompletedEventArgs
        /// boxed as object, and this method repackages Results, Error, Cancelled and UserState into
        /// the operation's own event args type.
        /// </summary>
        private void OnAddCurrentUserDeviceOperationCompleted(object arg) {
            // With no subscriber the completion is dropped silently, Error included. A caller
            // using the Async overloads must therefore attach to the event before starting the
            // call in order to see the outcome.
            if ((this.AddCurrentUserDeviceCompleted != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs to its callback, so this cast is
                // expected to hold.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the deserialized return values, with the return value first. Error
                // is set instead when the call failed, and Cancelled is set when CancelAsync
                // stopped the call.
                this.AddCurrentUserDeviceCompleted(this, new AddCurrentUserDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/DeleteCurrentUserDevice", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool DeleteCurrentUserDevice(System.Guid EntryID) {
            string methodName = "DeleteCurrentUserDevice";
            // Invoke blocks until the response arrives. It throws on a SOAP fault or a transport
            // failure, so a false value returned below means the server answered false, not that
            // the call failed.
            object[] results = this.Invoke(methodName, new object[] {
                        EntryID});
            // In the wrapped response style the return value is the first entry of results. The
            // unboxing cast to bool throws if the response ever carries another type.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeleteCurrentUserDevice(System.Guid EntryID, System.AsyncCallback callback, object asyncState) {
            string methodName = "DeleteCurrentUserDevice";
            object[] parameters = new object[1];
            parameters[0] = EntryID;
            // BeginInvoke starts the request and returns at once. The callback, if one is given,
            // runs when the call ends, and asyncState can be read from the returned IAsyncResult.
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }

        /// <remarks/>
        public bool EndDeleteCurrentUserDevice(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call started by BeginDeleteCurrentUserDevice and rethrows
            // any fault or transport error at this point. The IAsyncResult passed in must come
            // from that Begin call on this same instance.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void DeleteCurrentUserDeviceAsync(System.Guid EntryID) {
            // A convenience overload with a null userState; the completion arrives through
            // DeleteCurrentUserDeviceCompleted.
            this.DeleteCurrentUserDeviceAsync(EntryID, null);
        }

        /// <remarks/>
        public void DeleteCurrentUserDeviceAsync(System.Guid EntryID, object userState) {
            // Uses the same lazy, once-only creation of the completion delegate as the other Async
            // overloads.
            if ((this.DeleteCurrentUserDeviceOperationCompleted == null)) {
                this.DeleteCurrentUserDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCurrentUserDeviceOperationCompleted);
            }
            string methodName = "DeleteCurrentUserDevice";
            object[] parameters = new object[1];
            parameters[0] = EntryID;
            // The single Guid is the only argument, so the array has one slot. Its position must
            // match the web method's only parameter.
            this.InvokeAsync(methodName, parameters, this.DeleteCurrentUserDeviceOperationCompleted, userState);
        }

        private void OnDeleteCurrentUserDeviceOperationCompleted(object arg) {
            // The handler raises the event only when a subscriber exists; otherwise the boolean
            // result and any error are discarded.
            if ((this.DeleteCurrentUserDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCurrentUserDeviceCompleted(this, new DeleteCurrentUserDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/DeleteAllCurrentUserDevices", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool DeleteAllCurrentUserDevices() {
            // The empty array matches a web method with no parameters, so the request body carries
            // only the wrapper element named after the operation.
            object[] results = this.Invoke("DeleteAllCurrentUserDevices", new object[0]);
            // The boolean answer comes from the first result slot, as in the single-entry delete.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeleteAllCurrentUserDevices(System.AsyncCallback callback, object asyncState) {
            // No arguments are sent; the callback and asyncState pass straight through to
            // BeginInvoke.
            return this.BeginInvoke("DeleteAllCurrentUserDevices", new object[0], callback, asyncState);
        }

        /// <remarks/>
        public bool EndDeleteAllCurrentUserDevices(System.IAsyncResult asyncResult) {
            // Waits for and finishes the call started by BeginDeleteAllCurrentUserDevices,
            // rethrowing its error if it failed.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void DeleteAllCurrentUserDevicesAsync() {
            // Starts the event-based call without a state object.
            this.DeleteAllCurrentUserDevicesAsync(null);
        }

        /// <remarks/>
        public void DeleteAllCurrentUserDevicesAsync(object userState) {
            // The delegate field is filled on first use, and later calls skip this branch.
            if ((this.DeleteAllCurrentUserDevicesOperationCompleted == null)) {
                this.DeleteAllCurrentUserDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllCurrentUserDevicesOperationCompleted);
            }
            // The name and the empty argument array match the blocking variant, so all three forms
            // send the same request.
            this.InvokeAsync("DeleteAllCurrentUserDevices", new object[0], this.DeleteAllCurrentUserDevicesOperationCompleted, userState);
        }

        private void OnDeleteAllCurrentUserDevicesOperationCompleted(object arg) {
            // The result reaches callers only through DeleteAllCurrentUserDevicesCompleted, and
            // only if it has a subscriber at completion time.
            if ((this.DeleteAllCurrentUserDevicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAllCurrentUserDevicesCompleted(this, new DeleteAllCurrentUserDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetCurrentPortDevices", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TCurrentPortDeviceEnum GetCurrentPortDevices(int PortID) {
            // The name is shared by the blocking, Begin and Async variants; all of them must use
            // the same spelling.
            string methodName = "GetCurrentPortDevices";
            object[] results = this.Invoke(methodName, new object[] {
                        PortID});
            // The response is deserialized into a TCurrentPortDeviceEnum and cast here. If the
            // service returns another element type, the cast throws an InvalidCastException.
            return ((TCurrentPortDeviceEnum)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetCurrentPortDevices(int PortID, System.AsyncCallback callback, object asyncState) {
            // Builds the same one-slot argument array as the Async overload, so both send an
            // identical request.
            string methodName = "GetCurrentPortDevices";
            object[] parameters = new object[1];
            parameters[0] = PortID;
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }

        /// <remarks/>
        public TCurrentPortDeviceEnum EndGetCurrentPortDevices(System.IAsyncResult asyncResult) {
            // Finishes the Begin call and casts its first result in the same way as the blocking
            // variant.
            object[] results = this.EndInvoke(asyncResult);
            return ((TCurrentPortDeviceEnum)(results[0]));
        }

        /// <remarks/>
        public void GetCurrentPortDevicesAsync(int PortID) {
            // Uses a null userState, so two pending calls cannot be told apart by state in the
            // completion event.
            this.GetCurrentPortDevicesAsync(PortID, null);
        }

        /// <remarks/>
        public void GetCurrentPortDevicesAsync(int PortID, object userState) {
            // The completion delegate is created on first use and reused afterwards, the same as
            // for the device operations above.
            if ((this.GetCurrentPortDevicesOperationCompleted == null)) {
                this.GetCurrentPortDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentPortDevicesOperationCompleted);
            }
            string methodName = "GetCurrentPortDevices";
            object[] parameters = new object[1];
            parameters[0] = PortID;
            // The port number is the only argument. The collection result arrives later in the
            // event args' Results.
            this.InvokeAsync(methodName, parameters, this.GetCurrentPortDevicesOperationCompleted, userState);
        }

        private void OnGetCurrentPortDevicesOperationCompleted(object arg) {
            // The event fires only with a subscriber attached, and the returned collection is
            // discarded otherwise.
            if ((this.GetCurrentPortDevicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentPortDevicesCompleted(this, new GetCurrentPortDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/AddCurrentPortDevice", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public System.Guid AddCurrentPortDevice(System.Guid EntryID, int PortID, string version, string ipAddress, string macAddress, System.DateTime loginTime, int DeviceType, bool CTIMaster) {
            // This operation returns a Guid rather than a bool, but it follows the same name-based
            // lookup as the others.
            string methodName = "AddCurrentPortDevice";
            // The arguments are listed in the web method's parameter order because Invoke maps
            // them by position. The order is the same as for the user-device add, with the port
            // number in the second slot.
            object[] results = this.Invoke(methodName, new object[] {
                            EntryID,
                            PortID,
                            version,
                            ipAddress,
                            macAddress,
                            loginTime,
                            DeviceType,
                            CTIMaster});
            // The Guid is unboxed from the first result slot, and a mismatched type there throws
            // at this cast.
            return ((System.Guid)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginAddCurrentPortDevice(System.Guid EntryID, int PortID, string version, string ipAddress, string macAddress, System.DateTime loginTime, int DeviceType, bool CTIMaster, System.AsyncCallback callback, object asyncState) {
            string methodName = "AddCurrentPortDevice";
            // Eight slots, filled in the same order as the blocking call's inline array.
            object[] parameters = new object[8];
            parameters[0] = EntryID;
            parameters[1] = PortID;
            parameters[2] = version;
            parameters[3] = ipAddress;
            parameters[4] = macAddress;
            parameters[5] = loginTime;
            parameters[6] = DeviceType;
            parameters[7] = CTIMaster;
            // Starts the request and returns the IAsyncResult that EndAddCurrentPortDevice needs
            // later.
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }

        /// <remarks/>
        public System.Guid EndAddCurrentPortDevice(System.IAsyncResult asyncResult) {
            // Waits for the matching Begin call and turns the first result back into a Guid, or
            // rethrows the call's error.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }

        /// <remarks/>
        public void AddCurrentPortDeviceAsync(System.Guid EntryID, int PortID, string version, string ipAddress, string macAddress, System.DateTime loginTime, int DeviceType, bool CTIMaster) {
            // Forwards all eight values unchanged and adds a null userState.
            this.AddCurrentPortDeviceAsync(EntryID, PortID, version, ipAddress, macAddress, loginTime, DeviceType, CTIMaster, null);
        }

        /// <remarks/>
        public void AddCurrentPortDeviceAsync(System.Guid EntryID, int PortID, string version, string ipAddress, string macAddress, System.DateTime loginTime, int DeviceType, bool CTIMaster, object userState) {
            // The delegate is set once, so repeated calls share one completion path.
            if ((this.AddCurrentPortDeviceOperationCompleted == null)) {
                this.AddCurrentPortDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCurrentPortDeviceOperationCompleted);
            }
            string methodName = "AddCurrentPortDevice";
            // The layout must match the blocking and Begin variants exactly, slot for slot.
            object[] parameters = new object[8];
            parameters[0] = EntryID;
            parameters[1] = PortID;
            parameters[2] = version;
            parameters[3] = ipAddress;
            parameters[4] = macAddress;
            parameters[5] = loginTime;
            parameters[6] = DeviceType;
            parameters[7] = CTIMaster;
            // Runs in the background and reports through AddCurrentPortDeviceCompleted, using the
            // context captured at this point.
            this.InvokeAsync(methodName, parameters, this.AddCurrentPortDeviceOperationCompleted, userState);
        }

        private void OnAddCurrentPortDeviceOperationCompleted(object arg) {
            // The Guid result and any error are carried in the event args and are lost when
            // nothing subscribes.
            if ((this.AddCurrentPortDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCurrentPortDeviceCompleted(this, new AddCurrentPortDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/DeleteCurrentPortDevice", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool DeleteCurrentPortDevice(System.Guid EntryID) {
            // Same shape as DeleteCurrentUserDevice, but it targets port device entries by their
            // Guid.
            string methodName = "DeleteCurrentPortDevice";
            object[] results = this.Invoke(methodName, new object[] {
                        EntryID});
            // A SOAP fault throws inside Invoke before this cast, so reaching this point means the
            // server answered.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeleteCurrentPortDevice(System.Guid EntryID, System.AsyncCallback callback, object asyncState) {
            string methodName = "DeleteCurrentPortDevice";
            object[] parameters = new object[1];
            parameters[0] = EntryID;
            // Only the entry Guid goes to BeginInvoke, together with the caller's callback and
            // state.
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }

        /// <remarks/>
        public bool EndDeleteCurrentPortDevice(System.IAsyncResult asyncResult) {
            // Calling this more than once for one IAsyncResult, or with one from another
            // operation, is not supported by EndInvoke.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void DeleteCurrentPortDeviceAsync(System.Guid EntryID) {
            // A null-state shortcut to the two-argument overload.
            this.DeleteCurrentPortDeviceAsync(EntryID, null);
        }

        /// <remarks/>
        public void DeleteCurrentPortDeviceAsync(System.Guid EntryID, object userState) {
            // The first call creates the delegate; later calls reuse it.
            if ((this.DeleteCurrentPortDeviceOperationCompleted == null)) {
                this.DeleteCurrentPortDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCurrentPortDeviceOperationCompleted);
            }
            string methodName = "DeleteCurrentPortDevice";
            object[] parameters = new object[1];
            parameters[0] = EntryID;
            // The request and completion follow the same path as the other event-based calls, with
            // the boolean result in Results.
            this.InvokeAsync(methodName, parameters, this.DeleteCurrentPortDeviceOperationCompleted, userState);
        }

        private void OnDeleteCurrentPortDeviceOperationCompleted(object arg) {
            // The result is reported only to subscribers of DeleteCurrentPortDeviceCompleted.
            if ((this.DeleteCurrentPortDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCurrentPortDeviceCompleted(this, new DeleteCurrentPortDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/DeleteAllCurrentPortDevices", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool DeleteAllCurrentPortDevices() {
            // Sends no parameters; the answer is the boolean in the first result slot.
            object[] results = this.Invoke("DeleteAllCurrentPortDevices", new object[0]);
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeleteAllCurrentPortDevices(System.AsyncCallback callback, object asyncState) {
            // Starts the request with no arguments; finish it with EndDeleteAllCurrentPortDevices.
            return this.BeginInvoke("DeleteAllCurrentPortDevices", new object[0], callback, asyncState);
        }

        /// <remarks/>
        public bool EndDeleteAllCurrentPortDevices(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the call started by the matching Begin method.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void DeleteAllCurrentPortDevicesAsync() {
            // Starts the call without a state object; the outcome comes through
            // DeleteAllCurrentPortDevicesCompleted.
            this.DeleteAllCurrentPortDevicesAsync(null);
        }

        /// <remarks/>
        public void DeleteAllCurrentPortDevicesAsync(object userState) {
            // The lazy creation keeps one completion delegate for this operation across all calls.
            if ((this.DeleteAllCurrentPortDevicesOperationCompleted == null)) {
                this.DeleteAllCurrentPortDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllCurrentPortDevicesOperationCompleted);
            }
            // The empty argument array matches the blocking variant, so all three forms send the
            // same request.
            this.InvokeAsync("DeleteAllCurrentPortDevices", new object[0], this.DeleteAllCurrentPortDevicesOperationCompleted, userState);
        }

        private void OnDeleteAllCurrentPortDevicesOperationCompleted(object arg) {
            // Nothing is raised and the answer is discarded when the event has no handler.
            if ((this.DeleteAllCurrentPortDevicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAllCurrentPortDevicesCompleted(this, new DeleteAllCurrentPortDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetAllProviderProfiles", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TProviderProfileEnum GetAllProviderProfiles() {
            // Takes no arguments and returns the whole provider profile collection as one
            // TProviderProfileEnum.
            object[] results = this.Invoke("GetAllProviderProfiles", new object[0]);
            return ((TProviderProfileEnum)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetAllProviderProfiles(System.AsyncCallback callback, object asyncState) {
            // The request is the same as the blocking call, started in the background.
            return this.BeginInvoke("GetAllProviderProfiles", new object[0], callback, asyncState);
        }

        /// <remarks/>
        public TProviderProfileEnum EndGetAllProviderProfiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TProviderProfileEnum)(results[0]));
        }

        /// <remarks/>
        public void GetAllProviderProfilesAsync() {
            // A null-state shortcut; concurrent calls started this way cannot be told apart in the
            // completion event.
            this.GetAllProviderProfilesAsync(null);
        }

        /// <remarks/>
        public void GetAllProviderProfilesAsync(object userState) {
            // The delegate is created only once per proxy instance.
            if ((this.GetAllProviderProfilesOperationCompleted == null)) {
                this.GetAllProviderProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProviderProfilesOperationCompleted);
            }
            this.InvokeAsync("GetAllProviderProfiles", new object[0], this.GetAllProviderProfilesOperationCompleted, userState);
        }

        /// <summary>
        /// The returned collection travels in Results and is dropped if no subscriber exists.
        /// </summary>
        private void OnGetAllProviderProfilesOperationCompleted(object arg) {
            if ((this.GetAllProviderProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllProviderProfilesCompleted(this, new GetAllProviderProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetProviderProfileByID", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TProviderProfileEnum GetProviderProfileByID(string providerID) {
            // Sends the provider identifier string under the element for the web method's single
            // parameter. The result type is the same collection type returned for all profiles.
            string methodName = "GetProviderProfileByID";
            object[] results = this.Invoke(methodName, new object[] {
                        providerID});
            return ((TProviderProfileEnum)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProviderProfileByID(string providerID, System.AsyncCallback callback, object asyncState) {
            string methodName = "GetProviderProfileByID";
            object[] parameters = new object[1];
            parameters[0] = providerID;
            // Starts the lookup with the single string argument; finish it with
            // EndGetProviderProfileByID.
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }

        /// <remarks/>
        public TProviderProfileEnum EndGetProviderProfileByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TProviderProfileEnum)(results[0]));
        }

        /// <remarks/>
        public void GetProviderProfileByIDAsync(string providerID) {
            // Forwards the identifier with a null userState.
            this.GetProviderProfileByIDAsync(providerID, null);
        }

        /// <remarks/>
        public void GetProviderProfileByIDAsync(string providerID, object userState) {
            // The delegate is set on first use, so the completion path is fixed from then on.
            if ((this.GetProviderProfileByIDOperationCompleted == null)) {
                this.GetProviderProfileByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProviderProfileByIDOperationCompleted);
            }
            string methodName = "GetProviderProfileByID";
            object[] parameters = new object[1];
            parameters[0] = providerID;
            // The one-slot array must keep the identifier at index 0 to line up with the web
            // method's parameter.
            this.InvokeAsync(methodName, parameters, this.GetProviderProfileByIDOperationCompleted, userState);
        }

        private void OnGetProviderProfileByIDOperationCompleted(object arg) {
            if ((this.GetProviderProfileByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProviderProfileByIDCompleted(this, new GetProviderProfileByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetProviderProfileByPortBundleType", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TProviderProfileEnum GetProviderProfileByPortBundleType(int Type) {
            // The parameter named Type is sent as an int in the only argument slot. The answer is
            // again a TProviderProfileEnum.
            string methodName = "GetProviderProfileByPortBundleType";
            object[] results = this.Invoke(methodName, new object[] {
                        Type});
            return ((TProviderProfileEnum)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProviderProfileByPortBundleType(int Type, System.AsyncCallback callback, object asyncState) {
            string methodName = "GetProviderProfileByPortBundleType";
            object[] parameters = new object[1];
            parameters[0] = Type;
            // The single int goes to BeginInvoke in slot 0, as in the blocking call.
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }

        /// <remarks/>
        public TProviderProfileEnum EndGetProviderProfileByPortBundleType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TProviderProfileEnum)(results[0]));
        }

        /// <remarks/>
        public void GetProviderProfileByPortBundleTypeAsync(int Type) {
            // A null-state shortcut to the two-argument overload.
            this.GetProviderProfileByPortBundleTypeAsync(Type, null);
        }

        /// <remarks/>
        public void GetProviderProfileByPortBundleTypeAsync(int Type, object userState) {
            // The completion delegate is created once and reused.
            if ((this.GetProviderProfileByPortBundleTypeOperationCompleted == null)) {
                this.GetProviderProfileByPortBundleTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProviderProfileByPortBundleTypeOperationCompleted);
            }
            string methodName = "GetProviderProfileByPortBundleType";
            object[] parameters = new object[1];
            parameters[0] = Type;
            this.InvokeAsync(methodName, parameters, this.GetProviderProfileByPortBundleTypeOperationCompleted, userState);
        }

        private void OnGetProviderProfileByPortBundleTypeOperationCompleted(object arg) {
            // The collection is reported only through GetProviderProfileByPortBundleTypeCompleted,
            // and only if it has a subscriber.
            if ((this.GetProviderProfileByPortBundleTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProviderProfileByPortBundleTypeCompleted(this, new GetProviderProfileByPortBundleTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetAllNumberFormatProfiles", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TNumberProfileEnum GetAllNumberFormatProfiles() {
            // Takes no arguments and returns every number format profile as a single
            // TNumberProfileEnum.
            object[] results = this.Invoke("GetAllNumberFormatProfiles", new object[0]);
            return ((TNumberProfileEnum)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetAllNumberFormatProfiles(System.AsyncCallback callback, object asyncState) {
            // Starts the request in the background; finish it with EndGetAllNumberFormatProfiles.
            return this.BeginInvoke("GetAllNumberFormatProfiles", new object[0], callback, asyncState);
        }

        /// <remarks/>
        public TNumberProfileEnum EndGetAllNumberFormatProfiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TNumberProfileEnum)(results[0]));
        }

        /// <remarks/>
        public void GetAllNumberFormatProfilesAsync() {
            this.GetAllNumberFormatProfilesAsync(null);
        }

        /// <remarks/>
        public void GetAllNumberFormatProfilesAsync(object userState) {
            // The delegate field is filled on first use and kept afterwards.
            if ((this.GetAllNumberFormatProfilesOperationCompleted == null)) {
                this.GetAllNumberFormatProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllNumberFormatProfilesOperationCompleted);
            }
            this.InvokeAsync("GetAllNumberFormatProfiles", new object[0], this.GetAllNumberFormatProfilesOperationCompleted, userState);
        }

        /// <summary>
        /// With no handler attached the profile collection is discarded.
        /// </summary>
        private void OnGetAllNumberFormatProfilesOperationCompleted(object arg) {
            if ((this.GetAllNumberFormatProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllNumberFormatProfilesCompleted(this, new GetAllNumberFormatProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetNumberFormatProfileByID", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TNumberProfileEnum GetNumberFormatProfileByID(string providerID) {
            // The parameter here is named providerID, and the web method receives it under that
            // name. The result is cast to the number profile collection type.
            string methodName = "GetNumberFormatProfileByID";
            object[] results = this.Invoke(methodName, new object[] {
                        providerID});
            return ((TNumberProfileEnum)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetNumberFormatProfileByID(string providerID, System.AsyncCallback callback, object asyncState) {
            string methodName = "GetNumberFormatProfileByID";
            object[] parameters = new object[1];
            parameters[0] = providerID;
            // The string argument goes to BeginInvoke in slot 0.
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }

        /// <remarks/>
        public TNumberProfileEnum EndGetNumberFormatProfileByID(System.IAsyncResult asyncResult) {
            // Finishes the Begin call and casts its first result, rethrowing any call error.
            object[] results = this.EndInvoke(asyncResult);
            return ((TNumberProfileEnum)(results[0]));
        }

        /// <remarks/>
        public void GetNumberFormatProfileByIDAsync(string providerID) {
            this.GetNumberFormatProfileByIDAsync(providerID, null);
        }

        /// <remarks/>
        public void GetNumberFormatProfileByIDAsync(string providerID, object userState) {
            // The completion delegate is created only on the first event-based call.
            if ((this.GetNumberFormatProfileByIDOperationCompleted == null)) {
                this.GetNumberFormatProfileByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberFormatProfileByIDOperationCompleted);
            }
            string methodName = "GetNumberFormatProfileByID";
            object[] parameters = new object[1];
            parameters[0] = providerID;
            // Runs the lookup in the background and reports through
            // GetNumberFormatProfileByIDCompleted.
            this.InvokeAsync(methodName, parameters, this.GetNumberFormatProfileByIDOperationCompleted, userState);
        }

        private void OnGetNumberFormatProfileByIDOperationCompleted(object arg) {
            if ((this.GetNumberFormatProfileByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberFormatProfileByIDCompleted(this, new GetNumberFormatProfileByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetNextRoutingChangeTime", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public System.DateTime GetNextRoutingChangeTime() {
            // The service answers with a DateTime in the first result slot, and the cast unboxes
            // it. Its Kind is whatever the deserializer produced from the response text.
            object[] results = this.Invoke("GetNextRoutingChangeTime", new object[0]);
            return ((System.DateTime)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetNextRoutingChangeTime(System.AsyncCallback callback, object asyncState) {
            // No arguments are sent; finish the call with EndGetNextRoutingChangeTime.
            return this.BeginInvoke("GetNextRoutingChangeTime", new object[0], callback, asyncState);
        }

        /// <remarks/>
        public System.DateTime EndGetNextRoutingChangeTime(System.IAsyncResult asyncResult) {
            // Waits for the call and unboxes its DateTime, or rethrows the call's error.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }

        /// <remarks/>
        public void GetNextRoutingChangeTimeAsync() {
            // A null-state shortcut to the userState overload.
            this.GetNextRoutingChangeTimeAsync(null);
        }

        /// <remarks/>
        public void GetNextRoutingChangeTimeAsync(object userState) {
            // The delegate is created once and reused for every later call of this operation.
            if ((this.GetNextRoutingChangeTimeOperationCompleted == null)) {
                this.GetNextRoutingChangeTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextRoutingChangeTimeOperationCompleted);
            }
            this.InvokeAsync("GetNextRoutingChangeTime", new object[0], this.GetNextRoutingChangeTimeOperationCompleted, userState);
        }

        private void OnGetNextRoutingChangeTimeOperationCompleted(object arg) {
            // The DateTime is reported only to subscribers of GetNextRoutingChangeTimeCompleted.
            if ((this.GetNextRoutingChangeTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNextRoutingChangeTimeCompleted(this, new GetNextRoutingChangeTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetNextRoutingChangeTimeForPort", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public System.DateTime GetNextRoutingChangeTimeForPort(int PortID) {
            // This is the per-port form of the routing query. The port number is the single
            // argument, and the answer is a DateTime.
            string methodName = "GetNextRoutingChangeTimeForPort";
            object[] results = this.Invoke(methodName, new object[] {
                        PortID});
            return ((System.DateTime)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetNextRoutingChangeTimeForPort(int PortID, System.AsyncCallback callback, object asyncState) {
            string methodName = "GetNextRoutingChangeTimeForPort";
            object[] parameters = new object[1];
            parameters[0] = PortID;
            // Starts the per-port query with the port number in slot 0.
            return this.BeginInvoke(methodName, parameters, callback, asyncState);
        }

        /// <remarks/>
        public System.DateTime EndGetNextRoutingChangeTimeForPort(System.IAsyncResult asyncResult) {
            // Finishes the matching Begin call and unboxes the DateTime from the first result
            // slot.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }

        /// <remarks/>
        public void GetNextRoutingChangeTimeForPortAsync(int PortID) {
            // Forwards the port number with a null userState.
            this.GetNextRoutingChangeTimeForPortAsync(PortID, null);
        }

        /// <remarks/>
        public void GetNextRoutingChangeTimeForPortAsync(int PortID, object userState) {
            // The completion delegate is created on first use and stored in its field for later
            // calls.
            if ((this.GetNextRoutingChangeTimeForPortOperationCompleted == null)) {
                this.GetNextRoutingChangeTimeForPortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextRoutingChangeTimeForPortOperationCompleted);
            }
            string methodName = "GetNextRoutingChangeTimeForPort";
            object[] parameters = new object[1];
            parameters[0] = PortID;
            // InvokeAsync posts the stored delegate when the call ends, using the context captured
            // here, and userState comes back in the completion arguments.
            this.InvokeAsync(methodName, parameters, this.GetNextRoutingChangeTimeForPortOperationCompleted, userState);
        }
    }
}
