/*
 * Describes one row that joins a user, a public number and an optional provisioning task, with
 * field lengths and required fields enforced by data annotations.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info;

public class PublicNumberProvisioningViewEntry
{
	[Required]
	[Display(Name = "User ID")]
	public int UserId { get; set; }

	/// <summary>
	/// A null value fails validation but an empty string passes; the same holds for Number below.
	/// </summary>
	[Required(AllowEmptyStrings = true)]
	[MaxLength(80)]
	[StringLength(80)]
	[DataTypeAttribute(DataType.Text)]
	[Display(Name = "User name")]
	public string UserName { get; set; } = null!;

	[MaxLength(50)]
	[StringLength(50)]
	[Display(Name = "Oid")]
	public string? Oid { get; set; }

	[MaxLength(50)]
	[StringLength(50)]
	[Display(Name = "Unique principal name")]
	public string? UniquePrincipalName { get; set; }

	[Display(Name = "Feature ID")]
	public Guid? FeatureId { get; set; }

	[Required]
	[Display(Name = "Public number ID")]
	public int PublicNumberId { get; set; }

	[Required(AllowEmptyStrings = true)]
	[MaxLength(256)]
	[StringLength(256)]
	[Display(Name = "Number")]
	public string Number { get; set; } = null!;

	[Required]
	[Display(Name = "Is teams number")]
	public bool IsTeamsNumber { get; set; }

	/// <summary>
	/// The type is nullable but the field is Required, so a null CreatedAt fails validation;
	/// TaskState and TaskType below follow the same rule.
	/// </summary>
	[Required]
	[DataTypeAttribute(DataType.DateTime)]
	[Display(Name = "Created at")]
	public DateTimeOffset? CreatedAt { get; set; }

	/// <summary>
	/// This ID and the finish, send and result fields carry no Required attribute, so null values
	/// still pass validation.
	/// </summary>
	[Display(Name = "Provisioning tasks ID")]
	public int? ProvisioningTasksId { get; set; }

	[DataTypeAttribute(DataType.DateTime)]
	[Display(Name = "Finished at")]
	public DateTimeOffset? FinishedAt { get; set; }

	[DataTypeAttribute(DataType.DateTime)]
	[Display(Name = "Sent at")]
	public DateTimeOffset? SentAt { get; set; }

	[Display(Name = "Task result")]
	public ProvTaskResult? TaskResult { get; set; }

	[Required]
	[Display(Name = "Task state")]
	public ProvTaskState? TaskState { get; set; }

	[Required]
	[Display(Name = "Task type")]
	public ProvTaskType? TaskType { get; set; }
}
