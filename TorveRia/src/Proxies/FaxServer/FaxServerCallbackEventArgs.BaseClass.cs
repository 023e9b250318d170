/*
 * Base class for fax server callback events, binding each to a subscription type. The
 * parameterless form uses the FaxServer type with empty change info, subtypes pass their own type,
 * and the third form passes an entity ID instead.
 */
using TorveRia.Proxies.ChangeManagement.Subscriptions;

namespace TorveRia.Proxies.FaxServer
{

    /// <summary>
	/// Summary description for FaxServerCallbackEventArgs.
	/// </summary>
    public class FaxServerCallbackEventArgs : CallbackEventArgs
	{
		public FaxServerCallbackEventArgs() : 
			base( TorveRia.WSCDS.SubscriptionType.FaxServer, new WSCDS.TChangeInfo() )	
		{
		}

		internal FaxServerCallbackEventArgs( TorveRia.WSCDS.SubscriptionType subscriptionType ) : 
			base( subscriptionType, new WSCDS.TChangeInfo() )
		{
		}

		internal FaxServerCallbackEventArgs( int entityID, TorveRia.WSCDS.SubscriptionType subscriptionType ) : 
			base( subscriptionType, entityID )
		{
		}


	}// class FaxServerCallbackEventArgs

}// namespace TorveRia.Proxies.FaxServer
