/*
 * A SOAP client proxy for a phone-system server, covering trunk number checks, user login times
 * and auto-login phones, user account and number listings, least-cost-routing rate entries,
 * database schema queries, feature lists and user lookups. Each remote operation comes in three
 * parts. A blocking method sends the call through Invoke and casts the returned object array back
 * into typed values. An Async pair starts the same call through InvokeAsync without waiting. A
 * private completion handler turns the library's result into a typed Completed event. The
 * per-operation callback fields and Completed events are shared between the Async starter and its
 * handler.
 */
namespace TorveRia.WSIppbxServerFacade {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    [System.Web.Services.WebServiceBindingAttribute(Name="WellaTiaSoap", Namespace="http://www.pbxserver.example")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public partial class WellaTiaWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Every operation here carries this header attribute, so the SOAP header is read from the
        /// proxy member named IpPbxSoapHeaderValue and sent with each request; whatever that member
        /// holds at call time goes out with the call. The document/literal/wrapped style means the
        /// parameters travel as child elements of one element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/IsPublicNumberConfiguredOnTrunk", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsPublicNumberConfiguredOnTrunk(string PublicNumber, out bool Ambiguous) {
            // Invoke blocks until the response arrives and maps the parameter array to request
            // elements by position, so the order here has to match the order of the method's
            // parameters. A SOAP fault or transport error comes back as an exception, and in that
            // case neither the out value nor the return value is set.
            object[] results = this.Invoke("IsPublicNumberConfiguredOnTrunk", new object[] {
                        PublicNumber}
                        );
            // Invoke returns the method's return value at index 0 and the out parameters after it,
            // in declaration order. Here Ambiguous is index 1, so a reply with true and false
            // gives true with Ambiguous false. The cast unboxes a bool, so an element of any other
            // type throws instead of converting.
            Ambiguous = ((bool)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state. Two of these calls running at once on one proxy then
        /// cannot be told apart in the Completed event, so callers who overlap calls should use the
        /// overload that takes a state object.
        /// </summary>
        public void IsPublicNumberConfiguredOnTrunkAsync(string PublicNumber) {
            this.IsPublicNumberConfiguredOnTrunkAsync(PublicNumber, null);
        }
        
        public void IsPublicNumberConfiguredOnTrunkAsync(string PublicNumber, object userState) {
            // The callback delegate is created on the first asynchronous call only and reused
            // afterwards, so repeated calls allocate no new delegate. The field is shared with
            // OnIsPublicNumberConfiguredOnTrunkOperationCompleted, which it points to.
            if ((this.IsPublicNumberConfiguredOnTrunkOperationCompleted == null)) {
                this.IsPublicNumberConfiguredOnTrunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsPublicNumberConfiguredOnTrunkOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the library calls the callback
            // with an InvokeCompletedEventArgs carrying Results in the same order as the
            // synchronous call, any Error, the Cancelled flag and the userState passed here.
            this.InvokeAsync("IsPublicNumberConfiguredOnTrunk", new object[] {
                        PublicNumber}, this.IsPublicNumberConfiguredOnTrunkOperationCompleted, userState);
        }
        
        private void OnIsPublicNumberConfiguredOnTrunkOperationCompleted(object arg) {
            // The event is raised only when a handler is attached; with none, the result,
            // including any error, is dropped without notice.
            if ((this.IsPublicNumberConfiguredOnTrunkCompleted != null)) {
                // The library always hands an InvokeCompletedEventArgs to callbacks started
                // through InvokeAsync, so this cast matches what InvokeAsync posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on unconverted, together with Error and
                // Cancelled. The typed event-argument class is what picks the return value and the
                // Ambiguous flag out of it.
                this.IsPublicNumberConfiguredOnTrunkCompleted(this, new IsPublicNumberConfiguredOnTrunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/SetUserLoginTimeUTC", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetUserLoginTimeUTC(int UserID, System.DateTime LoginTimeUTC) {
            // UserID and LoginTimeUTC are sent in this order. The DateTime is serialized as given,
            // and no conversion to UTC happens here, so the caller has to supply a value that is
            // already in UTC.
            object[] results = this.Invoke("SetUserLoginTimeUTC", new object[] {
                        UserID,
                        LoginTimeUTC});
            // The server's bool is returned unchanged; what true or false means is decided on the
            // server side, not checked here.
            return ((bool)(results[0]));
        }

        public void SetUserLoginTimeUTCAsync(int UserID, System.DateTime LoginTimeUTC) {
            this.SetUserLoginTimeUTCAsync(UserID, LoginTimeUTC, null);
        }
        
        /// <summary>
        /// Follows the same pattern as the other Async starters: it creates the SetUserLoginTimeUTC
        /// callback once, then posts the two arguments with the caller's state.
        /// </summary>
        public void SetUserLoginTimeUTCAsync(int UserID, System.DateTime LoginTimeUTC, object userState) {
            if ((this.SetUserLoginTimeUTCOperationCompleted == null)) {
                this.SetUserLoginTimeUTCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserLoginTimeUTCOperationCompleted);
            }
            this.InvokeAsync("SetUserLoginTimeUTC", new object[] {
                        UserID,
                        LoginTimeUTC}, this.SetUserLoginTimeUTCOperationCompleted, userState);
        }
        
        private void OnSetUserLoginTimeUTCOperationCompleted(object arg) {
            // Without a subscriber to SetUserLoginTimeUTCCompleted, the outcome of the
            // asynchronous update cannot be seen at all.
            if ((this.SetUserLoginTimeUTCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserLoginTimeUTCCompleted(this, new SetUserLoginTimeUTCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetUserLoginTimeUTC", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetUserLoginTimeUTC(int UserID) {
            // Takes only the user id; the login time comes back as the single result element.
            object[] results = this.Invoke("GetUserLoginTimeUTC", new object[] {
                        UserID});
            // DateTime is a value type, so this unboxing requires a DateTime at index 0; it cannot
            // yield null for a user with no recorded login.
            return ((System.DateTime)(results[0]));
        }
        
        public void GetUserLoginTimeUTCAsync(int UserID) {
            this.GetUserLoginTimeUTCAsync(UserID, null);
        }
        
        public void GetUserLoginTimeUTCAsync(int UserID, object userState) {
            // The GetUserLoginTimeUTC callback field is filled on first use and reused for every
            // later asynchronous call on this proxy instance.
            if ((this.GetUserLoginTimeUTCOperationCompleted == null)) {
                this.GetUserLoginTimeUTCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserLoginTimeUTCOperationCompleted);
            }
            this.InvokeAsync("GetUserLoginTimeUTC", new object[] {
                        UserID}, this.GetUserLoginTimeUTCOperationCompleted, userState);
        }
        
        private void OnGetUserLoginTimeUTCOperationCompleted(object arg) {
            if ((this.GetUserLoginTimeUTCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments receive the raw Results array; the DateTime is extracted
                // from index 0 by that class, not here.
                this.GetUserLoginTimeUTCCompleted(this, new GetUserLoginTimeUTCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/getAllUserNTAccounts", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserNTAccountEnum getAllUserNTAccounts() {
            // Operations without inputs pass an empty array rather than null, so the wrapped
            // request element is still written, just with no children.
            object[] results = this.Invoke("getAllUserNTAccounts", new object[0]);
            // The single result is cast to TUserNTAccountEnum, the type the serializer built from
            // the response element.
            return ((TUserNTAccountEnum)(results[0]));
        }
        
        public void getAllUserNTAccountsAsync() {
            this.getAllUserNTAccountsAsync(null);
        }
        
        public void getAllUserNTAccountsAsync(object userState) {
            // Same lazy callback setup as the other operations, keyed to this operation's own
            // field, so calls to different operations never share a callback.
            if ((this.getAllUserNTAccountsOperationCompleted == null)) {
                this.getAllUserNTAccountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserNTAccountsOperationCompleted);
            }
            this.InvokeAsync("getAllUserNTAccounts", new object[0], this.getAllUserNTAccountsOperationCompleted, userState);
        }
        
        private void OngetAllUserNTAccountsOperationCompleted(object arg) {
            // Only the getAllUserNTAccountsCompleted event receives this result; the other
            // operations' events are not raised.
            if ((this.getAllUserNTAccountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserNTAccountsCompleted(this, new getAllUserNTAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetLcrRates", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TLcrRateEnum GetLcrRates() {
            // Takes no arguments and returns the full collection as one TLcrRateEnum object at
            // index 0.
            object[] results = this.Invoke("GetLcrRates", new object[0]);
            return ((TLcrRateEnum)(results[0]));
        }
        
        public void GetLcrRatesAsync() {
            this.GetLcrRatesAsync(null);
        }
        
        public void GetLcrRatesAsync(object userState) {
            // The first asynchronous GetLcrRates call creates the callback; concurrent first calls
            // may each assign one, which is harmless because they point to the same handler.
            if ((this.GetLcrRatesOperationCompleted == null)) {
                this.GetLcrRatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLcrRatesOperationCompleted);
            }
            this.InvokeAsync("GetLcrRates", new object[0], this.GetLcrRatesOperationCompleted, userState);
        }
        
        private void OnGetLcrRatesOperationCompleted(object arg) {
            if ((this.GetLcrRatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers to GetLcrRatesCompleted get the collection through the typed event
                // arguments, along with any error or cancellation.
                this.GetLcrRatesCompleted(this, new GetLcrRatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/RemoveLcrRate", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RemoveLcrRate(int RateID) {
            // The rate to remove is identified only by its integer id; nothing is checked on the
            // client side before the request is sent.
            object[] results = this.Invoke("RemoveLcrRate", new object[] {
                        RateID});
            // The bool outcome of the removal comes back at index 0.
            return ((bool)(results[0]));
        }
        
        public void RemoveLcrRateAsync(int RateID) {
            this.RemoveLcrRateAsync(RateID, null);
        }
        
        public void RemoveLcrRateAsync(int RateID, object userState) {
            // Callback setup for RemoveLcrRate, done once per proxy instance.
            if ((this.RemoveLcrRateOperationCompleted == null)) {
                this.RemoveLcrRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveLcrRateOperationCompleted);
            }
            this.InvokeAsync("RemoveLcrRate", new object[] {
                        RateID}, this.RemoveLcrRateOperationCompleted, userState);
        }
        
        private void OnRemoveLcrRateOperationCompleted(object arg) {
            if ((this.RemoveLcrRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The removal result reaches callers only through RemoveLcrRateCompleted.
                this.RemoveLcrRateCompleted(this, new RemoveLcrRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/SetLcrRate", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetLcrRate(int RateID, bool enabled) {
            // RateID and the enabled flag are sent in this positional order, which matches the
            // parameter list.
            object[] results = this.Invoke("SetLcrRate", new object[] {
                        RateID,
                        enabled});
            // Returns the server's bool for the change, as sent in the response.
            return ((bool)(results[0]));
        }
        
        public void SetLcrRateAsync(int RateID, bool enabled) {
            this.SetLcrRateAsync(RateID, enabled, null);
        }
        
        public void SetLcrRateAsync(int RateID, bool enabled, object userState) {
            // Lazy callback creation for SetLcrRate, with the same pattern and reuse as elsewhere.
            if ((this.SetLcrRateOperationCompleted == null)) {
                this.SetLcrRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLcrRateOperationCompleted);
            }
            this.InvokeAsync("SetLcrRate", new object[] {
                        RateID,
                        enabled}, this.SetLcrRateOperationCompleted, userState);
        }
        
        private void OnSetLcrRateOperationCompleted(object arg) {
            if ((this.SetLcrRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments pass the bool result on, along with Error and Cancelled.
                this.SetLcrRateCompleted(this, new SetLcrRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/AddLcrRate", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddLcrRate(int RateID, bool enabled) {
            // The operation returns nothing, so the result array from Invoke is discarded. A
            // failure is seen only as an exception thrown by Invoke.
            this.Invoke("AddLcrRate", new object[] {
                        RateID,
                        enabled});
        }
        
        public void AddLcrRateAsync(int RateID, bool enabled) {
            this.AddLcrRateAsync(RateID, enabled, null);
        }
        
        public void AddLcrRateAsync(int RateID, bool enabled, object userState) {
            // Even without a return value, the call still gets a callback so that completion,
            // errors and cancellation can be reported.
            if ((this.AddLcrRateOperationCompleted == null)) {
                this.AddLcrRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddLcrRateOperationCompleted);
            }
            this.InvokeAsync("AddLcrRate", new object[] {
                        RateID,
                        enabled}, this.AddLcrRateOperationCompleted, userState);
        }
        
        private void OnAddLcrRateOperationCompleted(object arg) {
            if ((this.AddLcrRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the other handlers, this one builds a plain AsyncCompletedEventArgs
                // without Results, because the operation has no return value to expose; only
                // Error, Cancelled and UserState are passed on.
                this.AddLcrRateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/SetUserAutoLoginPhone", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetUserAutoLoginPhone(int UserID, string AutoLoginPhone) {
            // A user id and a string are sent. A null string is handed to the serializer as it is,
            // and no check happens here.
            object[] results = this.Invoke("SetUserAutoLoginPhone", new object[] {
                        UserID,
                        AutoLoginPhone});
            // The bool result at index 0 is returned to the caller.
            return ((bool)(results[0]));
        }
        
        public void SetUserAutoLoginPhoneAsync(int UserID, string AutoLoginPhone) {
            this.SetUserAutoLoginPhoneAsync(UserID, AutoLoginPhone, null);
        }
        
        public void SetUserAutoLoginPhoneAsync(int UserID, string AutoLoginPhone, object userState) {
            // Callback setup for SetUserAutoLoginPhone, with one delegate per proxy instance.
            if ((this.SetUserAutoLoginPhoneOperationCompleted == null)) {
                this.SetUserAutoLoginPhoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserAutoLoginPhoneOperationCompleted);
            }
            this.InvokeAsync("SetUserAutoLoginPhone", new object[] {
                        UserID,
                        AutoLoginPhone}, this.SetUserAutoLoginPhoneOperationCompleted, userState);
        }
        
        private void OnSetUserAutoLoginPhoneOperationCompleted(object arg) {
            if ((this.SetUserAutoLoginPhoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The outcome is delivered only through SetUserAutoLoginPhoneCompleted.
                this.SetUserAutoLoginPhoneCompleted(this, new SetUserAutoLoginPhoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return-value attribute makes the serializer read the result from an element named
        /// SchemaVer instead of the default name, so the response must use that element name for
        /// the return value to be filled.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetSchemaVersion", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SchemaVer")]
        public string GetSchemaVersion(out string SchemaDate, out int OldVersions) {
            // The result array holds three values: SchemaVer at index 0, then SchemaDate and
            // OldVersions in the order of the out parameters.
            object[] results = this.Invoke("GetSchemaVersion", new object[0]);
            // SchemaDate arrives as a string and is not parsed here, unlike
            // GetCurrentDBSchemaDate, which returns a DateTime.
            SchemaDate = ((string)(results[1]));
            // OldVersions is unboxed as an int, so a missing element would throw rather than give
            // zero.
            OldVersions = ((int)(results[2]));
            return ((string)(results[0]));
        }
        
        public void GetSchemaVersionAsync() {
            this.GetSchemaVersionAsync(null);
        }
        
        public void GetSchemaVersionAsync(object userState) {
            // The GetSchemaVersion callback is created on first use.
            if ((this.GetSchemaVersionOperationCompleted == null)) {
                this.GetSchemaVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaVersionOperationCompleted);
            }
            this.InvokeAsync("GetSchemaVersion", new object[0], this.GetSchemaVersionOperationCompleted, userState);
        }
        
        private void OnGetSchemaVersionOperationCompleted(object arg) {
            if ((this.GetSchemaVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All three values travel in Results to the typed event arguments, which split
                // them out.
                this.GetSchemaVersionCompleted(this, new GetSchemaVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetCurrentDBSchema", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCurrentDBSchema() {
            // The single int at index 0 is returned as it is, and its meaning is decided by the
            // server.
            object[] results = this.Invoke("GetCurrentDBSchema", new object[0]);
            return ((int)(results[0]));
        }
        
        public void GetCurrentDBSchemaAsync() {
            this.GetCurrentDBSchemaAsync(null);
        }
        
        public void GetCurrentDBSchemaAsync(object userState) {
            // Lazy callback setup for GetCurrentDBSchema.
            if ((this.GetCurrentDBSchemaOperationCompleted == null)) {
                this.GetCurrentDBSchemaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentDBSchemaOperationCompleted);
            }
            this.InvokeAsync("GetCurrentDBSchema", new object[0], this.GetCurrentDBSchemaOperationCompleted, userState);
        }
        
        private void OnGetCurrentDBSchemaOperationCompleted(object arg) {
            if ((this.GetCurrentDBSchemaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Callers see the int through GetCurrentDBSchemaCompleted only.
                this.GetCurrentDBSchemaCompleted(this, new GetCurrentDBSchemaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetCurrentDBSchemaDate", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetCurrentDBSchemaDate() {
            // Returns the date as a DateTime, unlike the string SchemaDate from GetSchemaVersion.
            object[] results = this.Invoke("GetCurrentDBSchemaDate", new object[0]);
            return ((System.DateTime)(results[0]));
        }
        
        public void GetCurrentDBSchemaDateAsync() {
            this.GetCurrentDBSchemaDateAsync(null);
        }
        
        public void GetCurrentDBSchemaDateAsync(object userState) {
            // Callback setup for GetCurrentDBSchemaDate, shared by all of its later asynchronous
            // calls.
            if ((this.GetCurrentDBSchemaDateOperationCompleted == null)) {
                this.GetCurrentDBSchemaDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentDBSchemaDateOperationCompleted);
            }
            this.InvokeAsync("GetCurrentDBSchemaDate", new object[0], this.GetCurrentDBSchemaDateOperationCompleted, userState);
        }
        
        private void OnGetCurrentDBSchemaDateOperationCompleted(object arg) {
            if ((this.GetCurrentDBSchemaDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DateTime result is carried in Results to the typed event arguments.
                this.GetCurrentDBSchemaDateCompleted(this, new GetCurrentDBSchemaDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetDatabaseEngine", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetDatabaseEngine() {
            // The int is returned without mapping it to any named value in this proxy.
            object[] results = this.Invoke("GetDatabaseEngine", new object[0]);
            return ((int)(results[0]));
        }
        
        public void GetDatabaseEngineAsync() {
            this.GetDatabaseEngineAsync(null);
        }
        
        public void GetDatabaseEngineAsync(object userState) {
            // Lazy callback creation for GetDatabaseEngine.
            if ((this.GetDatabaseEngineOperationCompleted == null)) {
                this.GetDatabaseEngineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDatabaseEngineOperationCompleted);
            }
            this.InvokeAsync("GetDatabaseEngine", new object[0], this.GetDatabaseEngineOperationCompleted, userState);
        }
        
        private void OnGetDatabaseEngineOperationCompleted(object arg) {
            if ((this.GetDatabaseEngineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw int reaches subscribers inside the typed event arguments.
                this.GetDatabaseEngineCompleted(this, new GetDatabaseEngineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/getNumberMappings", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TNumberMappingEnum getNumberMappings(int UserID) {
            // The user id is the only input, and the mappings come back as one TNumberMappingEnum
            // object.
            object[] results = this.Invoke("getNumberMappings", new object[] {
                        UserID});
            return ((TNumberMappingEnum)(results[0]));
        }
        
        public void getNumberMappingsAsync(int UserID) {
            this.getNumberMappingsAsync(UserID, null);
        }
        
        public void getNumberMappingsAsync(int UserID, object userState) {
            // Callback setup for getNumberMappings, created once.
            if ((this.getNumberMappingsOperationCompleted == null)) {
                this.getNumberMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNumberMappingsOperationCompleted);
            }
            this.InvokeAsync("getNumberMappings", new object[] {
                        UserID}, this.getNumberMappingsOperationCompleted, userState);
        }
        
        private void OngetNumberMappingsOperationCompleted(object arg) {
            if ((this.getNumberMappingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers to getNumberMappingsCompleted receive the mapping collection.
                this.getNumberMappingsCompleted(this, new getNumberMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return value is read from an element named userFound, so it reports a user match,
        /// while groupFound reports a group match separately.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetPublicNumberOwner", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("userFound")]
        public bool GetPublicNumberOwner(string PublicNumber, out bool groupFound, out int FoundEntryID, out string FoundName) {
            // Only PublicNumber is sent; the four values that come back are the return value
            // followed by the three out parameters.
            object[] results = this.Invoke("GetPublicNumberOwner", new object[] {
                        PublicNumber});
            // The out values follow the return value in declaration order: groupFound at index 1,
            // FoundEntryID at 2 and FoundName at 3. A reply of false, true, 7 and a name therefore
            // means no user match and a group match with entry id 7.
            groupFound = ((bool)(results[1]));
            FoundEntryID = ((int)(results[2]));
            FoundName = ((string)(results[3]));
            // The userFound flag is returned last, after all out parameters are assigned, because
            // out parameters must be set before the method returns.
            return ((bool)(results[0]));
        }
        
        public void GetPublicNumberOwnerAsync(string PublicNumber) {
            this.GetPublicNumberOwnerAsync(PublicNumber, null);
        }
        
        public void GetPublicNumberOwnerAsync(string PublicNumber, object userState) {
            // Callback setup for GetPublicNumberOwner.
            if ((this.GetPublicNumberOwnerOperationCompleted == null)) {
                this.GetPublicNumberOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublicNumberOwnerOperationCompleted);
            }
            this.InvokeAsync("GetPublicNumberOwner", new object[] {
                        PublicNumber}, this.GetPublicNumberOwnerOperationCompleted, userState);
        }
        
        private void OnGetPublicNumberOwnerOperationCompleted(object arg) {
            if ((this.GetPublicNumberOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values stay in Results, and the typed arguments expose them to
                // subscribers.
                this.GetPublicNumberOwnerCompleted(this, new GetPublicNumberOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/FillFeatureList", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FillFeatureList(int UserID, ref TFeature[] Features) {
            // The Features array is sent to the server as input, because it is a ref parameter.
            object[] results = this.Invoke("FillFeatureList", new object[] {
                        UserID,
                        Features});
            // The caller's variable is replaced with the array deserialized from index 1, so the
            // old array instance is not updated in place, and other references to it do not see
            // the changes.
            Features = ((TFeature[])(results[1]));
            // The string at index 0 is returned separately from the updated feature list.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form takes Features by value, so the caller's variable is never
        /// replaced; the updated array is only in the Completed event's results.
        /// </summary>
        public void FillFeatureListAsync(int UserID, TFeature[] Features) {
            this.FillFeatureListAsync(UserID, Features, null);
        }
        
        public void FillFeatureListAsync(int UserID, TFeature[] Features, object userState) {
            // Callback setup for FillFeatureList.
            if ((this.FillFeatureListOperationCompleted == null)) {
                this.FillFeatureListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFillFeatureListOperationCompleted);
            }
            this.InvokeAsync("FillFeatureList", new object[] {
                        UserID,
                        Features}, this.FillFeatureListOperationCompleted, userState);
        }
        
        private void OnFillFeatureListOperationCompleted(object arg) {
            if ((this.FillFeatureListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Both the string result and the returned feature array are carried in Results for
                // the typed event arguments.
                this.FillFeatureListCompleted(this, new FillFeatureListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetUserView", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry[] GetUserView(int QueryType, object value, bool CheckPermission) {
            // value is typed as object, so the serializer writes its runtime type into the
            // request; the XmlInclude of TEnum on the class lets such a value be serialized when
            // it is a TEnum instance. QueryType, value and CheckPermission are sent in this order.
            object[] results = this.Invoke("GetUserView", new object[] {
                        QueryType,
                        value,
                        CheckPermission});
            // The result at index 0 is cast to a TUserEntry array, and an empty response gives
            // whatever array or null the serializer produced.
            return ((TUserEntry[])(results[0]));
        }
        
        public void GetUserViewAsync(int QueryType, object value, bool CheckPermission) {
            this.GetUserViewAsync(QueryType, value, CheckPermission, null);
        }
        
        public void GetUserViewAsync(int QueryType, object value, bool CheckPermission, object userState) {
            // Lazy callback creation for GetUserView.
            if ((this.GetUserViewOperationCompleted == null)) {
                this.GetUserViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserViewOperationCompleted);
            }
            this.InvokeAsync("GetUserView", new object[] {
                        QueryType,
                        value,
                        CheckPermission}, this.GetUserViewOperationCompleted, userState);
        }
        
        private void OnGetUserViewOperationCompleted(object arg) {
            if ((this.GetUserViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array of user entries reaches subscribers through GetUserViewCompleted.
                this.GetUserViewCompleted(this, new GetUserViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxserver.example/GetUserByVanitiyNumberAndExistingFile", RequestNamespace="http://www.pbxserver.example", ResponseNamespace="http://www.pbxserver.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] GetUserByVanitiyNumberAndExistingFile(string VanityNumber, string FileName, string FileCategory, bool bIncludeHiddenFiles, bool bIncludePrivateFiles) {
            // The five arguments are sent positionally, and the operation name keeps its spelling
            // exactly, because the action URI and request element must match the server's
            // operation name character for character.
            object[] results = this.Invoke("GetUserByVanitiyNumberAndExistingFile", new object[] {
                        VanityNumber,
                        FileName,
                        FileCategory,
                        bIncludeHiddenFiles,
                        bIncludePrivateFiles});
            // The server's answer is a plain int array taken from index 0.
            return ((int[])(results[0]));
        }

        public void GetUserByVanitiyNumberAndExistingFileAsync(string VanityNumber, string FileName, string FileCategory, bool bIncludeHiddenFiles, bool bIncludePrivateFiles) {
            // Passes null as the user state, so overlapping calls made through this overload
            // cannot be told apart when they complete.
            this.GetUserByVanitiyNumberAndExistingFileAsync(VanityNumber, FileName, FileCategory, bIncludeHiddenFiles, bIncludePrivateFiles, null);
        }
    }
}
