namespace IpPbx.Configuration.Model.Parameters;

/// <summary>
/// Parameters for filtering and paginating TrunkRecordingLog entries
/// </summary>
public class TrunkRecordingLogQueryParameters
{
	/// <summary>
	/// Filter by recording ID (Current_Call_Id)
	/// </summary>
	public int? RecordingId { get; set; }

	/// <summary>
	/// Filter by trunk name (partial match)
	/// </summary>
	public string? NameFilter { get; set; }

	/// <summary>
	/// Filter by username/SIP user (partial match)
	/// </summary>
	public string? UsernameFilter { get; set; }

	/// <summary>
	/// Filter for log events after this timestamp
	/// </summary>
	public DateTime? After { get; set; }

	/// <summary>
	/// Filter for log events before this timestamp
	/// </summary>
	public DateTime? Before { get; set; }

	/// <summary>
	/// Sort column
	/// </summary>
	public TrunkRecordingLogSorting SortColumn { get; set; }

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
