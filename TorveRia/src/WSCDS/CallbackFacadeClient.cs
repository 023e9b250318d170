// WCF client of the service contract ICallbackFacade, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSCDS {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CallbackFacadeClient : System.ServiceModel.DuplexClientBase<ICallbackFacade>, ICallbackFacade {

        /// <summary>
        /// A duplex client needs the InstanceContext that wraps the object receiving the service's
        /// callbacks. The endpoint comes from configuration.
        /// </summary>
        public CallbackFacadeClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }

        public CallbackFacadeClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }

        public void Ping() {
            base.Channel.Ping();
        }

        /// <summary>
        /// Arguments reach the channel in the order given, and the service's Guid is returned
        /// unchanged.
        /// </summary>
        public System.Guid Subscribe(System.Guid SubscriberID, TorveRia.WSCDS.SubscriptionType Type, int ID) {
            return base.Channel.Subscribe(SubscriberID, Type, ID);
        }

        /// <summary>
        /// Unlike Subscribe, the user ID comes first and the subscriber Guid second. Moving a call
        /// between the two methods therefore needs the arguments reordered.
        /// </summary>
        public System.Guid UserSubscribe(int userID, System.Guid subscriberID, TorveRia.WSCDS.SubscriptionType type, int id) {
            return base.Channel.UserSubscribe(userID, subscriberID, type, id);
        }

        public void UnSubscribe(TorveRia.WSCDS.SubscriptionType Type, System.Guid gID) {
            base.Channel.UnSubscribe(Type, gID);
        }

        /// <summary>
        /// Keys on the subscriber Guid alone, with no SubscriptionType, unlike UnSubscribe.
        /// </summary>
        public void UnSubscribeAll(System.Guid SubscriberID) {
            base.Channel.UnSubscribeAll(SubscriberID);
        }

        public void SubscribeForServerControl(bool value) {
            base.Channel.SubscribeForServerControl(value);
        }

    }
}
