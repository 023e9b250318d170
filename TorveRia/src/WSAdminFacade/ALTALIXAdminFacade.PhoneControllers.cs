/*
 * Exposes phone-related administration operations of a remote SOAP service as methods on the
 * ALTALIXAdminFacade client proxy. The operations cover unused PIN lookup, editable phone book
 * entries, phone controller configurations and their address ranges. Most operations come in
 * several forms that all go through the SoapHttpClientProtocol base: a blocking call through
 * Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and an event-based Async call through
 * InvokeAsync. The Async form creates one SendOrPostCallback per operation on first use and keeps
 * it in a field. Completion then passes through a private On...OperationCompleted method, which
 * wraps the raw results into event args and raises that operation's Completed event. Arguments
 * always travel as an object array whose order must match the parameter list, and any return value
 * is read from index 0 of the result array.
 */
namespace TorveRia.WSAdminFacade {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Schema;

    public partial class ALTALIXAdminFacade : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion events that callers subscribe to when using the event-based pattern; each
        /// handler delegate type fixes the signature, and the matching CompletedEventArgs type
        /// carries the outcome.
        /// </summary>
        public event GetAllSignalRelationsCompletedEventHandler GetAllSignalRelationsCompleted;
        
        public event GetAllSignalRelationsWitAggregatedTypeCompletedEventHandler GetAllSignalRelationsWitAggregatedTypeCompleted;
        
        public event GetUsersSignalRelationsCompletedEventHandler GetUsersSignalRelationsCompleted;
        
        public event GetGroupSignalRelationsCompletedEventHandler GetGroupSignalRelationsCompleted;
        
        public event AddSignalRelationCompletedEventHandler AddSignalRelationCompleted;
        
        public event DeleteSignalRelationCompletedEventHandler DeleteSignalRelationCompleted;
        
        public event getNTAllAccountNamesCompletedEventHandler getNTAllAccountNamesCompleted;
        
        public event GetLcrRatesCompletedEventHandler GetLcrRatesCompleted;
        
        public event RemoveLcrRateCompletedEventHandler RemoveLcrRateCompleted;
        
        public event SetLcrRateCompletedEventHandler SetLcrRateCompleted;
        
        public event AddLcrRateCompletedEventHandler AddLcrRateCompleted;
        
        public event IsPublicNumberConfiguredOnTrunkCompletedEventHandler IsPublicNumberConfiguredOnTrunkCompleted;
        
        public event CheckPublicNumberForOverlappedDialingIntegrityCompletedEventHandler CheckPublicNumberForOverlappedDialingIntegrityCompleted;
        
        public event GetPublicNumberOwnerCompletedEventHandler GetPublicNumberOwnerCompleted;
        
        public event IsPinUnusedCompletedEventHandler IsPinUnusedCompleted;

        /// <summary>
        /// The header attribute makes the proxy read the IpPbxSoapHeaderValue member at call time
        /// and send it as a SOAP header, so that member must be set before any form of this
        /// operation is called. The method attribute fixes the SOAPAction, the request and response
        /// namespaces and the wrapped literal layout, so each argument becomes a child element of a
        /// GetUnusedPin wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetUnusedPin", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUnusedPin(byte PinLength) {
            // Invoke blocks until the response arrives and throws on a SOAP fault or transport
            // error. The string must match this method's name exactly, because the base class uses
            // it to find the attributes that describe the message. For GetUnusedPin(4), the
            // request carries a single PinLength element with value 4; as a byte, PinLength only
            // spans 0 to 255.
            object[] results = Invoke("GetUnusedPin", new object[] {
                        PinLength});
            // The response's single value sits at index 0, and the cast assumes the deserializer
            // produced a string there.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the call finishes, and
        /// asyncState comes back through the returned IAsyncResult. Pair every Begin call with
        /// EndGetUnusedPin to collect the result.
        /// </summary>
        public System.IAsyncResult BeginGetUnusedPin(byte PinLength, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("GetUnusedPin", new object[] {
                        PinLength}, callback, asyncState);
        }
        
        public string EndGetUnusedPin(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows a fault from the remote
            // call. The IAsyncResult must be the one returned by BeginGetUnusedPin.
            object[] results = EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell this call's completion apart from
        /// others by state; use the other overload to tag concurrent calls.
        /// </summary>
        public void GetUnusedPinAsync(byte PinLength) {
            this.GetUnusedPinAsync(PinLength, null);
        }
        
        public void GetUnusedPinAsync(byte PinLength, object userState) {
            // The delegate is created only on the first Async call and then reused, so every later
            // call shares one callback instance bound to OnGetUnusedPinOperationCompleted.
            if ((this.GetUnusedPinOperationCompleted == null)) {
                this.GetUnusedPinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnusedPinOperationCompleted);
            }
            // InvokeAsync returns at once. The base class posts the callback through the
            // synchronization context captured at this call, so in a UI application the Completed
            // event runs on the calling thread. userState also identifies the call for
            // CancelAsync.
            this.InvokeAsync("GetUnusedPin", new object[] {
                        PinLength}, this.GetUnusedPinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's InvokeCompletedEventArgs. When nothing is subscribed to
        /// GetUnusedPinCompleted, both the result and any error are dropped without notice.
        /// </summary>
        private void OnGetUnusedPinOperationCompleted(object arg) {
            if ((this.GetUnusedPinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged into the typed
                // args, so a handler has to check Error and Cancelled before relying on the PIN.
                this.GetUnusedPinCompleted(this, new GetUnusedPinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and wrapped literal layout as GetUnusedPin. The five arguments become child
        /// elements in the order Name, Number, SearchNumber, Description, Hide, and the int return
        /// is read from index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addEditablePhoneBookEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int addEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description, bool Hide) {
            // The array index, not a name, ties each value to a parameter. Swapping Number and
            // SearchNumber here would still compile, because both are strings, but each value
            // would then be sent under the other element.
            object[] results = Invoke("addEditablePhoneBookEntry", new object[] {
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide});
            // Unboxes the int that the deserializer stored at index 0 of the response values.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The non-blocking form of addEditablePhoneBookEntry. The array must keep the same order
        /// as the synchronous call, and the result is collected by EndaddEditablePhoneBookEntry.
        /// </summary>
        public System.IAsyncResult BeginaddEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description, bool Hide, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("addEditablePhoneBookEntry", new object[] {
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide}, callback, asyncState);
        }
        
        public int EndaddEditablePhoneBookEntry(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows a remote fault before the int is read.
            object[] results = EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void addEditablePhoneBookEntryAsync(string Name, string Number, string SearchNumber, string Description, bool Hide) {
            // Forwards with a null userState.
            this.addEditablePhoneBookEntryAsync(Name, Number, SearchNumber, Description, Hide, null);
        }
        
        public void addEditablePhoneBookEntryAsync(string Name, string Number, string SearchNumber, string Description, bool Hide, object userState) {
            // Builds the callback only once and keeps it in a field for all later calls.
            if ((this.addEditablePhoneBookEntryOperationCompleted == null)) {
                this.addEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddEditablePhoneBookEntryOperationCompleted);
            }
            // Argument order must match the synchronous form. Completion arrives through
            // OnaddEditablePhoneBookEntryOperationCompleted on the captured context.
            this.InvokeAsync("addEditablePhoneBookEntry", new object[] {
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide}, this.addEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        private void OnaddEditablePhoneBookEntryOperationCompleted(object arg) {
            // With no subscriber, the returned int and any error are discarded.
            if ((this.addEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results array, from which the handler reads the
                // int.
                this.addEditablePhoneBookEntryCompleted(this, new addEditablePhoneBookEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation: the response carries no values, yet the call still goes through Invoke
        /// so that a fault reaches the caller. EntryID comes first in the array because it is the
        /// first parameter, followed by the same five fields as addEditablePhoneBookEntry in the
        /// same order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/modifyEditablePhoneBookEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void modifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide) {
            object[] results = Invoke("modifyEditablePhoneBookEntry", new object[] {
                        EntryID,
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide});
        }
        
        public System.IAsyncResult BeginmodifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide, System.AsyncCallback callback, object asyncState) {
            // Keeps the six values in signature order, so the server reads each value under the
            // right element.
            return BeginInvoke("modifyEditablePhoneBookEntry", new object[] {
                        EntryID,
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide}, callback, asyncState);
        }
        
        public void EndmodifyEditablePhoneBookEntry(System.IAsyncResult asyncResult) {
            // With no return value, EndInvoke is called only to wait for completion and to rethrow
            // a fault.
            EndInvoke(asyncResult);
        }
        
        public void modifyEditablePhoneBookEntryAsync(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide) {
            // Forwards with a null userState.
            this.modifyEditablePhoneBookEntryAsync(EntryID, Name, Number, SearchNumber, Description, Hide, null);
        }
        
        public void modifyEditablePhoneBookEntryAsync(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide, object userState) {
            // Lazily creates and caches the completion callback.
            if ((this.modifyEditablePhoneBookEntryOperationCompleted == null)) {
                this.modifyEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifyEditablePhoneBookEntryOperationCompleted);
            }
            // Starts the call and returns immediately. Completion, including a fault, is reported
            // only through modifyEditablePhoneBookEntryCompleted.
            this.InvokeAsync("modifyEditablePhoneBookEntry", new object[] {
                        EntryID,
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide}, this.modifyEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        private void OnmodifyEditablePhoneBookEntryOperationCompleted(object arg) {
            // If no handler is attached, a failed modification goes unnoticed by the caller.
            if ((this.modifyEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no results to wrap, so the plain AsyncCompletedEventArgs
                // carries only Error, Cancelled and UserState.
                this.modifyEditablePhoneBookEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation that sends only EntryID. A fault from the server is thrown by Invoke
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/deleteEditablePhoneBookEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void deleteEditablePhoneBookEntry(int EntryID) {
            object[] results = Invoke("deleteEditablePhoneBookEntry", new object[] {
                        EntryID});
        }
        
        public System.IAsyncResult BegindeleteEditablePhoneBookEntry(int EntryID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking delete; the result is observed through EnddeleteEditablePhoneBookEntry.
            return BeginInvoke("deleteEditablePhoneBookEntry", new object[] {
                        EntryID}, callback, asyncState);
        }
        
        public void EnddeleteEditablePhoneBookEntry(System.IAsyncResult asyncResult) {
            // Needed to learn whether the delete failed, since only EndInvoke rethrows the fault.
            EndInvoke(asyncResult);
        }
        
        public void deleteEditablePhoneBookEntryAsync(int EntryID) {
            this.deleteEditablePhoneBookEntryAsync(EntryID, null);
        }
        
        public void deleteEditablePhoneBookEntryAsync(int EntryID, object userState) {
            // Creates the completion callback on first use and reuses it afterwards.
            if ((this.deleteEditablePhoneBookEntryOperationCompleted == null)) {
                this.deleteEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteEditablePhoneBookEntryOperationCompleted);
            }
            // Returns at once. The outcome is reported only through the completion event.
            this.InvokeAsync("deleteEditablePhoneBookEntry", new object[] {
                        EntryID}, this.deleteEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        private void OndeleteEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.deleteEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the other void operations, it raises plain AsyncCompletedEventArgs without
                // results.
                this.deleteEditablePhoneBookEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element text is mapped by XmlSerializer onto the members of
        /// TPhoneControllerEnum. Text that matches no member makes deserialization throw, so the
        /// call fails instead of returning a value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPhoneControllerConfiguration", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPhoneControllerEnum GetPhoneControllerConfiguration(int PhoneControllerID) {
            object[] results = Invoke("GetPhoneControllerConfiguration", new object[] {
                        PhoneControllerID});
            // Unboxes the enum value placed at index 0; the cast must name the exact enum type
            // that was deserialized.
            return ((TPhoneControllerEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPhoneControllerConfiguration(int PhoneControllerID, System.AsyncCallback callback, object asyncState) {
            // The Begin form of the configuration lookup; pair it with
            // EndGetPhoneControllerConfiguration.
            return BeginInvoke("GetPhoneControllerConfiguration", new object[] {
                        PhoneControllerID}, callback, asyncState);
        }
        
        public TPhoneControllerEnum EndGetPhoneControllerConfiguration(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            // Same unboxing as the synchronous form, after EndInvoke has rethrown any fault.
            return ((TPhoneControllerEnum)(results[0]));
        }
        
        public void GetPhoneControllerConfigurationAsync(int PhoneControllerID) {
            this.GetPhoneControllerConfigurationAsync(PhoneControllerID, null);
        }
        
        public void GetPhoneControllerConfigurationAsync(int PhoneControllerID, object userState) {
            if ((this.GetPhoneControllerConfigurationOperationCompleted == null)) {
                // The callback is built only once and then kept in the field.
                this.GetPhoneControllerConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhoneControllerConfigurationOperationCompleted);
            }
            this.InvokeAsync("GetPhoneControllerConfiguration", new object[] {
                        PhoneControllerID}, this.GetPhoneControllerConfigurationOperationCompleted, userState);
        }
        
        private void OnGetPhoneControllerConfigurationOperationCompleted(object arg) {
            if ((this.GetPhoneControllerConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The enum result travels inside the results array handed to the typed args.
                this.GetPhoneControllerConfigurationCompleted(this, new GetPhoneControllerConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// StartTime is written as xsd:dateTime. XmlSerializer adds the local offset for
        /// DateTimeKind.Local, a Z for Utc and no offset for Unspecified, so the Kind of the value
        /// decides how the instant reaches the server. Period and RescanInterval are plain ints
        /// sent in the order shown.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddPhoneControllerConfiguration", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddPhoneControllerConfiguration(int Period, int RescanInterval, System.DateTime StartTime) {
            // Period and RescanInterval are both ints, so swapping them here compiles but sends
            // each value under the other element.
            object[] results = Invoke("AddPhoneControllerConfiguration", new object[] {
                        Period,
                        RescanInterval,
                        StartTime});
            // The operation's int result is read from index 0.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginAddPhoneControllerConfiguration(int Period, int RescanInterval, System.DateTime StartTime, System.AsyncCallback callback, object asyncState) {
            // Keeps the same three-value order as the synchronous call.
            return BeginInvoke("AddPhoneControllerConfiguration", new object[] {
                        Period,
                        RescanInterval,
                        StartTime}, callback, asyncState);
        }
        
        public int EndAddPhoneControllerConfiguration(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any fault before the int is unboxed.
            object[] results = EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void AddPhoneControllerConfigurationAsync(int Period, int RescanInterval, System.DateTime StartTime) {
            this.AddPhoneControllerConfigurationAsync(Period, RescanInterval, StartTime, null);
        }
        
        public void AddPhoneControllerConfigurationAsync(int Period, int RescanInterval, System.DateTime StartTime, object userState) {
            if ((this.AddPhoneControllerConfigurationOperationCompleted == null)) {
                // The callback field is filled on first use and then reused.
                this.AddPhoneControllerConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPhoneControllerConfigurationOperationCompleted);
            }
            this.InvokeAsync("AddPhoneControllerConfiguration", new object[] {
                        Period,
                        RescanInterval,
                        StartTime}, this.AddPhoneControllerConfigurationOperationCompleted, userState);
        }
        
        private void OnAddPhoneControllerConfigurationOperationCompleted(object arg) {
            if ((this.AddPhoneControllerConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the returned int inside the typed completion args.
                this.AddPhoneControllerConfigurationCompleted(this, new AddPhoneControllerConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation. PhoneControllerID leads, followed by Period, RescanInterval and
        /// StartTime in the same order and with the same DateTime handling as
        /// AddPhoneControllerConfiguration.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/ModifyPhoneControllerConfiguration", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ModifyPhoneControllerConfiguration(int PhoneControllerID, int Period, int RescanInterval, System.DateTime StartTime) {
            object[] results = Invoke("ModifyPhoneControllerConfiguration", new object[] {
                        PhoneControllerID,
                        Period,
                        RescanInterval,
                        StartTime});
        }
        
        public System.IAsyncResult BeginModifyPhoneControllerConfiguration(int PhoneControllerID, int Period, int RescanInterval, System.DateTime StartTime, System.AsyncCallback callback, object asyncState) {
            // The order must match the signature, because the three ints are told apart only by
            // their position.
            return BeginInvoke("ModifyPhoneControllerConfiguration", new object[] {
                        PhoneControllerID,
                        Period,
                        RescanInterval,
                        StartTime}, callback, asyncState);
        }
        
        public void EndModifyPhoneControllerConfiguration(System.IAsyncResult asyncResult) {
            // Waits for completion and surfaces a fault; there is no value to return.
            EndInvoke(asyncResult);
        }
        
        public void ModifyPhoneControllerConfigurationAsync(int PhoneControllerID, int Period, int RescanInterval, System.DateTime StartTime) {
            // Forwards with a null userState.
            this.ModifyPhoneControllerConfigurationAsync(PhoneControllerID, Period, RescanInterval, StartTime, null);
        }
        
        public void ModifyPhoneControllerConfigurationAsync(int PhoneControllerID, int Period, int RescanInterval, System.DateTime StartTime, object userState) {
            // Lazily creates the cached completion callback.
            if ((this.ModifyPhoneControllerConfigurationOperationCompleted == null)) {
                this.ModifyPhoneControllerConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyPhoneControllerConfigurationOperationCompleted);
            }
            // Returns immediately. The outcome, including a fault, arrives only through
            // ModifyPhoneControllerConfigurationCompleted.
            this.InvokeAsync("ModifyPhoneControllerConfiguration", new object[] {
                        PhoneControllerID,
                        Period,
                        RescanInterval,
                        StartTime}, this.ModifyPhoneControllerConfigurationOperationCompleted, userState);
        }
        
        private void OnModifyPhoneControllerConfigurationOperationCompleted(object arg) {
            if ((this.ModifyPhoneControllerConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation, so plain AsyncCompletedEventArgs with no results.
                this.ModifyPhoneControllerConfigurationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation keyed only by PhoneControllerID. A fault from the server is thrown from
        /// Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeletePhoneControllerConfiguration", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePhoneControllerConfiguration(int PhoneControllerID) {
            object[] results = Invoke("DeletePhoneControllerConfiguration", new object[] {
                        PhoneControllerID});
        }
        
        public System.IAsyncResult BeginDeletePhoneControllerConfiguration(int PhoneControllerID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form; the failure status is learned only through
            // EndDeletePhoneControllerConfiguration.
            return BeginInvoke("DeletePhoneControllerConfiguration", new object[] {
                        PhoneControllerID}, callback, asyncState);
        }
        
        public void EndDeletePhoneControllerConfiguration(System.IAsyncResult asyncResult) {
            // Rethrows a remote fault; otherwise it just waits for the call to finish.
            EndInvoke(asyncResult);
        }
        
        public void DeletePhoneControllerConfigurationAsync(int PhoneControllerID) {
            // Forwards with a null userState.
            this.DeletePhoneControllerConfigurationAsync(PhoneControllerID, null);
        }
        
        public void DeletePhoneControllerConfigurationAsync(int PhoneControllerID, object userState) {
            // Creates the callback once and reuses it.
            if ((this.DeletePhoneControllerConfigurationOperationCompleted == null)) {
                this.DeletePhoneControllerConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePhoneControllerConfigurationOperationCompleted);
            }
            this.InvokeAsync("DeletePhoneControllerConfiguration", new object[] {
                        PhoneControllerID}, this.DeletePhoneControllerConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, any error from the delete is dropped.
        /// </summary>
        private void OnDeletePhoneControllerConfigurationOperationCompleted(object arg) {
            if ((this.DeletePhoneControllerConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePhoneControllerConfigurationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation with six arguments, four of them strings. The array order
        /// PhoneControllerID, BeginAddress, EndAddress, FallBackPhoneMgr, Id, PhoneMgr mirrors the
        /// signature, and the server reads values by position.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddPhoneControllerAddressRange", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPhoneControllerAddressRange(int PhoneControllerID, string BeginAddress, string EndAddress, string FallBackPhoneMgr, int Id, string PhoneMgr) {
            // Swapping BeginAddress and EndAddress in this array would compile yet send a reversed
            // range. Likewise, PhoneControllerID and Id are both ints, so exchanging them would
            // send each value under the other element.
            object[] results = Invoke("AddPhoneControllerAddressRange", new object[] {
                        PhoneControllerID,
                        BeginAddress,
                        EndAddress,
                        FallBackPhoneMgr,
                        Id,
                        PhoneMgr});
        }
        
        public System.IAsyncResult BeginAddPhoneControllerAddressRange(int PhoneControllerID, string BeginAddress, string EndAddress, string FallBackPhoneMgr, int Id, string PhoneMgr, System.AsyncCallback callback, object asyncState) {
            // Must keep exactly the order used in the synchronous call.
            return BeginInvoke("AddPhoneControllerAddressRange", new object[] {
                        PhoneControllerID,
                        BeginAddress,
                        EndAddress,
                        FallBackPhoneMgr,
                        Id,
                        PhoneMgr}, callback, asyncState);
        }
        
        public void EndAddPhoneControllerAddressRange(System.IAsyncResult asyncResult) {
            // Waits for the call and rethrows a fault; nothing is returned.
            EndInvoke(asyncResult);
        }
        
        public void AddPhoneControllerAddressRangeAsync(int PhoneControllerID, string BeginAddress, string EndAddress, string FallBackPhoneMgr, int Id, string PhoneMgr) {
            // Forwards with a null userState.
            this.AddPhoneControllerAddressRangeAsync(PhoneControllerID, BeginAddress, EndAddress, FallBackPhoneMgr, Id, PhoneMgr, null);
        }
        
        public void AddPhoneControllerAddressRangeAsync(int PhoneControllerID, string BeginAddress, string EndAddress, string FallBackPhoneMgr, int Id, string PhoneMgr, object userState) {
            // The callback field is set on the first Async call only.
            if ((this.AddPhoneControllerAddressRangeOperationCompleted == null)) {
                this.AddPhoneControllerAddressRangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPhoneControllerAddressRangeOperationCompleted);
            }
            // Returns at once, and the outcome is reported through
            // AddPhoneControllerAddressRangeCompleted on the captured context.
            this.InvokeAsync("AddPhoneControllerAddressRange", new object[] {
                        PhoneControllerID,
                        BeginAddress,
                        EndAddress,
                        FallBackPhoneMgr,
                        Id,
                        PhoneMgr}, this.AddPhoneControllerAddressRangeOperationCompleted, userState);
        }
        
        private void OnAddPhoneControllerAddressRangeOperationCompleted(object arg) {
            // When nothing is subscribed, a failed add goes unreported.
            if ((this.AddPhoneControllerAddressRangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation, so plain AsyncCompletedEventArgs with no results.
                this.AddPhoneControllerAddressRangeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The order of attributes has no effect. The operation carries the same header and wrapped
        /// literal layout as the others, and sends only PhoneControllerID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeletePhoneControllerAddressRanges", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void DeletePhoneControllerAddressRanges(int PhoneControllerID) {
            // A void call; Invoke still throws if the server returns a fault.
            object[] results = Invoke("DeletePhoneControllerAddressRanges", new object[] {
                        PhoneControllerID});
        }
        
        public System.IAsyncResult BeginDeletePhoneControllerAddressRanges(int PhoneControllerID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form. Its outcome becomes known only when
            // EndDeletePhoneControllerAddressRanges is called.
            return BeginInvoke("DeletePhoneControllerAddressRanges", new object[] {
                        PhoneControllerID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any fault from the remote call; the IAsyncResult must
        /// come from BeginDeletePhoneControllerAddressRanges.
        /// </summary>
        public void EndDeletePhoneControllerAddressRanges(System.IAsyncResult asyncResult) {
            EndInvoke(asyncResult);
        }
    }
}
