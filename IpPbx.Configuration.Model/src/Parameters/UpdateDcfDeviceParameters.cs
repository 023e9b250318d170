/*
 * Holds settings for updating a device; every member except the firmware flag and the configured
 * key module count is nullable.
 */
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.Parameters;

public class UpdateDcfDeviceParameters
{
	public bool FirmwareUpdateEnabled { get; set; }
	public DcfKeyModule? KeyModule { get; set; }
	public int ConfiguredKeyModules { get; set; }
	public string? DeviceName { get; set; }
	public int? DectSystemId { get; set; }
	public string? PhoneId { get; set; }
	public int? MaxNumberOfKeyModules { get; set; }
	public string? SupportedKeyModules { get; set; }
}
