/*
 * Sends an argument-free checkSecurity call to the location service proxy and stores nothing from
 * it.
 */
using TorveRia.WSLocation;

namespace TorveRia.Proxies.Locations.WorkItems
{
	internal class CheckSecurityWorkItem : LocationEnumWorkItem
	{
		#region Construction
		public CheckSecurityWorkItem(CyraRiaWse proxy)
			: base(proxy)
		{
		}
		#endregion
		#region Protected
		protected override void _SendRequest()
		{
			m_Proxy.checkSecurity();
		}
		#endregion
	}
}
