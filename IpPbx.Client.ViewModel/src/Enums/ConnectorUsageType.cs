/*
 * Connector modes for the connection settings; an Invalid stored value is replaced by Auto when
 * the settings dialog loads.
 */
namespace IpPbx.Client.ViewModel.Enums
{
	public enum ConnectorUsageType
	{
		Invalid = 0,
		Auto = 1,
		LocalCloudConnector = 2,
		ConnectorBox = 3,
	}
}
