namespace IpPbx.Configuration.Model.Parameters;

/// <summary>
/// Parameters for filtering and paginating TrunkRecording entries
/// </summary>
public class TrunkRecordingQueryParameters
{
	/// <summary>
	/// Filter by ready for download status
	/// </summary>
	public bool ReadyForDownload { get; set; }

	/// <summary>
	/// Filter by address (partial match - includes origination, internal, or remote address)
	/// </summary>
	public string? AddressFilter { get; set; }

	/// <summary>
	/// Filter by trunk name (partial match - includes origination, internal, or remote name)
	/// </summary>
	public string? TrunkName { get; set; }

	/// <summary>
	/// Filter for recordings after this timestamp
	/// </summary>
	public DateTime? After { get; set; }

	/// <summary>
	/// Filter for recordings before this timestamp
	/// </summary>
	public DateTime? Before { get; set; }

	/// <summary>
	/// Sort column
	/// </summary>
	public TrunkRecordingSorting SortColumn { get; set; }

	/// <summary>
	/// Sort in descending order
	/// </summary>
	public bool Descending { get; set; }

	/// <summary>
	/// Page number (1-based)
	/// </summary>
	public int? Page { get; set; }

	/// <summary>
	/// Page size
	/// </summary>
	public int? PageSize { get; set; }
}
