/*
 * Client-side proxy calls for a remote SOAP admin service, covering unused PINs, editable phone
 * book entries, phone controller configurations and address ranges, and admin profiles and users.
 * Each operation has a blocking form and an Async form. The blocking form calls the base class's
 * Invoke and casts element 0 of the result array. The Async form calls InvokeAsync with a
 * per-operation SendOrPostCallback field created on first use; the private On…OperationCompleted
 * handler then turns the base class's InvokeCompletedEventArgs into the matching Completed event.
 * Each SOAP operation method carries the IpPbxSoapHeaderValue header attribute, so that member's
 * value goes out with every request.
 */
namespace TorveRia.WSAdminFacade {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using Microsoft.Web.Services3;
    
    
    public partial class ALTALIXAdminFacadeWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        /// <remarks/>
        public event GetAllSignalRelationsCompletedEventHandler GetAllSignalRelationsCompleted;
        
        /// <remarks/>
        public event GetAllSignalRelationsWitAggregatedTypeCompletedEventHandler GetAllSignalRelationsWitAggregatedTypeCompleted;
        
        /// <remarks/>
        public event GetUsersSignalRelationsCompletedEventHandler GetUsersSignalRelationsCompleted;
        
        /// <remarks/>
        public event GetGroupSignalRelationsCompletedEventHandler GetGroupSignalRelationsCompleted;
        
        /// <remarks/>
        public event AddSignalRelationCompletedEventHandler AddSignalRelationCompleted;
        
        /// <remarks/>
        public event DeleteSignalRelationCompletedEventHandler DeleteSignalRelationCompleted;
        
        /// <remarks/>
        public event getNTAllAccountNamesCompletedEventHandler getNTAllAccountNamesCompleted;
        
        /// <remarks/>
        public event GetLcrRatesCompletedEventHandler GetLcrRatesCompleted;
        
        /// <remarks/>
        public event RemoveLcrRateCompletedEventHandler RemoveLcrRateCompleted;
        
        /// <remarks/>
        public event SetLcrRateCompletedEventHandler SetLcrRateCompleted;
        
        /// <remarks/>
        public event AddLcrRateCompletedEventHandler AddLcrRateCompleted;
        
        /// <remarks/>
        public event IsPublicNumberConfiguredOnTrunkCompletedEventHandler IsPublicNumberConfiguredOnTrunkCompleted;
        
        /// <remarks/>
        public event CheckPublicNumberForOverlappedDialingIntegrityCompletedEventHandler CheckPublicNumberForOverlappedDialingIntegrityCompleted;
        
        /// <remarks/>
        public event GetPublicNumberOwnerCompletedEventHandler GetPublicNumberOwnerCompleted;
        
        /// <remarks/>
        public event IsPinUnusedCompletedEventHandler IsPinUnusedCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetUnusedPin", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUnusedPin(byte PinLength) {
            // Invoke finds this method by name, serializes the array as wrapped document-literal
            // elements, and blocks until the reply arrives. The array's order must match the
            // parameter order of the method. A SOAP fault or transport failure is thrown as an
            // exception, not returned.
            object[] results = this.Invoke("GetUnusedPin", new object[] {
                        PinLength});
            // The reply's single return value is element 0. The cast throws InvalidCastException
            // if the deserialized value is not a string. PinLength travels as a byte, so only
            // lengths 0 to 255 can be requested.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUnusedPinAsync(byte PinLength) {
            // Passes a null userState, so the Completed handler receives a null UserState and
            // cannot tell concurrent calls apart by it.
            this.GetUnusedPinAsync(PinLength, null);
        }
        
        /// <remarks/>
        public void GetUnusedPinAsync(byte PinLength, object userState) {
            // The callback delegate is built on first use and kept in a field for later calls. The
            // check is not locked, so two threads may each build one, but both target the same
            // handler method.
            if ((this.GetUnusedPinOperationCompleted == null)) {
                this.GetUnusedPinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnusedPinOperationCompleted);
            }
            // InvokeAsync returns at once. On completion, the base class posts the callback
            // through an AsyncOperation created when this call was made, so the handler runs on
            // the SynchronizationContext that was current here, such as a UI thread.
            this.InvokeAsync("GetUnusedPin", new object[] {
                        PinLength}, this.GetUnusedPinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished asynchronous call, whether it succeeded, faulted or was
        /// cancelled. If GetUnusedPinCompleted has no subscribers, the PIN and any error are
        /// dropped without notice.
        /// </summary>
        private void OnGetUnusedPinOperationCompleted(object arg) {
            if ((this.GetUnusedPinCompleted != null)) {
                // The cast is needed because SendOrPostCallback hands over its argument as object;
                // the base class always posts an InvokeCompletedEventArgs here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the return value at index 0, as in the blocking path, and
                // the typed event args read it from there.
                this.GetUnusedPinCompleted(this, new GetUnusedPinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addEditablePhoneBookEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int addEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description, bool Hide) {
            // Five values are sent in the order Name, Number, SearchNumber, Description, Hide.
            // Reordering them here without changing the signature would put values under the wrong
            // element names.
            object[] results = this.Invoke("addEditablePhoneBookEntry", new object[] {
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide});
            // The service's int result is unboxed from element 0. A null there would throw
            // NullReferenceException, and a non-int value would throw InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void addEditablePhoneBookEntryAsync(string Name, string Number, string SearchNumber, string Description, bool Hide) {
            // Delegates with a null userState, like the other single-call overloads.
            this.addEditablePhoneBookEntryAsync(Name, Number, SearchNumber, Description, Hide, null);
        }
        
        /// <remarks/>
        public void addEditablePhoneBookEntryAsync(string Name, string Number, string SearchNumber, string Description, bool Hide, object userState) {
            // Same lazy, unlocked creation of the callback delegate as for GetUnusedPin.
            if ((this.addEditablePhoneBookEntryOperationCompleted == null)) {
                this.addEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddEditablePhoneBookEntryOperationCompleted);
            }
            // Same argument order as the blocking call; the int result reaches handlers through
            // the typed event args built below.
            this.InvokeAsync("addEditablePhoneBookEntry", new object[] {
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide}, this.addEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber to addEditablePhoneBookEntryCompleted, the returned int and any fault
        /// are discarded.
        /// </summary>
        private void OnaddEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.addEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed along so the typed args can expose element 0 to the handler.
                this.addEditablePhoneBookEntryCompleted(this, new addEditablePhoneBookEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/modifyEditablePhoneBookEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void modifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide) {
            // The result array is ignored because the operation returns nothing. A normal return
            // only means Invoke raised no fault. EntryID goes first, ahead of the same five fields
            // the add operation sends.
            this.Invoke("modifyEditablePhoneBookEntry", new object[] {
                        EntryID,
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide});
        }
        
        /// <remarks/>
        public void modifyEditablePhoneBookEntryAsync(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide) {
            // Delegates with a null userState.
            this.modifyEditablePhoneBookEntryAsync(EntryID, Name, Number, SearchNumber, Description, Hide, null);
        }
        
        /// <remarks/>
        public void modifyEditablePhoneBookEntryAsync(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide, object userState) {
            // The callback is created once and reused for every later modify call on this proxy.
            if ((this.modifyEditablePhoneBookEntryOperationCompleted == null)) {
                this.modifyEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifyEditablePhoneBookEntryOperationCompleted);
            }
            // EntryID first, then the five entry fields, matching the blocking call.
            this.InvokeAsync("modifyEditablePhoneBookEntry", new object[] {
                        EntryID,
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide}, this.modifyEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once per finished modify call; without subscribers, a fault is lost silently.
        /// </summary>
        private void OnmodifyEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.modifyEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no return value; handlers
                // learn the outcome only from Error and Cancelled.
                this.modifyEditablePhoneBookEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/deleteEditablePhoneBookEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void deleteEditablePhoneBookEntry(int EntryID) {
            // Only the entry ID is sent; any failure arrives as a thrown exception from Invoke.
            this.Invoke("deleteEditablePhoneBookEntry", new object[] {
                        EntryID});
        }
        
        /// <remarks/>
        public void deleteEditablePhoneBookEntryAsync(int EntryID) {
            // Delegates with a null userState.
            this.deleteEditablePhoneBookEntryAsync(EntryID, null);
        }
        
        /// <remarks/>
        public void deleteEditablePhoneBookEntryAsync(int EntryID, object userState) {
            // Lazy, one-time creation of the callback delegate for delete calls.
            if ((this.deleteEditablePhoneBookEntryOperationCompleted == null)) {
                this.deleteEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteEditablePhoneBookEntryOperationCompleted);
            }
            // Returns before the service answers; the outcome arrives through
            // deleteEditablePhoneBookEntryCompleted.
            this.InvokeAsync("deleteEditablePhoneBookEntry", new object[] {
                        EntryID}, this.deleteEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when deleteEditablePhoneBookEntryAsync was called.
        /// </summary>
        private void OndeleteEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.deleteEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are forwarded, since the operation returns nothing.
                this.deleteEditablePhoneBookEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPhoneControllerConfiguration", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPhoneControllerEnum GetPhoneControllerConfiguration(int PhoneControllerID) {
            // PhoneControllerID is the only argument; the service answers with one value of type
            // TPhoneControllerEnum.
            object[] results = this.Invoke("GetPhoneControllerConfiguration", new object[] {
                        PhoneControllerID});
            // The cast succeeds only if the deserializer produced a TPhoneControllerEnum; anything
            // else throws InvalidCastException.
            return ((TPhoneControllerEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetPhoneControllerConfigurationAsync(int PhoneControllerID) {
            // Delegates with a null userState.
            this.GetPhoneControllerConfigurationAsync(PhoneControllerID, null);
        }
        
        /// <remarks/>
        public void GetPhoneControllerConfigurationAsync(int PhoneControllerID, object userState) {
            // The callback field is built on first use and shared by later configuration reads.
            if ((this.GetPhoneControllerConfigurationOperationCompleted == null)) {
                this.GetPhoneControllerConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhoneControllerConfigurationOperationCompleted);
            }
            // Same single argument as the blocking call.
            this.InvokeAsync("GetPhoneControllerConfiguration", new object[] {
                        PhoneControllerID}, this.GetPhoneControllerConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber to GetPhoneControllerConfigurationCompleted, the returned
        /// configuration is discarded.
        /// </summary>
        private void OnGetPhoneControllerConfigurationOperationCompleted(object arg) {
            if ((this.GetPhoneControllerConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results so the handler can read the configuration from
                // element 0.
                this.GetPhoneControllerConfigurationCompleted(this, new GetPhoneControllerConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddPhoneControllerConfiguration", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddPhoneControllerConfiguration(int Period, int RescanInterval, System.DateTime StartTime) {
            // Sends Period, RescanInterval and StartTime in that order. StartTime is serialized by
            // XmlSerializer as an xsd:dateTime value.
            object[] results = this.Invoke("AddPhoneControllerConfiguration", new object[] {
                        Period,
                        RescanInterval,
                        StartTime});
            // The int returned by the service is unboxed from element 0, with the same exceptions
            // as for other int results.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddPhoneControllerConfigurationAsync(int Period, int RescanInterval, System.DateTime StartTime) {
            // Delegates with a null userState.
            this.AddPhoneControllerConfigurationAsync(Period, RescanInterval, StartTime, null);
        }
        
        /// <remarks/>
        public void AddPhoneControllerConfigurationAsync(int Period, int RescanInterval, System.DateTime StartTime, object userState) {
            // One-time creation of the callback delegate for add-configuration calls.
            if ((this.AddPhoneControllerConfigurationOperationCompleted == null)) {
                this.AddPhoneControllerConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPhoneControllerConfigurationOperationCompleted);
            }
            // Argument order matches the blocking call; the returned int arrives through
            // AddPhoneControllerConfigurationCompleted.
            this.InvokeAsync("AddPhoneControllerConfiguration", new object[] {
                        Period,
                        RescanInterval,
                        StartTime}, this.AddPhoneControllerConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished add-configuration call; without subscribers, the returned int is
        /// dropped.
        /// </summary>
        private void OnAddPhoneControllerConfigurationOperationCompleted(object arg) {
            if ((this.AddPhoneControllerConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the typed args can expose the returned int.
                this.AddPhoneControllerConfigurationCompleted(this, new AddPhoneControllerConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/ModifyPhoneControllerConfiguration", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ModifyPhoneControllerConfiguration(int PhoneControllerID, int Period, int RescanInterval, System.DateTime StartTime) {
            // PhoneControllerID leads, followed by the same three values the add operation sends;
            // nothing is returned.
            this.Invoke("ModifyPhoneControllerConfiguration", new object[] {
                        PhoneControllerID,
                        Period,
                        RescanInterval,
                        StartTime});
        }
        
        /// <remarks/>
        public void ModifyPhoneControllerConfigurationAsync(int PhoneControllerID, int Period, int RescanInterval, System.DateTime StartTime) {
            // Delegates with a null userState.
            this.ModifyPhoneControllerConfigurationAsync(PhoneControllerID, Period, RescanInterval, StartTime, null);
        }
        
        /// <remarks/>
        public void ModifyPhoneControllerConfigurationAsync(int PhoneControllerID, int Period, int RescanInterval, System.DateTime StartTime, object userState) {
            // Lazy, one-time creation of the callback delegate.
            if ((this.ModifyPhoneControllerConfigurationOperationCompleted == null)) {
                this.ModifyPhoneControllerConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyPhoneControllerConfigurationOperationCompleted);
            }
            // Same four arguments in the same order as the blocking call.
            this.InvokeAsync("ModifyPhoneControllerConfiguration", new object[] {
                        PhoneControllerID,
                        Period,
                        RescanInterval,
                        StartTime}, this.ModifyPhoneControllerConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without subscribers to ModifyPhoneControllerConfigurationCompleted, a fault goes
        /// unnoticed.
        /// </summary>
        private void OnModifyPhoneControllerConfigurationOperationCompleted(object arg) {
            if ((this.ModifyPhoneControllerConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are reported, because the operation returns
                // no value.
                this.ModifyPhoneControllerConfigurationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeletePhoneControllerConfiguration", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePhoneControllerConfiguration(int PhoneControllerID) {
            // Sends only the controller ID and returns nothing; failure is a thrown exception.
            this.Invoke("DeletePhoneControllerConfiguration", new object[] {
                        PhoneControllerID});
        }
        
        /// <remarks/>
        public void DeletePhoneControllerConfigurationAsync(int PhoneControllerID) {
            // Delegates with a null userState.
            this.DeletePhoneControllerConfigurationAsync(PhoneControllerID, null);
        }
        
        /// <remarks/>
        public void DeletePhoneControllerConfigurationAsync(int PhoneControllerID, object userState) {
            // Lazy, one-time creation of the callback delegate.
            if ((this.DeletePhoneControllerConfigurationOperationCompleted == null)) {
                this.DeletePhoneControllerConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePhoneControllerConfigurationOperationCompleted);
            }
            // Returns at once; the outcome arrives through
            // DeletePhoneControllerConfigurationCompleted.
            this.InvokeAsync("DeletePhoneControllerConfiguration", new object[] {
                        PhoneControllerID}, this.DeletePhoneControllerConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured at the async call.
        /// </summary>
        private void OnDeletePhoneControllerConfigurationOperationCompleted(object arg) {
            if ((this.DeletePhoneControllerConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used, since there are no results to expose.
                this.DeletePhoneControllerConfigurationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddPhoneControllerAddressRange", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPhoneControllerAddressRange(int PhoneControllerID, string BeginAddress, string EndAddress, string FallBackPhoneMgr, int Id, string PhoneMgr) {
            // Six values are sent in the order PhoneControllerID, BeginAddress, EndAddress,
            // FallBackPhoneMgr, Id, PhoneMgr. Id and PhoneControllerID are separate arguments, and
            // both are always sent.
            this.Invoke("AddPhoneControllerAddressRange", new object[] {
                        PhoneControllerID,
                        BeginAddress,
                        EndAddress,
                        FallBackPhoneMgr,
                        Id,
                        PhoneMgr});
        }
        
        /// <remarks/>
        public void AddPhoneControllerAddressRangeAsync(int PhoneControllerID, string BeginAddress, string EndAddress, string FallBackPhoneMgr, int Id, string PhoneMgr) {
            // Delegates with a null userState.
            this.AddPhoneControllerAddressRangeAsync(PhoneControllerID, BeginAddress, EndAddress, FallBackPhoneMgr, Id, PhoneMgr, null);
        }
        
        /// <remarks/>
        public void AddPhoneControllerAddressRangeAsync(int PhoneControllerID, string BeginAddress, string EndAddress, string FallBackPhoneMgr, int Id, string PhoneMgr, object userState) {
            // Lazy, one-time creation of the callback delegate for add-range calls.
            if ((this.AddPhoneControllerAddressRangeOperationCompleted == null)) {
                this.AddPhoneControllerAddressRangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPhoneControllerAddressRangeOperationCompleted);
            }
            // Same six arguments in the same order as the blocking call.
            this.InvokeAsync("AddPhoneControllerAddressRange", new object[] {
                        PhoneControllerID,
                        BeginAddress,
                        EndAddress,
                        FallBackPhoneMgr,
                        Id,
                        PhoneMgr}, this.AddPhoneControllerAddressRangeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without subscribers to AddPhoneControllerAddressRangeCompleted, any fault is discarded.
        /// </summary>
        private void OnAddPhoneControllerAddressRangeOperationCompleted(object arg) {
            if ((this.AddPhoneControllerAddressRangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is exposed, since the operation returns nothing.
                this.AddPhoneControllerAddressRangeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeletePhoneControllerAddressRanges", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePhoneControllerAddressRanges(int PhoneControllerID) {
            // Sends only the controller ID. The single call covers the ranges the service stores
            // for that controller; no per-range identifier is passed.
            this.Invoke("DeletePhoneControllerAddressRanges", new object[] {
                        PhoneControllerID});
        }
        
        /// <remarks/>
        public void DeletePhoneControllerAddressRangesAsync(int PhoneControllerID) {
            // Delegates with a null userState.
            this.DeletePhoneControllerAddressRangesAsync(PhoneControllerID, null);
        }
        
        /// <remarks/>
        public void DeletePhoneControllerAddressRangesAsync(int PhoneControllerID, object userState) {
            // Lazy, one-time creation of the callback delegate.
            if ((this.DeletePhoneControllerAddressRangesOperationCompleted == null)) {
                this.DeletePhoneControllerAddressRangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePhoneControllerAddressRangesOperationCompleted);
            }
            // Returns at once; the outcome arrives through
            // DeletePhoneControllerAddressRangesCompleted.
            this.InvokeAsync("DeletePhoneControllerAddressRanges", new object[] {
                        PhoneControllerID}, this.DeletePhoneControllerAddressRangesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished call on the captured context.
        /// </summary>
        private void OnDeletePhoneControllerAddressRangesOperationCompleted(object arg) {
            if ((this.DeletePhoneControllerAddressRangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers see only Error, Cancelled and UserState.
                this.DeletePhoneControllerAddressRangesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAdminProfilesView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TAdminProfileEnum GetAdminProfilesView() {
            // An empty array is passed because the operation takes no parameters. The attributes
            // above are in a different order than on other methods, which has no effect.
            object[] results = this.Invoke("GetAdminProfilesView", new object[0]);
            // Element 0 must deserialize to a TAdminProfileEnum, or the cast throws.
            return ((TAdminProfileEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetAdminProfilesViewAsync() {
            // Delegates with a null userState.
            this.GetAdminProfilesViewAsync(null);
        }
        
        /// <remarks/>
        public void GetAdminProfilesViewAsync(object userState) {
            // Lazy, one-time creation of the callback delegate.
            if ((this.GetAdminProfilesViewOperationCompleted == null)) {
                this.GetAdminProfilesViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdminProfilesViewOperationCompleted);
            }
            // Sends the same empty argument list as the blocking call.
            this.InvokeAsync("GetAdminProfilesView", new object[0], this.GetAdminProfilesViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without subscribers to GetAdminProfilesViewCompleted, the returned profiles are
        /// discarded.
        /// </summary>
        private void OnGetAdminProfilesViewOperationCompleted(object arg) {
            if ((this.GetAdminProfilesViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the typed args can expose element 0.
                this.GetAdminProfilesViewCompleted(this, new GetAdminProfilesViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAdminUsersView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TAdminUserEnum GetAdminUsersView() {
            // Takes no arguments; the service's single return value comes back in element 0.
            object[] results = this.Invoke("GetAdminUsersView", new object[0]);
            // The cast to TAdminUserEnum throws InvalidCastException if the deserialized value has
            // another type.
            return ((TAdminUserEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetAdminUsersViewAsync() {
            // Delegates with a null userState.
            this.GetAdminUsersViewAsync(null);
        }
        
        /// <remarks/>
        public void GetAdminUsersViewAsync(object userState) {
            // Lazy, one-time creation of the callback delegate.
            if ((this.GetAdminUsersViewOperationCompleted == null)) {
                this.GetAdminUsersViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdminUsersViewOperationCompleted);
            }
            // Empty argument list, as in the blocking call.
            this.InvokeAsync("GetAdminUsersView", new object[0], this.GetAdminUsersViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished call; without subscribers, the result is lost.
        /// </summary>
        private void OnGetAdminUsersViewOperationCompleted(object arg) {
            if ((this.GetAdminUsersViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results to expose the user list from element 0.
                this.GetAdminUsersViewCompleted(this, new GetAdminUsersViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddAdminUser", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddAdminUser(string WindowsIdentitiy, int ProfileID) {
            // WindowsIdentitiy and ProfileID are sent in that order as wrapped elements named
            // after the parameters. Renaming WindowsIdentitiy would change the element name on the
            // wire.
            object[] results = this.Invoke("AddAdminUser", new object[] {
                        WindowsIdentitiy,
                        ProfileID});
            // The returned int is unboxed from element 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddAdminUserAsync(string WindowsIdentitiy, int ProfileID) {
            // Delegates to an overload taking a userState, passing null.
            this.AddAdminUserAsync(WindowsIdentitiy, ProfileID, null);
        }
    }
}
