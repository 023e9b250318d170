// WCF client of the service contract IFaxClientFacade, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSFaxClientFacade {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FaxClientFacadeClient : System.ServiceModel.ClientBase<IFaxClientFacade>, IFaxClientFacade {

        /// <summary>
        /// Takes the endpoint for IFaxClientFacade from the application configuration, so the
        /// config must hold a matching client endpoint.
        /// </summary>
        public FaxClientFacadeClient() {
        }

        /// <summary>
        /// Picks one named client endpoint from the configuration, for when several are defined for
        /// this contract.
        /// </summary>
        public FaxClientFacadeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Builds the channel from the given binding and address alone, with no configuration file
        /// needed.
        /// </summary>
        public FaxClientFacadeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Every method forwards unchanged to base.Channel, which ClientBase creates and opens on
        /// first use; transport errors and service faults reach the caller as exceptions.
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
        /// UserName is filled from the reply together with the int result, so both come from one
        /// round trip.
        /// </summary>
        public int GetCurrentUserName(out string UserName) {
            return base.Channel.GetCurrentUserName(out UserName);
        }

        public void CheckVersion() {
            base.Channel.CheckVersion();
        }

        public bool HasRole(TorveRia.WSFaxJob.BuildInRoles role) {
            return base.Channel.HasRole(role);
        }

        public string[] GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }

        public System.TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }

        public string[] GetFaxNumbers() {
            return base.Channel.GetFaxNumbers();
        }

        public TorveRia.WSFaxClientFacade.TFaxClientLocalConfigEnum GetLocalSettingsEnum() {
            return base.Channel.GetLocalSettingsEnum();
        }

        public TorveRia.WSFaxClientFacade.TFaxClientLocalConfigEnum.TFaxClientLocalConfigEntry GetLocalSettings(int UserID) {
            return base.Channel.GetLocalSettings(UserID);
        }

        /// <summary>
        /// The out entry comes before UserID, matching the contract's parameter order; callers
        /// should check the bool before using entry.
        /// </summary>
        public bool TryGetLocalSettings(out TorveRia.WSFaxClientFacade.TFaxClientLocalConfigEnum.TFaxClientLocalConfigEntry entry, int UserID) {
            return base.Channel.TryGetLocalSettings(out entry, UserID);
        }

        public void SetLocalSettings(int UserID, TorveRia.WSFaxClientFacade.TFaxClientLocalConfigEnum.TFaxClientLocalConfigEntry entry) {
            base.Channel.SetLocalSettings(UserID, entry);
        }

        /// <summary>
        /// All three settings come back in one call as out values beside the int result.
        /// </summary>
        public int GetIFBConfig(out bool bIsActive, out string strMaster, out string strStandby) {
            return base.Channel.GetIFBConfig(out bIsActive, out strMaster, out strStandby);
        }

        public bool IsIpPbxServerActive() {
            return base.Channel.IsIpPbxServerActive();
        }

    }
}
