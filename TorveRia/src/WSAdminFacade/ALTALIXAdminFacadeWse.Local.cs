// The URL helper and the asynchronous AddAdminUser call of the WSE proxy, as the plain proxy
// (ALTALIXAdminFacade) declares them.
namespace TorveRia.WSAdminFacade {
    public partial class ALTALIXAdminFacadeWse {
        private bool IsLocalFileSystemWebService(string url) {
            // Null or empty input is answered with false before Uri can throw on it.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A string that is not an absolute URI throws here rather than yielding false.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }

        /// <remarks/>
        public void AddAdminUserAsync(string WindowsIdentitiy, int ProfileID, object userState) {
            // The callback is built on the first asynchronous call and reused for every later one.
            if ((this.AddAdminUserOperationCompleted == null)) {
                this.AddAdminUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddAdminUserOperationCompleted);
            }
            this.InvokeAsync("AddAdminUser", new object[] {
                        WindowsIdentitiy,
                        ProfileID}, this.AddAdminUserOperationCompleted, userState);
        }

        private void OnAddAdminUserOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped.
            if ((this.AddAdminUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddAdminUserCompleted(this, new AddAdminUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
