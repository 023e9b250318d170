/*
 * Exposes the service's maintenance operations as client calls, each in a blocking form and an
 * event-based asynchronous form. The blocking form passes its parameters, in declaration order, to
 * the inherited Invoke and casts the returned array: element 0 is the return value and the later
 * elements fill the out and ref parameters in their order. Each asynchronous form creates one
 * SendOrPostCallback per operation on first use, caches it in a field and hands it to InvokeAsync.
 * InvokeAsync later calls the matching private handler, which raises the public completed event
 * only when it has subscribers, wrapping results, error, cancellation flag and user state.
 */
using System.Web.Services;
using Microsoft.Web.Services3;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.ComponentModel;

namespace TorveRia.WSAdminFacade
{
    [System.Web.Services.WebServiceBindingAttribute(Name = "ALTALIXAdminFacadeSoap", Namespace = "http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public partial class ALTALIXAdminFacadeWse : Microsoft.Web.Services3.WebServicesClientProtocol
    {
        /// <summary>
        /// Document/literal wrapped binding: request and response are each one wrapper element
        /// named after the operation. The value of the member named in the second attribute is sent
        /// as a SOAP header on every call of this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SendTestEMail", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int SendTestEMail(string MailServer, string TestMailSenderAndRecipient, string Username, string Password, int iServerSmtpPort, bool bUseSecureConnection)
        {
            // The array is serialized by position, so its order must match the service's parameter
            // order. A SOAP fault comes back from Invoke as an exception, and then no result is
            // read.
            object[] results = this.Invoke("SendTestEMail", new object[] {
                        MailServer,
                        TestMailSenderAndRecipient,
                        Username,
                        Password,
                        iServerSmtpPort,
                        bUseSecureConnection});
            // Only element 0 is read because this operation has no out or ref parameters.
            return ((int)(results[0]));
        }
        
        public void SendTestEMailAsync(string MailServer, string TestMailSenderAndRecipient, string Username, string Password, int iServerSmtpPort, bool bUseSecureConnection)
        {
            // A null user state means that completion events from overlapping calls cannot be told
            // apart by UserState.
            this.SendTestEMailAsync(MailServer, TestMailSenderAndRecipient, Username, Password, iServerSmtpPort, bUseSecureConnection, null);
        }
        
        public void SendTestEMailAsync(string MailServer, string TestMailSenderAndRecipient, string Username, string Password, int iServerSmtpPort, bool bUseSecureConnection, object userState)
        {
            // The delegate is created once per proxy instance and kept in its field, so repeated
            // calls do not allocate new callbacks.
            if ((this.SendTestEMailOperationCompleted == null))
            {
                this.SendTestEMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendTestEMailOperationCompleted);
            }
            // Returns at once. The int result and any failure reach the caller only through the
            // completed event raised by the handler below.
            this.InvokeAsync("SendTestEMail", new object[] {
                        MailServer,
                        TestMailSenderAndRecipient,
                        Username,
                        Password,
                        iServerSmtpPort,
                        bUseSecureConnection}, this.SendTestEMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync calls this when the exchange ends, and arg is the InvokeCompletedEventArgs
        /// it produced, which is why the direct cast holds.
        /// </summary>
        private void OnSendTestEMailOperationCompleted(object arg)
        {
            // Without subscribers the reply, and any error in it, is discarded.
            if ((this.SendTestEMailCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is handed on so the typed event arguments can expose it;
                // error, cancellation and user state pass through unchanged.
                this.SendTestEMailCompleted(this, new SendTestEMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding and header as the other operations; only the action and
        /// operation name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetHoldMusicVolume", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetHoldMusicVolume(out int iVolume)
        {
            // The out parameter is not part of the request, so nothing is sent and iVolume comes
            // only from the reply.
            object[] results = this.Invoke("GetHoldMusicVolume", new object[0]);
            // Element 1 holds the out value that follows the int return value in element 0.
            iVolume = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void GetHoldMusicVolumeAsync()
        {
            // Delegates with a null user state.
            this.GetHoldMusicVolumeAsync(null);
        }
        
        public void GetHoldMusicVolumeAsync(object userState)
        {
            // Lazy creation of the shared callback, the same as in every other asynchronous method
            // here.
            if ((this.GetHoldMusicVolumeOperationCompleted == null))
            {
                this.GetHoldMusicVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHoldMusicVolumeOperationCompleted);
            }
            // An empty argument array mirrors the blocking form; the volume arrives in the
            // completed event's results.
            this.InvokeAsync("GetHoldMusicVolume", new object[0], this.GetHoldMusicVolumeOperationCompleted, userState);
        }
        
        private void OnGetHoldMusicVolumeOperationCompleted(object arg)
        {
            if ((this.GetHoldMusicVolumeCompleted != null))
            {
                // Direct cast of the completion data InvokeAsync always supplies to this handler.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHoldMusicVolumeCompleted(this, new GetHoldMusicVolumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CheckCDRFilePath", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int CheckCDRFilePath(string sPath)
        {
            // The path string is sent exactly as given; any check happens on the service side, and
            // its verdict is the int in element 0.
            object[] results = this.Invoke("CheckCDRFilePath", new object[] {
                        sPath});
            return ((int)(results[0]));
        }
        
        public void CheckCDRFilePathAsync(string sPath)
        {
            // Same call with no user state attached.
            this.CheckCDRFilePathAsync(sPath, null);
        }
        
        public void CheckCDRFilePathAsync(string sPath, object userState)
        {
            if ((this.CheckCDRFilePathOperationCompleted == null))
            {
                this.CheckCDRFilePathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCDRFilePathOperationCompleted);
            }
            // The reply is delivered through CheckCDRFilePathCompleted, not returned here.
            this.InvokeAsync("CheckCDRFilePath", new object[] {
                        sPath}, this.CheckCDRFilePathOperationCompleted, userState);
        }
        
        private void OnCheckCDRFilePathOperationCompleted(object arg)
        {
            // The event fires only if someone subscribed before the reply arrived.
            if ((this.CheckCDRFilePathCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckCDRFilePathCompleted(this, new CheckCDRFilePathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AdjustHoldMusicVolume", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int AdjustHoldMusicVolume(int iVolume, bool bCommit)
        {
            // Both values are sent as given, volume first and then bCommit, matching the service's
            // parameter order.
            object[] results = this.Invoke("AdjustHoldMusicVolume", new object[] {
                        iVolume,
                        bCommit});
            return ((int)(results[0]));
        }
        
        public void AdjustHoldMusicVolumeAsync(int iVolume, bool bCommit)
        {
            // Forwards with null user state.
            this.AdjustHoldMusicVolumeAsync(iVolume, bCommit, null);
        }
        
        public void AdjustHoldMusicVolumeAsync(int iVolume, bool bCommit, object userState)
        {
            if ((this.AdjustHoldMusicVolumeOperationCompleted == null))
            {
                this.AdjustHoldMusicVolumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdjustHoldMusicVolumeOperationCompleted);
            }
            // The int result is available only from the completed event's arguments.
            this.InvokeAsync("AdjustHoldMusicVolume", new object[] {
                        iVolume,
                        bCommit}, this.AdjustHoldMusicVolumeOperationCompleted, userState);
        }
        
        private void OnAdjustHoldMusicVolumeOperationCompleted(object arg)
        {
            // No subscriber means the result is silently lost.
            if ((this.AdjustHoldMusicVolumeCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdjustHoldMusicVolumeCompleted(this, new AdjustHoldMusicVolumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/ForceLogoffUser", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int ForceLogoffUser(int UserID)
        {
            // The identifier is passed through unchanged; the int in element 0 is the service's
            // answer.
            object[] results = this.Invoke("ForceLogoffUser", new object[] {
                        UserID});
            return ((int)(results[0]));
        }
        
        public void ForceLogoffUserAsync(int UserID)
        {
            // Forwards with null user state.
            this.ForceLogoffUserAsync(UserID, null);
        }
        
        public void ForceLogoffUserAsync(int UserID, object userState)
        {
            if ((this.ForceLogoffUserOperationCompleted == null))
            {
                this.ForceLogoffUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnForceLogoffUserOperationCompleted);
            }
            // Completion is reported through ForceLogoffUserCompleted.
            this.InvokeAsync("ForceLogoffUser", new object[] {
                        UserID}, this.ForceLogoffUserOperationCompleted, userState);
        }
        
        private void OnForceLogoffUserOperationCompleted(object arg)
        {
            if ((this.ForceLogoffUserCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ForceLogoffUserCompleted(this, new ForceLogoffUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/ForceLogoffTrunk", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int ForceLogoffTrunk(int TrunkID)
        {
            // Same shape as ForceLogoffUser, carrying a trunk identifier instead of a user
            // identifier.
            object[] results = this.Invoke("ForceLogoffTrunk", new object[] {
                        TrunkID});
            return ((int)(results[0]));
        }
        
        public void ForceLogoffTrunkAsync(int TrunkID)
        {
            // Forwards with null user state.
            this.ForceLogoffTrunkAsync(TrunkID, null);
        }
        
        public void ForceLogoffTrunkAsync(int TrunkID, object userState)
        {
            if ((this.ForceLogoffTrunkOperationCompleted == null))
            {
                this.ForceLogoffTrunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnForceLogoffTrunkOperationCompleted);
            }
            // Completion is reported through ForceLogoffTrunkCompleted.
            this.InvokeAsync("ForceLogoffTrunk", new object[] {
                        TrunkID}, this.ForceLogoffTrunkOperationCompleted, userState);
        }
        
        private void OnForceLogoffTrunkOperationCompleted(object arg)
        {
            if ((this.ForceLogoffTrunkCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ForceLogoffTrunkCompleted(this, new ForceLogoffTrunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CheckLinkAddress", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int CheckLinkAddress(string LinkRemoteAddress, ref int iResult)
        {
            // A ref parameter goes both ways: the caller's current iResult is sent, and after the
            // reply it is overwritten from element 1.
            object[] results = this.Invoke("CheckLinkAddress", new object[] {
                        LinkRemoteAddress,
                        iResult});
            // Element 1 is the returned iResult; element 0 is the method's own return value.
            iResult = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Here iResult is taken by value, so the caller's variable never changes; the updated
        /// value can be read only from the completed event's arguments.
        /// </summary>
        public void CheckLinkAddressAsync(string LinkRemoteAddress, int iResult)
        {
            this.CheckLinkAddressAsync(LinkRemoteAddress, iResult, null);
        }
        
        public void CheckLinkAddressAsync(string LinkRemoteAddress, int iResult, object userState)
        {
            if ((this.CheckLinkAddressOperationCompleted == null))
            {
                this.CheckLinkAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckLinkAddressOperationCompleted);
            }
            // The same two values as the blocking form are sent, in the same order, so the service
            // sees an identical request.
            this.InvokeAsync("CheckLinkAddress", new object[] {
                        LinkRemoteAddress,
                        iResult}, this.CheckLinkAddressOperationCompleted, userState);
        }
        
        private void OnCheckLinkAddressOperationCompleted(object arg)
        {
            // Subscribers must be attached before the call completes to see the result.
            if ((this.CheckLinkAddressCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckLinkAddressCompleted(this, new CheckLinkAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/HasMailbox", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int HasMailbox(string Name, ref string DisplayName, ref string MailBoxID)
        {
            // Name and both ref strings are sent in this order; the service may return new values
            // for the two ref strings.
            object[] results = this.Invoke("HasMailbox", new object[] {
                        Name,
                        DisplayName,
                        MailBoxID});
            // Elements 1 and 2 follow the ref parameters' declaration order, DisplayName then
            // MailBoxID, and replace the caller's values.
            DisplayName = ((string)(results[1]));
            MailBoxID = ((string)(results[2]));
            // The int return value is in element 0, as for every operation here.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null user state; the ref values are passed by value, so updated strings
        /// are only in the event arguments.
        /// </summary>
        public void HasMailboxAsync(string Name, string DisplayName, string MailBoxID)
        {
            this.HasMailboxAsync(Name, DisplayName, MailBoxID, null);
        }
        
        public void HasMailboxAsync(string Name, string DisplayName, string MailBoxID, object userState)
        {
            if ((this.HasMailboxOperationCompleted == null))
            {
                this.HasMailboxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasMailboxOperationCompleted);
            }
            // The request content matches the blocking form exactly.
            this.InvokeAsync("HasMailbox", new object[] {
                        Name,
                        DisplayName,
                        MailBoxID}, this.HasMailboxOperationCompleted, userState);
        }
        
        private void OnHasMailboxOperationCompleted(object arg)
        {
            // Without a subscriber the returned strings are lost.
            if ((this.HasMailboxCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasMailboxCompleted(this, new HasMailboxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAllActiveCalls", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TActiveCallEnum GetAllActiveCalls()
        {
            // No parameters go out; the reply carries only the collection value.
            object[] results = this.Invoke("GetAllActiveCalls", new object[0]);
            // Unlike most operations, there is no int status: element 0 is the TActiveCallEnum
            // itself.
            return ((TActiveCallEnum)(results[0]));
        }
        
        public void GetAllActiveCallsAsync()
        {
            // Forwards with null user state.
            this.GetAllActiveCallsAsync(null);
        }
        
        public void GetAllActiveCallsAsync(object userState)
        {
            if ((this.GetAllActiveCallsOperationCompleted == null))
            {
                this.GetAllActiveCallsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllActiveCallsOperationCompleted);
            }
            // The collection arrives in the completed event's results.
            this.InvokeAsync("GetAllActiveCalls", new object[0], this.GetAllActiveCallsOperationCompleted, userState);
        }
        
        private void OnGetAllActiveCallsOperationCompleted(object arg)
        {
            if ((this.GetAllActiveCallsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllActiveCallsCompleted(this, new GetAllActiveCallsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CancelCall", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int CancelCall(uint CallID)
        {
            // CallID is unsigned, matching the type the service declares for it.
            object[] results = this.Invoke("CancelCall", new object[] {
                        CallID});
            return ((int)(results[0]));
        }
        
        public void CancelCallAsync(uint CallID)
        {
            // Forwards with null user state.
            this.CancelCallAsync(CallID, null);
        }
        
        public void CancelCallAsync(uint CallID, object userState)
        {
            if ((this.CancelCallOperationCompleted == null))
            {
                this.CancelCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelCallOperationCompleted);
            }
            // Completion is reported through CancelCallCompleted.
            this.InvokeAsync("CancelCall", new object[] {
                        CallID}, this.CancelCallOperationCompleted, userState);
        }
        
        private void OnCancelCallOperationCompleted(object arg)
        {
            if ((this.CancelCallCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelCallCompleted(this, new CancelCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CallsLoginsEnabled", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int CallsLoginsEnabled(out bool bCallsEnabled, out bool bLoginsAllowed)
        {
            // Both out flags come only from the reply, so the request is empty.
            object[] results = this.Invoke("CallsLoginsEnabled", new object[0]);
            // Element 1 is bCallsEnabled and element 2 is bLoginsAllowed, following their
            // declaration order.
            bCallsEnabled = ((bool)(results[1]));
            bLoginsAllowed = ((bool)(results[2]));
            return ((int)(results[0]));
        }
        
        public void CallsLoginsEnabledAsync()
        {
            // Forwards with null user state.
            this.CallsLoginsEnabledAsync(null);
        }
        
        public void CallsLoginsEnabledAsync(object userState)
        {
            if ((this.CallsLoginsEnabledOperationCompleted == null))
            {
                this.CallsLoginsEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCallsLoginsEnabledOperationCompleted);
            }
            // Both flags and the int result arrive together in the completed event.
            this.InvokeAsync("CallsLoginsEnabled", new object[0], this.CallsLoginsEnabledOperationCompleted, userState);
        }
        
        private void OnCallsLoginsEnabledOperationCompleted(object arg)
        {
            if ((this.CallsLoginsEnabledCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CallsLoginsEnabledCompleted(this, new CallsLoginsEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/EnableCallsLogins", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int EnableCallsLogins(bool bEnableCalls, bool bEnableLogins)
        {
            // The two flags are sent as given, calls first and then logins.
            object[] results = this.Invoke("EnableCallsLogins", new object[] {
                        bEnableCalls,
                        bEnableLogins});
            return ((int)(results[0]));
        }
        
        public void EnableCallsLoginsAsync(bool bEnableCalls, bool bEnableLogins)
        {
            // Forwards with null user state.
            this.EnableCallsLoginsAsync(bEnableCalls, bEnableLogins, null);
        }
        
        public void EnableCallsLoginsAsync(bool bEnableCalls, bool bEnableLogins, object userState)
        {
            if ((this.EnableCallsLoginsOperationCompleted == null))
            {
                this.EnableCallsLoginsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableCallsLoginsOperationCompleted);
            }
            // Completion is reported through EnableCallsLoginsCompleted.
            this.InvokeAsync("EnableCallsLogins", new object[] {
                        bEnableCalls,
                        bEnableLogins}, this.EnableCallsLoginsOperationCompleted, userState);
        }
        
        private void OnEnableCallsLoginsOperationCompleted(object arg)
        {
            if ((this.EnableCallsLoginsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnableCallsLoginsCompleted(this, new EnableCallsLoginsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetProductInfo", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetProductInfo(out TIpPbxProductInformation3 ProductInformation)
        {
            // The product information is an out parameter, so nothing is sent.
            object[] results = this.Invoke("GetProductInfo", new object[0]);
            // Element 1 is cast to TIpPbxProductInformation3, the type the serializer produces for
            // this reply element.
            ProductInformation = ((TIpPbxProductInformation3)(results[1]));
            return ((int)(results[0]));
        }
        
        public void GetProductInfoAsync()
        {
            // Forwards with null user state.
            this.GetProductInfoAsync(null);
        }
        
        public void GetProductInfoAsync(object userState)
        {
            if ((this.GetProductInfoOperationCompleted == null))
            {
                this.GetProductInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductInfoOperationCompleted);
            }
            // The product information arrives in the completed event's results.
            this.InvokeAsync("GetProductInfo", new object[0], this.GetProductInfoOperationCompleted, userState);
        }
        
        private void OnGetProductInfoOperationCompleted(object arg)
        {
            if ((this.GetProductInfoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductInfoCompleted(this, new GetProductInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPhoneControllerState", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetPhoneControllerState()
        {
            // The state is returned as a plain int with no accompanying status code.
            object[] results = this.Invoke("GetPhoneControllerState", new object[0]);
            return ((int)(results[0]));
        }
        
        public void GetPhoneControllerStateAsync()
        {
            // Forwards with null user state.
            this.GetPhoneControllerStateAsync(null);
        }
        
        public void GetPhoneControllerStateAsync(object userState)
        {
            if ((this.GetPhoneControllerStateOperationCompleted == null))
            {
                this.GetPhoneControllerStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhoneControllerStateOperationCompleted);
            }
            // The state value is delivered through GetPhoneControllerStateCompleted.
            this.InvokeAsync("GetPhoneControllerState", new object[0], this.GetPhoneControllerStateOperationCompleted, userState);
        }
        
        private void OnGetPhoneControllerStateOperationCompleted(object arg)
        {
            if ((this.GetPhoneControllerStateCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPhoneControllerStateCompleted(this, new GetPhoneControllerStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetPhoneControllerState", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SetPhoneControllerState(int State)
        {
            // The operation returns nothing, so the result array is ignored; failure can only
            // surface as an exception from Invoke.
            this.Invoke("SetPhoneControllerState", new object[] {
                        State});
        }
        
        public void SetPhoneControllerStateAsync(int State)
        {
            // Forwards with null user state.
            this.SetPhoneControllerStateAsync(State, null);
        }
        
        public void SetPhoneControllerStateAsync(int State, object userState)
        {
            if ((this.SetPhoneControllerStateOperationCompleted == null))
            {
                this.SetPhoneControllerStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPhoneControllerStateOperationCompleted);
            }
            // Completion carries no value, only the error, cancellation and user state.
            this.InvokeAsync("SetPhoneControllerState", new object[] {
                        State}, this.SetPhoneControllerStateOperationCompleted, userState);
        }
        
        private void OnSetPhoneControllerStateOperationCompleted(object arg)
        {
            if ((this.SetPhoneControllerStateCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There are no results to carry, so the plain AsyncCompletedEventArgs is used
                // instead of a typed subclass.
                this.SetPhoneControllerStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/FirmwareUpdateAvaiable", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int FirmwareUpdateAvaiable(ref bool avaiable)
        {
            // The ref flag's current value is sent, and the reply's element 1 then overwrites it.
            object[] results = this.Invoke("FirmwareUpdateAvaiable", new object[] {
                        avaiable});
            // Element 1 replaces the caller's flag; element 0 is the int return value.
            avaiable = ((bool)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The flag is taken by value here, so the updated value appears only in the completed
        /// event's arguments.
        /// </summary>
        public void FirmwareUpdateAvaiableAsync(bool avaiable)
        {
            this.FirmwareUpdateAvaiableAsync(avaiable, null);
        }
        
        public void FirmwareUpdateAvaiableAsync(bool avaiable, object userState)
        {
            if ((this.FirmwareUpdateAvaiableOperationCompleted == null))
            {
                this.FirmwareUpdateAvaiableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFirmwareUpdateAvaiableOperationCompleted);
            }
            // The same single flag is sent as in the blocking form.
            this.InvokeAsync("FirmwareUpdateAvaiable", new object[] {
                        avaiable}, this.FirmwareUpdateAvaiableOperationCompleted, userState);
        }
        
        private void OnFirmwareUpdateAvaiableOperationCompleted(object arg)
        {
            if ((this.FirmwareUpdateAvaiableCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FirmwareUpdateAvaiableCompleted(this, new FirmwareUpdateAvaiableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/TestCDRDBConnection", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int TestCDRDBConnection(string ConnectionString, out string ErrorMessage)
        {
            // Only the connection string is sent; ErrorMessage is an out parameter and is filled
            // from the reply.
            object[] results = this.Invoke("TestCDRDBConnection", new object[] {
                        ConnectionString});
            // Element 1 carries the service's message text; element 0 is the int result.
            ErrorMessage = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void TestCDRDBConnectionAsync(string ConnectionString)
        {
            // Forwards with null user state.
            this.TestCDRDBConnectionAsync(ConnectionString, null);
        }
        
        public void TestCDRDBConnectionAsync(string ConnectionString, object userState)
        {
            if ((this.TestCDRDBConnectionOperationCompleted == null))
            {
                this.TestCDRDBConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCDRDBConnectionOperationCompleted);
            }
            // The int result and the message arrive together in the completed event.
            this.InvokeAsync("TestCDRDBConnection", new object[] {
                        ConnectionString}, this.TestCDRDBConnectionOperationCompleted, userState);
        }
        
        private void OnTestCDRDBConnectionOperationCompleted(object arg)
        {
            // Without a subscriber the message text is discarded.
            if ((this.TestCDRDBConnectionCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCDRDBConnectionCompleted(this, new TestCDRDBConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetStandByStates", RequestNamespace = "http://www.oblero.de", ResponseNamespace = "http://www.oblero.de", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetStandByStates(out TSClKeepAliveStates states) {
            // No parameters go out; the states object is read from element 1 of the reply.
            object[] results = this.Invoke("GetStandByStates", new object[0]);
            // The cast yields the TSClKeepAliveStates instance the serializer built from the
            // reply.
            states = ((TSClKeepAliveStates)(results[1]));
            return ((int)(results[0]));
        }
        
        public void GetStandByStatesAsync() {
            // Forwards with null user state.
            this.GetStandByStatesAsync(null);
        }
        
        public void GetStandByStatesAsync(object userState) {
            // Created once and cached, like the other operations' callbacks.
            if ((this.GetStandByStatesOperationCompleted == null)) {
                this.GetStandByStatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStandByStatesOperationCompleted);
            }
            // Completion is routed to OnGetStandByStatesOperationCompleted through the cached
            // delegate.
            this.InvokeAsync("GetStandByStates", new object[0], this.GetStandByStatesOperationCompleted, userState);
        }
    }
}
