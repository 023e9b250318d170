using System.ComponentModel.DataAnnotations;
using IpPbx.Configuration.Model.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters;

/// <summary>
/// Describes one trunk call recording to be stored. Each string carries the same limit through both
/// MaxLength and StringLength. Strings with AllowEmptyStrings true accept an empty value but fail
/// Required when null. FileFullName is the only string that must be non-empty, and it is capped at
/// 260 characters. Required on CallDirection, CallId and the two times never fails, because value
/// types cannot be null; an omitted value arrives as its default. Both times carry
/// DateTimeKind(Utc).
/// </summary>
public class NewTrunkRecordingParam
{
	/// <summary>
	/// Direction of the call.
	/// </summary>
	[Required]
	[Display(Name = "Call direction")]
	public CallDirection CallDirection { get; set; }

	/// <summary>
	/// Final Call ID from CSta.Current_Call_Id.
	/// </summary>
	[Required]
	[Display(Name = "Call ID")]
	public int CallId { get; set; }

	/// <summary>
	/// Full path name of audio file.
	/// </summary>
	[Required(AllowEmptyStrings = false)]
	[MaxLength(260)]
	[StringLength(260)]
	[Display(Name = "File Fullname")]
	public string FileFullName { get; set; } = null!;

	/// <summary>
	/// UTC time when call (recording) started.
	/// </summary>
	[Required]
	[DataType(DataType.DateTime)]
	[Display(Name = "Start time utc")]
	[DateTimeKind(System.DateTimeKind.Utc)]
	public DateTime StartTimeUtc { get; set; }

	/// <summary>
	/// UTC time when call (recording) ended.
	/// </summary>
	[Required]
	[DataType(DataType.DateTime)]
	[Display(Name = "End time utc")]
	[DateTimeKind(System.DateTimeKind.Utc)]
	public DateTime EndTimeUtc { get; set; }

	/// <summary>
	/// Name of (outgoing) trunk extension where call was initiated.
	/// </summary>
	[Required(AllowEmptyStrings = true)]
	[MaxLength(50)]
	[StringLength(50)]
	[Display(Name = "Trunk name")]
	public string TrunkName { get; set; } = null!;

	/// <summary>
	/// Origination address (number or nickname or URI).
	/// </summary>
	[Required(AllowEmptyStrings = true)]
	[MaxLength(50)]
	[StringLength(50)]
	[Display(Name = "Origination address")]
	public string OriginationAddress { get; set; } = null!;

	/// <summary>
	/// Origination address canonical.
	/// </summary>
	[Required(AllowEmptyStrings = true)]
	[MaxLength(50)]
	[StringLength(50)]
	[Display(Name = "Origination address canonical")]
	public string OriginationAddressCanonical { get; set; } = null!;

	/// <summary>
	/// Origination name.
	/// </summary>
	[Required(AllowEmptyStrings = true)]
	[MaxLength(50)]
	[StringLength(50)]
	[Display(Name = "Origination name")]
	public string OriginationName { get; set; } = null!;

	/// <summary>
	/// Internal (local) device address (number or URI). Endpoint device involved in the call. For CallDirection.Inbound, destination. For CallDirection.Outbound, origination.
	/// </summary>
	[Required(AllowEmptyStrings = true)]
	[MaxLength(50)]
	[StringLength(50)]
	[Display(Name = "Internal address")]
	public string InternalAddress { get; set; } = null!;

	/// <summary>
	/// Internal address canonical.
	/// </summary>
	[Required(AllowEmptyStrings = true)]
	[MaxLength(50)]
	[StringLength(50)]
	[Display(Name = "Internal address canonical")]
	public string InternalAddressCanonical { get; set; } = null!;

	/// <summary>
	/// Internal name.
	/// </summary>
	[Required(AllowEmptyStrings = true)]
	[MaxLength(50)]
	[StringLength(50)]
	[Display(Name = "Internal name")]
	public string InternalName { get; set; } = null!;

	/// <summary>
	/// Remote device address (number or URI). For CallDirection.Inbound, origination. For CallDirection.Outbound, destination.
	/// </summary>
	[Required(AllowEmptyStrings = true)]
	[MaxLength(50)]
	[StringLength(50)]
	[Display(Name = "Remote address")]
	public string RemoteAddress { get; set; } = null!;

	/// <summary>
	/// Remote address canonical.
	/// </summary>
	[Required(AllowEmptyStrings = true)]
	[MaxLength(50)]
	[StringLength(50)]
	[Display(Name = "Remote address canonical")]
	public string RemoteAddressCanonical { get; set; } = null!;

	/// <summary>
	/// Remote name.
	/// </summary>
	[Required(AllowEmptyStrings = true)]
	[MaxLength(50)]
	[StringLength(50)]
	[Display(Name = "Remote name")]
	public string RemoteName { get; set; } = null!;
}
