/*
 * Serves as the base for location work items and holds the typed location proxy that the shown
 * subclasses call in _SendRequest.
 */
using TorveRia.WSLocation;

namespace TorveRia.Proxies.Locations.WorkItems
{
	internal abstract class LocationEnumWorkItem : CDSClientWorkItem
	{
		protected CyraRiaWse m_Proxy;
		public LocationEnumWorkItem(CyraRiaWse proxy)
			: base(proxy)
		{
			m_Proxy = proxy;
		}
	}

}
