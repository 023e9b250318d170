/*
 * Client-side calls to SOAP operations on a remote service, built on SoapHttpClientProtocol, which
 * does the transport and XML work. Most operations come in up to four forms: a blocking call
 * through Invoke, a Begin/End pair for the IAsyncResult pattern, and an event-based Async method
 * whose result arrives through a private OnXOperationCompleted callback that raises the matching
 * Completed event. Operations marked with SoapHeaderAttribute attach the IpPbxSoapHeaderValue
 * member as a SOAP header, so it should be set before those calls are made. Each callback delegate
 * is created on first use and cached in a field.
 */
namespace TorveRia.WSUser {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System;
    
    public partial class ALTALIXUser : System.Web.Services.Protocols.SoapHttpClientProtocol {

		/// <remarks/>
		public int[] EndGetAssignedUserCountsForFeatureProfile(System.IAsyncResult asyncResult) {
			// EndInvoke waits for the call started by the matching Begin method to finish, and any
			// server fault is thrown here. The single return value sits at index 0 of the response
			// parts and is cast to int[].
			object[] results = this.EndInvoke(asyncResult);
			return ((int[])(results[0]));
		}
		
		/// <remarks/>
		public void GetAssignedUserCountsForFeatureProfileAsync(int[] ProfileIDs) {
			// Forwards with a null user state, so the completion event args carry a null
			// UserState.
			this.GetAssignedUserCountsForFeatureProfileAsync(ProfileIDs, null);
		}
		
		/// <remarks/>
		public void GetAssignedUserCountsForFeatureProfileAsync(int[] ProfileIDs, object userState) {
			// The SendOrPostCallback is built only once, on the first async call, and stored in
			// the field so later calls reuse the same delegate.
			if ((this.GetAssignedUserCountsForFeatureProfileOperationCompleted == null)) {
				this.GetAssignedUserCountsForFeatureProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAssignedUserCountsForFeatureProfileOperationCompleted);
			}
			// Returns at once. When the call ends, the cached delegate runs with an
			// InvokeCompletedEventArgs that carries userState back to the caller.
			this.InvokeAsync("GetAssignedUserCountsForFeatureProfile", new object[] {
						ProfileIDs}, this.GetAssignedUserCountsForFeatureProfileOperationCompleted, userState);
		}
		
		/// <summary>
		/// Receives the completion object from InvokeAsync and turns it into the typed event for
		/// subscribers.
		/// </summary>
		private void OnGetAssignedUserCountsForFeatureProfileOperationCompleted(object arg) {
			// With no handler subscribed, the outcome is dropped, including any error from the
			// call.
			if ((this.GetAssignedUserCountsForFeatureProfileCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The whole Results array is handed on, and the event-args type reads the returned
				// value from it. If Error is set, the results should not be relied on.
				this.GetAssignedUserCountsForFeatureProfileCompleted(this, new GetAssignedUserCountsForFeatureProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetIpPbxUserByOwnerSID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int GetIpPbxUserByOwnerSID(string sid, string[] oldSids) {
			// Invoke matches the array entries to the parameters of the method named in its first
			// argument. Keep sid before oldSids here and in the Begin and Async forms.
			object[] results = this.Invoke("GetIpPbxUserByOwnerSID", new object[] {
						sid,
						oldSids});
			// An unboxing cast. It throws InvalidCastException if the first response part is not a
			// boxed int.
			return ((int)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginGetIpPbxUserByOwnerSID(string sid, string[] oldSids, System.AsyncCallback callback, object asyncState) {
			// Starts the call without blocking. The returned IAsyncResult must be passed to
			// EndGetIpPbxUserByOwnerSID to get the int or see a fault.
			return this.BeginInvoke("GetIpPbxUserByOwnerSID", new object[] {
						sid,
						oldSids}, callback, asyncState);
		}
		
		/// <remarks/>
		public int EndGetIpPbxUserByOwnerSID(System.IAsyncResult asyncResult) {
			// Same unpacking as the blocking form: part 0 is cast to int after EndInvoke has
			// rethrown any failure.
			object[] results = this.EndInvoke(asyncResult);
			return ((int)(results[0]));
		}
		
		/// <remarks/>
		public void GetIpPbxUserByOwnerSIDAsync(string sid, string[] oldSids) {
			this.GetIpPbxUserByOwnerSIDAsync(sid, oldSids, null);
		}
		
		/// <remarks/>
		public void GetIpPbxUserByOwnerSIDAsync(string sid, string[] oldSids, object userState) {
			// Lazy one-time creation of the cached completion delegate, as in the other Async
			// methods.
			if ((this.GetIpPbxUserByOwnerSIDOperationCompleted == null)) {
				this.GetIpPbxUserByOwnerSIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIpPbxUserByOwnerSIDOperationCompleted);
			}
			this.InvokeAsync("GetIpPbxUserByOwnerSID", new object[] {
						sid,
						oldSids}, this.GetIpPbxUserByOwnerSIDOperationCompleted, userState);
		}
		
		private void OnGetIpPbxUserByOwnerSIDOperationCompleted(object arg) {
			if ((this.GetIpPbxUserByOwnerSIDCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// GetIpPbxUserByOwnerSIDCompletedEventArgs receives the raw Results together with
				// the error, cancel flag and user state.
				this.GetIpPbxUserByOwnerSIDCompleted(this, new GetIpPbxUserByOwnerSIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetADOwner", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
		public void SetADOwner(int UserID, string Sid) {
			// No return value is read. Failures reach the caller only as exceptions thrown by
			// Invoke.
			this.Invoke("SetADOwner", new object[] {
						UserID,
						Sid});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginSetADOwner(int UserID, string Sid, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SetADOwner", new object[] {
						UserID,
						Sid}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndSetADOwner(System.IAsyncResult asyncResult) {
			// Called only to finish the call and rethrow any failure. SetADOwner returns nothing.
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void SetADOwnerAsync(int UserID, string Sid) {
			this.SetADOwnerAsync(UserID, Sid, null);
		}
		
		/// <remarks/>
		public void SetADOwnerAsync(int UserID, string Sid, object userState) {
			if ((this.SetADOwnerOperationCompleted == null)) {
				this.SetADOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetADOwnerOperationCompleted);
			}
			// UserID comes before Sid, matching the parameter order of SetADOwner.
			this.InvokeAsync("SetADOwner", new object[] {
						UserID,
						Sid}, this.SetADOwnerOperationCompleted, userState);
		}
		
		private void OnSetADOwnerOperationCompleted(object arg) {
			if ((this.SetADOwnerCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// A void operation, so the plain AsyncCompletedEventArgs is used and no Results
				// are passed.
				this.SetADOwnerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteADOwner", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
		public void DeleteADOwner(int UserID) {
			// Sends the single UserID argument. Any response content is ignored.
			this.Invoke("DeleteADOwner", new object[] {
						UserID});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginDeleteADOwner(int UserID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteADOwner", new object[] {
						UserID}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndDeleteADOwner(System.IAsyncResult asyncResult) {
			// Finishes the Begin call and rethrows any failure. No value is returned.
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void DeleteADOwnerAsync(int UserID) {
			this.DeleteADOwnerAsync(UserID, null);
		}
		
		/// <remarks/>
		public void DeleteADOwnerAsync(int UserID, object userState) {
			if ((this.DeleteADOwnerOperationCompleted == null)) {
				this.DeleteADOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteADOwnerOperationCompleted);
			}
			this.InvokeAsync("DeleteADOwner", new object[] {
						UserID}, this.DeleteADOwnerOperationCompleted, userState);
		}
		
		private void OnDeleteADOwnerOperationCompleted(object arg) {
			if ((this.DeleteADOwnerCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Like the other void operations, only error, cancel state and user state reach
				// the handler.
				this.DeleteADOwnerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetADOwner", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string GetADOwner(int UserID) {
			object[] results = this.Invoke("GetADOwner", new object[] {
						UserID});
			// A cast to string. A null response part gives null rather than an exception.
			return ((string)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginGetADOwner(int UserID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetADOwner", new object[] {
						UserID}, callback, asyncState);
		}
		
		/// <remarks/>
		public string EndGetADOwner(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// Same cast after the async call ends. Server faults are thrown by EndInvoke before
			// this line runs.
			return ((string)(results[0]));
		}
		
		/// <remarks/>
		public void GetADOwnerAsync(int UserID) {
			this.GetADOwnerAsync(UserID, null);
		}
		
		/// <remarks/>
		public void GetADOwnerAsync(int UserID, object userState) {
			if ((this.GetADOwnerOperationCompleted == null)) {
				this.GetADOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetADOwnerOperationCompleted);
			}
			this.InvokeAsync("GetADOwner", new object[] {
						UserID}, this.GetADOwnerOperationCompleted, userState);
		}
		
		private void OnGetADOwnerOperationCompleted(object arg) {
			if ((this.GetADOwnerCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// GetADOwnerCompletedEventArgs receives the raw Results, from which the string is
				// read.
				this.GetADOwnerCompleted(this, new GetADOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/AutoAssignADOwners", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
		public void AutoAssignADOwners(string[] Sids) {
			// The whole Sids array goes in as one argument.
			this.Invoke("AutoAssignADOwners", new object[] {
						Sids});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginAutoAssignADOwners(string[] Sids, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AutoAssignADOwners", new object[] {
						Sids}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndAutoAssignADOwners(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void AutoAssignADOwnersAsync(string[] Sids) {
			this.AutoAssignADOwnersAsync(Sids, null);
		}
		
		/// <remarks/>
		public void AutoAssignADOwnersAsync(string[] Sids, object userState) {
			if ((this.AutoAssignADOwnersOperationCompleted == null)) {
				this.AutoAssignADOwnersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutoAssignADOwnersOperationCompleted);
			}
			this.InvokeAsync("AutoAssignADOwners", new object[] {
						Sids}, this.AutoAssignADOwnersOperationCompleted, userState);
		}
		
		private void OnAutoAssignADOwnersOperationCompleted(object arg) {
			if ((this.AutoAssignADOwnersCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// No result data is passed, only error, cancel flag and user state.
				this.AutoAssignADOwnersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		public new void CancelAsync(object userState) {
			// Hides the base method with "new" and only forwards to it. A pending event-based call
			// started with the same userState then reports Cancelled in its Completed event.
			base.CancelAsync(userState);
		}
		
		/// <summary>
		/// Decides whether a URL points at this machine on a non-privileged port. Both conditions
		/// must hold for true.
		/// </summary>
		private bool IsLocalFileSystemWebService(string url) {
			if (((url == null) 
						|| (url == string.Empty))) {
				// Null or empty input is treated as not local, and no Uri is built.
				return false;
			}
			// The System.Uri constructor throws UriFormatException for relative or malformed
			// strings. That exception is not caught here.
			System.Uri wsUri = new System.Uri(url);
			if (((wsUri.Port >= 1024) 
						&& (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
				return true;
			}
			// Any other host, or a port below 1024, falls through to false.
			return false;
		}
	}
}
