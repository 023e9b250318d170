/*
 * Holds an outcome kind and a success flag, set independently.
 */
namespace IpPbx.Configuration.Model.Info
{
	public class EnableRemoteOnDeviceResult
	{
		public EnableRemoteOnDeviceResultType Result { get; set; }
		public bool Success { get; set; }
	}
}
