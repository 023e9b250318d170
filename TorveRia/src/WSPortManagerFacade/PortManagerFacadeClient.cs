// WCF client of the service contract IPortManagerFacade, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSPortManagerFacade {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PortManagerFacadeClient : System.ServiceModel.ClientBase<IPortManagerFacade>, IPortManagerFacade {

        /// <summary>
        /// With no arguments, ClientBase takes the endpoint for IPortManagerFacade from the client
        /// configuration, so exactly one such endpoint must be configured.
        /// </summary>
        public PortManagerFacadeClient() {
        }

        /// <summary>
        /// Picks the endpoint element with this name from the client configuration.
        /// </summary>
        public PortManagerFacadeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Builds the channel from code, so no configuration file is needed for this client.
        /// </summary>
        public PortManagerFacadeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public void Ping() {
            // Each member forwards to the channel that ClientBase creates on first use, and
            // service faults or communication errors surface as exceptions from these calls.
            base.Channel.Ping();
        }

        public string[] GetSupportedClientVersions() {
            return base.Channel.GetSupportedClientVersions();
        }

        public int GetCurrentUserID() {
            return base.Channel.GetCurrentUserID();
        }

        /// <summary>
        /// The user name comes back through the out parameter, and the int result is passed on
        /// unchanged.
        /// </summary>
        public int GetCurrentUserName(out string UserName) {
            return base.Channel.GetCurrentUserName(out UserName);
        }

        public void CheckVersion() {
            base.Channel.CheckVersion();
        }

        /// <summary>
        /// The service decides the role check and nothing is cached, so each call is a round trip.
        /// </summary>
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
        /// ValueLists is sent as one uint, and the client does not read or change it.
        /// </summary>
        public TValueList[] getValueLists(uint ValueLists) {
            return base.Channel.getValueLists(ValueLists);
        }

        public TPortEnum GetPortEnum(short PortBundleType, string Host) {
            return base.Channel.GetPortEnum(PortBundleType, Host);
        }

        public TPortEnum GetPortsByPortID(int PortID) {
            return base.Channel.GetPortsByPortID(PortID);
        }

        public TProviderProfileEnum GetAllProviderProfiles() {
            return base.Channel.GetAllProviderProfiles();
        }

        public TProviderProfileEnum GetProviderProfileByID(string providerID) {
            return base.Channel.GetProviderProfileByID(providerID);
        }

        /// <summary>
        /// The member name must stay exactly as IPortManagerFacade declares it, because this class
        /// implements the contract member by member.
        /// </summary>
        public void WriteBoardConfiguation(string GatewayHostName, TGatewayBoardConfig BoardConfig) {
            base.Channel.WriteBoardConfiguation(GatewayHostName, BoardConfig);
        }

        public string GetPortParameterStringValue(int iPortID, string strParameterName) {
            return base.Channel.GetPortParameterStringValue(iPortID, strParameterName);
        }

        public int GetPortParameterIntValue(int iPortID, string strParameterName) {
            return base.Channel.GetPortParameterIntValue(iPortID, strParameterName);
        }

        /// <summary>
        /// The value and its default are both sent to the service, and the client never compares
        /// them.
        /// </summary>
        public void SetPortParameterIntValue(int iPortID, string strParameterName, int iValue, int iDefaultValue) {
            base.Channel.SetPortParameterIntValue(iPortID, strParameterName, iValue, iDefaultValue);
        }

        public void SetPortParameterStringValue(int iPortID, string strParameterName, string strValue, string strDefaultValue) {
            base.Channel.SetPortParameterStringValue(iPortID, strParameterName, strValue, strDefaultValue);
        }

        public void PortParameterDelete(int iPortID, string strParameterName) {
            base.Channel.PortParameterDelete(iPortID, strParameterName);
        }

        /// <summary>
        /// Callers can test with this before PortParameterDelete or a Get call, because the client
        /// adds no check of its own.
        /// </summary>
        public bool PortParameterExists(int iPortID, string strParameterName) {
            return base.Channel.PortParameterExists(iPortID, strParameterName);
        }

        public System.Guid GetPortLoginID(int PortID) {
            return base.Channel.GetPortLoginID(PortID);
        }

    }
}
