/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.Proxies;

namespace TorveRia.Proxies.Groups
{
	class GroupMSNEntry
	{
		public GroupMSNEntry()
		{
		}
	}
}
