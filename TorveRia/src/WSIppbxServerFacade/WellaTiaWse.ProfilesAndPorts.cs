/*
 * Client-side SOAP operations for deleting port devices and for reading provider profiles, number
 * format profiles, ports, port selections and routing change times from a remote service. Each
 * operation has a blocking method that calls Invoke and casts the first element of the returned
 * array, plus two asynchronous overloads that call InvokeAsync and later raise a typed completed
 * event through a private callback. The asynchronous methods pass the blocking method's name, so
 * the SOAP action, namespaces and header declared on that method serve both paths. Each blocking
 * method declares the IpPbxSoapHeaderValue header, so whatever that member holds when a call
 * starts is what goes into the request. The warning disabled here is the one for public members
 * without XML documentation comments, and it is restored after the class.
 */
#pragma warning disable 1591

namespace TorveRia.WSIppbxServerFacade {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Description;
    
    
    public partial class WellaTiaWse : Microsoft.Web.Services3.WebServicesClientProtocol {

        /// <summary>
        /// The header attribute names a member of this class whose current value is written as a
        /// SOAP header. The document attribute fixes the SOAP action and a wrapped, literal body,
        /// so the parameter name EntryID becomes the request's XML element name and cannot be
        /// renamed unless the service changes too.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteCurrentPortDevice", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCurrentPortDevice(System.Guid EntryID) {
            // Invoke finds this method's SOAP metadata by the string name, which has to match the
            // C# method name exactly. The argument array is matched to the parameters by position.
            // A SOAP fault returned by the server surfaces here as an exception, not as a false
            // result.
            object[] results = this.Invoke("DeleteCurrentPortDevice", new object[] {
                        EntryID});
            // results[0] holds the single return value taken from the wrapped response, and the
            // cast unboxes it to bool.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Passing null as userState means a caller with several of these deletes outstanding
        /// cannot tell their completed events apart.
        /// </summary>
        public void DeleteCurrentPortDeviceAsync(System.Guid EntryID) {
            this.DeleteCurrentPortDeviceAsync(EntryID, null);
        }

        /// <summary>
        /// The completion delegate is created on first use and cached in the field, so later calls
        /// reuse one delegate instead of allocating a new one each time.
        /// </summary>
        public void DeleteCurrentPortDeviceAsync(System.Guid EntryID, object userState) {
            if ((this.DeleteCurrentPortDeviceOperationCompleted == null)) {
                this.DeleteCurrentPortDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCurrentPortDeviceOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the base class calls the cached
            // delegate through the synchronization context captured at this call, so a UI caller
            // receives the event on its own thread. userState comes back unchanged in the event
            // args.
            this.InvokeAsync("DeleteCurrentPortDevice", new object[] {
                        EntryID}, this.DeleteCurrentPortDeviceOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the base class's completion data as a plain object and repackages its results,
        /// error, cancellation flag and user state into the operation's own args type. When nothing
        /// is subscribed, the outcome is dropped, including any error.
        /// </summary>
        private void OnDeleteCurrentPortDeviceOperationCompleted(object arg) {
            if ((this.DeleteCurrentPortDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCurrentPortDeviceCompleted(this, new DeleteCurrentPortDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same header and binding as the single-device delete, but the operation takes no
        /// parameters, so the request wrapper element carries no children.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteAllCurrentPortDevices", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAllCurrentPortDevices() {
            // An empty array matches the method's zero parameters. The server's answer is still
            // read from the first slot of the results.
            object[] results = this.Invoke("DeleteAllCurrentPortDevices", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so overlapping calls of this operation cannot be matched
        /// to their events.
        /// </summary>
        public void DeleteAllCurrentPortDevicesAsync() {
            this.DeleteAllCurrentPortDevicesAsync(null);
        }

        /// <summary>
        /// The delegate field for this operation is filled once and then reused on every later
        /// call.
        /// </summary>
        public void DeleteAllCurrentPortDevicesAsync(object userState) {
            if ((this.DeleteAllCurrentPortDevicesOperationCompleted == null)) {
                this.DeleteAllCurrentPortDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllCurrentPortDevicesOperationCompleted);
            }
            // Only the operation name, the empty argument array, the cached callback and userState
            // are passed. The SOAP details come from the attributes on the blocking method of the
            // same name.
            this.InvokeAsync("DeleteAllCurrentPortDevices", new object[0], this.DeleteAllCurrentPortDevicesOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the all-devices delete finishes. The event fires only if a handler is
        /// attached, so an unobserved failure leaves no trace here.
        /// </summary>
        private void OnDeleteAllCurrentPortDevicesOperationCompleted(object arg) {
            if ((this.DeleteAllCurrentPortDevicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object is built from the generic completion data, so a handler checks
                // Error and Cancelled before it reads the result.
                this.DeleteAllCurrentPortDevicesCompleted(this, new DeleteAllCurrentPortDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Attribute order has no effect. This pair binds GetAllProviderProfiles to its SOAP
        /// action, namespaces and header, just as the pairs above do.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAllProviderProfiles", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TProviderProfileEnum GetAllProviderProfiles() {
            // The reply body is deserialized into TProviderProfileEnum according to that type's
            // XML mapping, and the cast only confirms the runtime type.
            object[] results = this.Invoke("GetAllProviderProfiles", new object[0]);
            return ((TProviderProfileEnum)(results[0]));
        }
        
        /// <summary>
        /// Parameterless entry point that supplies a null userState to the full overload.
        /// </summary>
        public void GetAllProviderProfilesAsync() {
            this.GetAllProviderProfilesAsync(null);
        }

        /// <summary>
        /// Lazily wires OnGetAllProviderProfilesOperationCompleted into the cached
        /// SendOrPostCallback before the request starts.
        /// </summary>
        public void GetAllProviderProfilesAsync(object userState) {
            if ((this.GetAllProviderProfilesOperationCompleted == null)) {
                this.GetAllProviderProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProviderProfilesOperationCompleted);
            }
            // The call returns without waiting, and the profiles arrive later through
            // GetAllProviderProfilesCompleted.
            this.InvokeAsync("GetAllProviderProfiles", new object[0], this.GetAllProviderProfilesOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the base class's completion data into GetAllProviderProfilesCompletedEventArgs.
        /// It does nothing when no handler is registered.
        /// </summary>
        private void OnGetAllProviderProfilesOperationCompleted(object arg) {
            if ((this.GetAllProviderProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllProviderProfilesCompleted(this, new GetAllProviderProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single parameter is named providerID, and that exact spelling becomes the child
        /// element of the request wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetProviderProfileByID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TProviderProfileEnum GetProviderProfileByID(string providerID) {
            // The string is placed into the argument array as given, with no trimming or checking
            // on this side.
            object[] results = this.Invoke("GetProviderProfileByID", new object[] {
                        providerID});
            // The reply has the same type as GetAllProviderProfiles returns, so callers handle a
            // lookup by ID the same way as the full list.
            return ((TProviderProfileEnum)(results[0]));
        }
        
        /// <summary>
        /// Forwards providerID with a null userState.
        /// </summary>
        public void GetProviderProfileByIDAsync(string providerID) {
            this.GetProviderProfileByIDAsync(providerID, null);
        }

        /// <summary>
        /// Reuses one cached delegate for every asynchronous profile-by-ID lookup made through this
        /// proxy instance.
        /// </summary>
        public void GetProviderProfileByIDAsync(string providerID, object userState) {
            if ((this.GetProviderProfileByIDOperationCompleted == null)) {
                this.GetProviderProfileByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProviderProfileByIDOperationCompleted);
            }
            // The argument array must list providerID in the same position as in the blocking
            // method, because InvokeAsync maps it by that method's parameters.
            this.InvokeAsync("GetProviderProfileByID", new object[] {
                        providerID}, this.GetProviderProfileByIDOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetProviderProfileByIDCompleted with the repackaged outcome, but only when a
        /// handler is subscribed.
        /// </summary>
        private void OnGetProviderProfileByIDOperationCompleted(object arg) {
            if ((this.GetProviderProfileByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProviderProfileByIDCompleted(this, new GetProviderProfileByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The int parameter Type goes out as an element named Type. The name must stay as it is,
        /// since the wrapped literal body uses parameter names as element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetProviderProfileByPortBundleType", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TProviderProfileEnum GetProviderProfileByPortBundleType(int Type) {
            // An int is a value type, so it is boxed into the array and always sent. It can never
            // be absent the way a null string might be.
            object[] results = this.Invoke("GetProviderProfileByPortBundleType", new object[] {
                        Type});
            // The result has the same profile type as the other provider profile queries.
            return ((TProviderProfileEnum)(results[0]));
        }
        
        /// <summary>
        /// Forwards Type with no user state.
        /// </summary>
        public void GetProviderProfileByPortBundleTypeAsync(int Type) {
            this.GetProviderProfileByPortBundleTypeAsync(Type, null);
        }

        /// <summary>
        /// The completion delegate for this operation is created once per proxy instance and kept
        /// in its field.
        /// </summary>
        public void GetProviderProfileByPortBundleTypeAsync(int Type, object userState) {
            if ((this.GetProviderProfileByPortBundleTypeOperationCompleted == null)) {
                this.GetProviderProfileByPortBundleTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProviderProfileByPortBundleTypeOperationCompleted);
            }
            // Starts the request on the base class's asynchronous path. userState returns
            // unchanged in the completed args.
            this.InvokeAsync("GetProviderProfileByPortBundleType", new object[] {
                        Type}, this.GetProviderProfileByPortBundleTypeOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the results, error, cancellation flag and user state from the base class into this
        /// operation's args type before raising the event.
        /// </summary>
        private void OnGetProviderProfileByPortBundleTypeOperationCompleted(object arg) {
            if ((this.GetProviderProfileByPortBundleTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProviderProfileByPortBundleTypeCompleted(this, new GetProviderProfileByPortBundleTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding pattern as the provider profile queries, but for the number format profile
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAllNumberFormatProfiles", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TNumberProfileEnum GetAllNumberFormatProfiles() {
            // No arguments are sent, and the reply is taken from the first result slot.
            object[] results = this.Invoke("GetAllNumberFormatProfiles", new object[0]);
            // The cast to TNumberProfileEnum unboxes nothing, because it is a reference cast
            // checked at run time.
            return ((TNumberProfileEnum)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null userState.
        /// </summary>
        public void GetAllNumberFormatProfilesAsync() {
            this.GetAllNumberFormatProfilesAsync(null);
        }

        /// <summary>
        /// Creates and caches the callback on the first asynchronous call only.
        /// </summary>
        public void GetAllNumberFormatProfilesAsync(object userState) {
            if ((this.GetAllNumberFormatProfilesOperationCompleted == null)) {
                this.GetAllNumberFormatProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllNumberFormatProfilesOperationCompleted);
            }
            // The operation name string must stay identical to the blocking method's name, or the
            // base class cannot find its SOAP metadata.
            this.InvokeAsync("GetAllNumberFormatProfiles", new object[0], this.GetAllNumberFormatProfilesOperationCompleted, userState);
        }

        /// <summary>
        /// Without subscribers to GetAllNumberFormatProfilesCompleted, the completion is discarded.
        /// </summary>
        private void OnGetAllNumberFormatProfilesOperationCompleted(object arg) {
            if ((this.GetAllNumberFormatProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllNumberFormatProfilesCompleted(this, new GetAllNumberFormatProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter here is also named providerID, so this request uses the same child element
        /// name as GetProviderProfileByID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetNumberFormatProfileByID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TNumberProfileEnum GetNumberFormatProfileByID(string providerID) {
            // The ID string is passed through unchanged as the only argument.
            object[] results = this.Invoke("GetNumberFormatProfileByID", new object[] {
                        providerID});
            // Returns the number format profile type, not the provider profile type, even though
            // the parameter name matches the provider lookup.
            return ((TNumberProfileEnum)(results[0]));
        }
        
        /// <summary>
        /// Forwards providerID with a null userState.
        /// </summary>
        public void GetNumberFormatProfileByIDAsync(string providerID) {
            this.GetNumberFormatProfileByIDAsync(providerID, null);
        }

        /// <summary>
        /// Caches the delegate that routes completion to
        /// OnGetNumberFormatProfileByIDOperationCompleted.
        /// </summary>
        public void GetNumberFormatProfileByIDAsync(string providerID, object userState) {
            if ((this.GetNumberFormatProfileByIDOperationCompleted == null)) {
                this.GetNumberFormatProfileByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberFormatProfileByIDOperationCompleted);
            }
            // The argument array order follows the blocking method's parameter list.
            this.InvokeAsync("GetNumberFormatProfileByID", new object[] {
                        providerID}, this.GetNumberFormatProfileByIDOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the typed event only when at least one handler is attached.
        /// </summary>
        private void OnGetNumberFormatProfileByIDOperationCompleted(object arg) {
            if ((this.GetNumberFormatProfileByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberFormatProfileByIDCompleted(this, new GetNumberFormatProfileByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the parameterless routing-time query to its SOAP action and header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetNextRoutingChangeTime", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public System.DateTime GetNextRoutingChangeTime() {
            // The request body is an empty wrapper, and the response carries one date-time value.
            object[] results = this.Invoke("GetNextRoutingChangeTime", new object[0]);
            // DateTime is a value type, so unboxing yields a copy that has no null state.
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Calls the full overload with a null userState.
        /// </summary>
        public void GetNextRoutingChangeTimeAsync() {
            this.GetNextRoutingChangeTimeAsync(null);
        }

        /// <summary>
        /// The delegate is stored on first use so repeated polling does not allocate a new callback
        /// each time.
        /// </summary>
        public void GetNextRoutingChangeTimeAsync(object userState) {
            if ((this.GetNextRoutingChangeTimeOperationCompleted == null)) {
                this.GetNextRoutingChangeTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextRoutingChangeTimeOperationCompleted);
            }
            // Returns immediately, and the time is delivered later through
            // GetNextRoutingChangeTimeCompleted.
            this.InvokeAsync("GetNextRoutingChangeTime", new object[0], this.GetNextRoutingChangeTimeOperationCompleted, userState);
        }

        /// <summary>
        /// Repackages the completion data. Handlers should check Error before they read the time.
        /// </summary>
        private void OnGetNextRoutingChangeTimeOperationCompleted(object arg) {
            if ((this.GetNextRoutingChangeTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNextRoutingChangeTimeCompleted(this, new GetNextRoutingChangeTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The per-port variant sends the int PortID as an element with exactly that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetNextRoutingChangeTimeForPort", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public System.DateTime GetNextRoutingChangeTimeForPort(int PortID) {
            // PortID is boxed into the single-element argument array.
            object[] results = this.Invoke("GetNextRoutingChangeTimeForPort", new object[] {
                        PortID});
            // Unboxes the returned date-time for the given port.
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Forwards PortID with no user state.
        /// </summary>
        public void GetNextRoutingChangeTimeForPortAsync(int PortID) {
            this.GetNextRoutingChangeTimeForPortAsync(PortID, null);
        }

        /// <summary>
        /// The callback field for this operation is separate from the one for the parameterless
        /// routing-time query, so the two report through different events.
        /// </summary>
        public void GetNextRoutingChangeTimeForPortAsync(int PortID, object userState) {
            if ((this.GetNextRoutingChangeTimeForPortOperationCompleted == null)) {
                this.GetNextRoutingChangeTimeForPortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextRoutingChangeTimeForPortOperationCompleted);
            }
            // Starts the per-port request asynchronously, passing the cached delegate and
            // userState.
            this.InvokeAsync("GetNextRoutingChangeTimeForPort", new object[] {
                        PortID}, this.GetNextRoutingChangeTimeForPortOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetNextRoutingChangeTimeForPortCompleted with the repackaged result, if anyone
        /// listens.
        /// </summary>
        private void OnGetNextRoutingChangeTimeForPortOperationCompleted(object arg) {
            if ((this.GetNextRoutingChangeTimeForPortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNextRoutingChangeTimeForPortCompleted(this, new GetNextRoutingChangeTimeForPortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first of several port queries that all return the same TPortEnum type and differ
        /// only in the filter sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAllPorts", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TPortEnum GetAllPorts() {
            // No filter is sent, and the whole port collection comes back in the first result
            // slot.
            object[] results = this.Invoke("GetAllPorts", new object[0]);
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetAllPortsAsync() {
            this.GetAllPortsAsync(null);
        }

        /// <summary>
        /// Lazily binds OnGetAllPortsOperationCompleted to the cached delegate field.
        /// </summary>
        public void GetAllPortsAsync(object userState) {
            if ((this.GetAllPortsOperationCompleted == null)) {
                this.GetAllPortsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPortsOperationCompleted);
            }
            // Begins the asynchronous fetch of every port.
            this.InvokeAsync("GetAllPorts", new object[0], this.GetAllPortsOperationCompleted, userState);
        }

        /// <summary>
        /// Drops the outcome when no handler is subscribed, and otherwise forwards it as
        /// GetAllPortsCompletedEventArgs.
        /// </summary>
        private void OnGetAllPortsOperationCompleted(object arg) {
            if ((this.GetAllPortsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPortsCompleted(this, new GetAllPortsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The filter is sent as an element named Name, matching the parameter's spelling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPortsByName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TPortEnum GetPortsByName(string Name) {
            // The string goes out untouched, and any matching rules are the server's.
            object[] results = this.Invoke("GetPortsByName", new object[] {
                        Name});
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Forwards Name with a null userState.
        /// </summary>
        public void GetPortsByNameAsync(string Name) {
            this.GetPortsByNameAsync(Name, null);
        }

        /// <summary>
        /// The delegate is created only on the first call through this proxy.
        /// </summary>
        public void GetPortsByNameAsync(string Name, object userState) {
            if ((this.GetPortsByNameOperationCompleted == null)) {
                this.GetPortsByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortsByNameOperationCompleted);
            }
            // Name sits alone in the argument array, matching the single parameter of the blocking
            // method.
            this.InvokeAsync("GetPortsByName", new object[] {
                        Name}, this.GetPortsByNameOperationCompleted, userState);
        }

        /// <summary>
        /// Builds the typed args from the base class's completion data and raises the event.
        /// </summary>
        private void OnGetPortsByNameOperationCompleted(object arg) {
            if ((this.GetPortsByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortsByNameCompleted(this, new GetPortsByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The element name SIPUserID comes directly from the parameter name and is case-sensitive
        /// in XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPortsBySIPUserID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TPortEnum GetPortsBySIPUserID(string SIPUserID) {
            // Sends the SIP user ID string as the only argument.
            object[] results = this.Invoke("GetPortsBySIPUserID", new object[] {
                        SIPUserID});
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null userState.
        /// </summary>
        public void GetPortsBySIPUserIDAsync(string SIPUserID) {
            this.GetPortsBySIPUserIDAsync(SIPUserID, null);
        }

        /// <summary>
        /// Reuses one cached callback for all asynchronous lookups by SIP user ID.
        /// </summary>
        public void GetPortsBySIPUserIDAsync(string SIPUserID, object userState) {
            if ((this.GetPortsBySIPUserIDOperationCompleted == null)) {
                this.GetPortsBySIPUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortsBySIPUserIDOperationCompleted);
            }
            // The call returns at once, and results arrive through GetPortsBySIPUserIDCompleted.
            this.InvokeAsync("GetPortsBySIPUserID", new object[] {
                        SIPUserID}, this.GetPortsBySIPUserIDOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the event only when a handler is attached.
        /// </summary>
        private void OnGetPortsBySIPUserIDOperationCompleted(object arg) {
            if ((this.GetPortsBySIPUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortsBySIPUserIDCompleted(this, new GetPortsBySIPUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same pattern as the SIP user ID lookup, but the element is named SIPUserName.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPortsBySIPUserName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TPortEnum GetPortsBySIPUserName(string SIPUserName) {
            // The name string is passed through as the sole argument.
            object[] results = this.Invoke("GetPortsBySIPUserName", new object[] {
                        SIPUserName});
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPortsBySIPUserNameAsync(string SIPUserName) {
            this.GetPortsBySIPUserNameAsync(SIPUserName, null);
        }

        /// <summary>
        /// Creates the callback once, on first asynchronous use.
        /// </summary>
        public void GetPortsBySIPUserNameAsync(string SIPUserName, object userState) {
            if ((this.GetPortsBySIPUserNameOperationCompleted == null)) {
                this.GetPortsBySIPUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortsBySIPUserNameOperationCompleted);
            }
            // Starts the request, and userState travels back unchanged in the completed args.
            this.InvokeAsync("GetPortsBySIPUserName", new object[] {
                        SIPUserName}, this.GetPortsBySIPUserNameOperationCompleted, userState);
        }

        /// <summary>
        /// Repackages and raises, or does nothing without subscribers.
        /// </summary>
        private void OnGetPortsBySIPUserNameOperationCompleted(object arg) {
            if ((this.GetPortsBySIPUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortsBySIPUserNameCompleted(this, new GetPortsBySIPUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Although it takes one int PortID, the method returns the same collection type as the
        /// other port queries, so callers read the match out of a TPortEnum.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPortsByPortID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TPortEnum GetPortsByPortID(int PortID) {
            // The boxed PortID is the only argument.
            object[] results = this.Invoke("GetPortsByPortID", new object[] {
                        PortID});
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetPortsByPortIDAsync(int PortID) {
            this.GetPortsByPortIDAsync(PortID, null);
        }

        /// <summary>
        /// The callback for this operation is cached in its own field.
        /// </summary>
        public void GetPortsByPortIDAsync(int PortID, object userState) {
            if ((this.GetPortsByPortIDOperationCompleted == null)) {
                this.GetPortsByPortIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortsByPortIDOperationCompleted);
            }
            // Argument order and count must match the blocking GetPortsByPortID signature.
            this.InvokeAsync("GetPortsByPortID", new object[] {
                        PortID}, this.GetPortsByPortIDOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the outcome as GetPortsByPortIDCompletedEventArgs when a handler exists.
        /// </summary>
        private void OnGetPortsByPortIDOperationCompleted(object arg) {
            if ((this.GetPortsByPortIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortsByPortIDCompleted(this, new GetPortsByPortIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The number string is sent in an element named PublicNumber, and any matching is done by
        /// the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPortsByMatchingPublicNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TPortEnum GetPortsByMatchingPublicNumber(string PublicNumber) {
            // Sends PublicNumber unchanged.
            object[] results = this.Invoke("GetPortsByMatchingPublicNumber", new object[] {
                        PublicNumber});
            return ((TPortEnum)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no user state.
        /// </summary>
        public void GetPortsByMatchingPublicNumberAsync(string PublicNumber) {
            this.GetPortsByMatchingPublicNumberAsync(PublicNumber, null);
        }

        /// <summary>
        /// First use creates the callback, and later uses reuse it.
        /// </summary>
        public void GetPortsByMatchingPublicNumberAsync(string PublicNumber, object userState) {
            if ((this.GetPortsByMatchingPublicNumberOperationCompleted == null)) {
                this.GetPortsByMatchingPublicNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortsByMatchingPublicNumberOperationCompleted);
            }
            // Begins the asynchronous match query.
            this.InvokeAsync("GetPortsByMatchingPublicNumber", new object[] {
                        PublicNumber}, this.GetPortsByMatchingPublicNumberOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetPortsByMatchingPublicNumberCompleted only when subscribed.
        /// </summary>
        private void OnGetPortsByMatchingPublicNumberOperationCompleted(object arg) {
            if ((this.GetPortsByMatchingPublicNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortsByMatchingPublicNumberCompleted(this, new GetPortsByMatchingPublicNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five parameters become five child elements named exactly as spelled, including the
        /// lower-case callingPartyType, so all casing must be kept as is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPortSelection", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TPortSelectionEnum GetPortSelection(int PortBundleID, int CallingPartyID, int callingPartyType, string CallingNumber, string CalledParty) {
            // The array lists the five arguments in declaration order. Invoke pairs them with the
            // parameters by position, so swapping two entries would send values under the wrong
            // element names.
            object[] results = this.Invoke("GetPortSelection", new object[] {
                        PortBundleID,
                        CallingPartyID,
                        callingPartyType,
                        CallingNumber,
                        CalledParty});
            // Returns a TPortSelectionEnum taken from the first result slot.
            return ((TPortSelectionEnum)(results[0]));
        }
        
        /// <summary>
        /// Passes all five arguments unchanged, with null for userState.
        /// </summary>
        public void GetPortSelectionAsync(int PortBundleID, int CallingPartyID, int callingPartyType, string CallingNumber, string CalledParty) {
            this.GetPortSelectionAsync(PortBundleID, CallingPartyID, callingPartyType, CallingNumber, CalledParty, null);
        }

        /// <summary>
        /// Must take the same parameters, in the same order, as the blocking GetPortSelection.
        /// </summary>
        public void GetPortSelectionAsync(int PortBundleID, int CallingPartyID, int callingPartyType, string CallingNumber, string CalledParty, object userState) {
            if ((this.GetPortSelectionOperationCompleted == null)) {
                this.GetPortSelectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortSelectionOperationCompleted);
            }
            // This second argument array has to stay in step with the one in the blocking method,
            // because both are mapped through that method's parameter list.
            this.InvokeAsync("GetPortSelection", new object[] {
                        PortBundleID,
                        CallingPartyID,
                        callingPartyType,
                        CallingNumber,
                        CalledParty}, this.GetPortSelectionOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion data in GetPortSelectionCompletedEventArgs and raises the event
        /// when a handler is attached.
        /// </summary>
        private void OnGetPortSelectionOperationCompleted(object arg) {
            if ((this.GetPortSelectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortSelectionCompleted(this, new GetPortSelectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The extended selection sends seven elements, replacing the single calling party of
        /// GetPortSelection with originating and redirecting parties. Each element name is the
        /// parameter name as written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPortSelectionEx", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TPortSelectionEnum GetPortSelectionEx(int PortBundleID, int OriginatingPartyID, int OriginatingPartyType, string OriginatingNumber, int RedirectingPartyID, string RedirectingNumber, string CalledParty) {
            // Positional order matters here as in GetPortSelection. The two int IDs and the three
            // strings must not be reordered relative to the signature.
            object[] results = this.Invoke("GetPortSelectionEx", new object[] {
                        PortBundleID,
                        OriginatingPartyID,
                        OriginatingPartyType,
                        OriginatingNumber,
                        RedirectingPartyID,
                        RedirectingNumber,
                        CalledParty});
            // Returns the same selection type as GetPortSelection.
            return ((TPortSelectionEnum)(results[0]));
        }
        
        /// <summary>
        /// Forwards all seven arguments with a null userState.
        /// </summary>
        public void GetPortSelectionExAsync(int PortBundleID, int OriginatingPartyID, int OriginatingPartyType, string OriginatingNumber, int RedirectingPartyID, string RedirectingNumber, string CalledParty) {
            this.GetPortSelectionExAsync(PortBundleID, OriginatingPartyID, OriginatingPartyType, OriginatingNumber, RedirectingPartyID, RedirectingNumber, CalledParty, null);
        }

        /// <summary>
        /// The full asynchronous overload repeats the seven-parameter signature and adds userState
        /// at the end.
        /// </summary>
        public void GetPortSelectionExAsync(int PortBundleID, int OriginatingPartyID, int OriginatingPartyType, string OriginatingNumber, int RedirectingPartyID, string RedirectingNumber, string CalledParty, object userState) {
            if ((this.GetPortSelectionExOperationCompleted == null)) {
                this.GetPortSelectionExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortSelectionExOperationCompleted);
            }
            // Keep this array identical in order to the one in the blocking method, since the base
            // class maps it by that method's parameters.
            this.InvokeAsync("GetPortSelectionEx", new object[] {
                        PortBundleID,
                        OriginatingPartyID,
                        OriginatingPartyType,
                        OriginatingNumber,
                        RedirectingPartyID,
                        RedirectingNumber,
                        CalledParty}, this.GetPortSelectionExOperationCompleted, userState);
        }

        /// <summary>
        /// Last completion handler. Like the others, it raises the event only when a subscriber
        /// exists, and otherwise discards the result and any error.
        /// </summary>
        private void OnGetPortSelectionExOperationCompleted(object arg) {
            if ((this.GetPortSelectionExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortSelectionExCompleted(this, new GetPortSelectionExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
