// WCF client of the service contract IFaxAdminFacade, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSFaxAdminFacade {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FaxAdminFacadeClient : System.ServiceModel.ClientBase<IFaxAdminFacade>, IFaxAdminFacade {

        /// <summary>
        /// With no arguments, ClientBase takes its endpoint from the configuration entry for
        /// IFaxAdminFacade.
        /// </summary>
        public FaxAdminFacadeClient() {
        }

        public FaxAdminFacadeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Binding and address are supplied in code, so no configuration entry is needed.
        /// </summary>
        public FaxAdminFacadeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Each operation forwards to the channel that ClientBase opens on first use; a failed call
        /// throws to the caller.
        /// </summary>
        public void Ping() {
            base.Channel.Ping();
        }

        public string[] GetSupportedClientVersions() {
            return base.Channel.GetSupportedClientVersions();
        }

        public int GetCurrentUserID() {
            return base.Channel.GetCurrentUserID();
        }

        /// <summary>
        /// The result comes back both as the int return value and as the name through the out
        /// parameter.
        /// </summary>
        public int GetCurrentUserName(out string UserName) {
            return base.Channel.GetCurrentUserName(out UserName);
        }

        public void CheckVersion() {
            base.Channel.CheckVersion();
        }

        public bool HasRole(BuildInRoles role) {
            return base.Channel.HasRole(role);
        }

        public string[] GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }

        public System.TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }

        /// <summary>
        /// The channel id, the unsigned Action code and Reason are passed through unchanged.
        /// </summary>
        public void ControlFaxChannel(int ChannelID, uint Action, string Reason) {
            base.Channel.ControlFaxChannel(ChannelID, Action, Reason);
        }

        public void NotifyFaxServerSettings(int iFaxServerID) {
            base.Channel.NotifyFaxServerSettings(iFaxServerID);
        }

    }
}
