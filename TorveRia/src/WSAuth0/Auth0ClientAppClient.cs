// WCF client of the service contract IAuth0ClientApp, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSAuth0 {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Auth0ClientAppClient : System.ServiceModel.ClientBase<IAuth0ClientApp>, IAuth0ClientApp {

        /// <summary>
        /// Takes the one endpoint configured for IAuth0ClientApp from the application's
        /// configuration. The channel is created on first use of Channel.
        /// </summary>
        public Auth0ClientAppClient() {
        }

        /// <summary>
        /// Picks the named endpoint element from configuration instead of the single default one.
        /// </summary>
        public Auth0ClientAppClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Binding and address are given in code, so no configuration entry is needed.
        /// </summary>
        public Auth0ClientAppClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Each method passes its arguments unchanged to the channel and returns what the channel
        /// returns, with no caching or retry. After a fault the channel can't be reused, so
        /// recovery means aborting this client and building a new one.
        /// </summary>
        public TorveRia.WSAuth0.ScacVersionInfo GetVersionInfo() {
            return base.Channel.GetVersionInfo();
        }

        public System.Threading.Tasks.Task<TorveRia.WSAuth0.ScacVersionInfo> GetVersionInfoAsync() {
            return base.Channel.GetVersionInfoAsync();
        }

        public bool InitClient(TorveRia.WSAuth0.ScacInitClientRequest request) {
            return base.Channel.InitClient(request);
        }

        public System.Threading.Tasks.Task<bool> InitClientAsync(TorveRia.WSAuth0.ScacInitClientRequest request) {
            return base.Channel.InitClientAsync(request);
        }

        public TorveRia.WSAuth0.ScacLoginReply Login(TorveRia.WSAuth0.ScacLoginRequest request) {
            return base.Channel.Login(request);
        }

        public System.Threading.Tasks.Task<TorveRia.WSAuth0.ScacLoginReply> LoginAsync(TorveRia.WSAuth0.ScacLoginRequest request) {
            return base.Channel.LoginAsync(request);
        }

        /// <summary>
        /// The account to drop is named by ScacRemoveFromCacheRequest.AccountId, and the service's
        /// bool comes back as is.
        /// </summary>
        public bool RemoveFromCache(TorveRia.WSAuth0.ScacRemoveFromCacheRequest request) {
            return base.Channel.RemoveFromCache(request);
        }

        public System.Threading.Tasks.Task<bool> RemoveFromCacheAsync(TorveRia.WSAuth0.ScacRemoveFromCacheRequest request) {
            return base.Channel.RemoveFromCacheAsync(request);
        }

        public void Shutdown() {
            base.Channel.Shutdown();
        }

        public System.Threading.Tasks.Task ShutdownAsync() {
            return base.Channel.ShutdownAsync();
        }

    }
}
