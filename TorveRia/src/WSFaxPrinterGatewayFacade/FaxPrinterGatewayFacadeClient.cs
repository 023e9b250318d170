// WCF client of the service contract IFaxPrinterGatewayFacade, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSFaxPrinterGatewayFacade {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FaxPrinterGatewayFacadeClient : System.ServiceModel.ClientBase<IFaxPrinterGatewayFacade>, IFaxPrinterGatewayFacade {

        /// <summary>
        /// Uses the endpoint configured for the IFaxPrinterGatewayFacade contract in the
        /// application's configuration.
        /// </summary>
        public FaxPrinterGatewayFacadeClient() {
        }

        /// <summary>
        /// Picks the configured endpoint by its name, for configurations that define more than one.
        /// </summary>
        public FaxPrinterGatewayFacadeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Takes binding and address from code, so no endpoint configuration is needed.
        /// </summary>
        public FaxPrinterGatewayFacadeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public void Ping() {
            // Every operation forwards straight to base.Channel, the proxy ClientBase creates on
            // first use; service faults reach the caller as exceptions.
            base.Channel.Ping();
        }

        public string[] GetSupportedClientVersions() {
            return base.Channel.GetSupportedClientVersions();
        }

        public int GetCurrentUserID() {
            return base.Channel.GetCurrentUserID();
        }

        public int GetCurrentUserName(out string UserName) {
            // The reply fills UserName through the out parameter, apart from the int it returns.
            return base.Channel.GetCurrentUserName(out UserName);
        }

        public void CheckVersion() {
            base.Channel.CheckVersion();
        }

        /// <summary>
        /// The role value is sent as the enum type of this service's own namespace.
        /// </summary>
        public bool HasRole(TorveRia.WSFaxPrinterGatewayFacade.BuildInRoles role) {
            return base.Channel.HasRole(role);
        }

        public string[] GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }

        public System.TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }

    }
}
