using IpPbx.Configuration.Model.Entities;
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info
{
    /// <summary>
    /// Status view result for the current assignment provisioning and deprovisoning processes
    /// </summary>
    public class PublicNumberProvisioningStatus
    {
        /// <summary>
        /// The associated user id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// The associated phone_number id
        /// </summary>
        public int PublicNumberId { get; set; }

        /// <summary>
        /// Shows whether the number is a Teams number
        /// </summary>
        public bool IsTeamsNumber { get; set; }
    }
    /// <summary>
    /// Result for the assignment provisoning and deprovisioning view.
    /// </summary>
    public class PublicNumberProvisioningViewEntry
    {

        /// <summary>
        /// The corresponding user_id.
        /// </summary>
        [Required]
        [Display(Name = "User ID")]
        public int UserId { get; set; }

        /// <summary>
        /// The user names corresponing to user_id.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(80)]
        [StringLength(80)]
        [DataType(DataType.Text)]
        [Display(Name = "User name")]
        public string UserName { get; set; }

        /// <summary>
        /// The OID if available.
        /// </summary>
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Oid")]
        public string Oid { get; set; }

        /// <summary>
        /// The unique principal name.
        /// </summary>
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Unique principal name")]
        public string UniquePrincipalName { get; set; }

        /// <summary>
        /// This value is optional, and null means no feature is linked.
        /// </summary>
        [Display(Name = "Feature ID")]
        public Guid? FeatureId { get; set; }

        /// <summary>
        /// An int is never null, so Required on this property cannot fail; a missing value arrives
        /// as 0.
        /// </summary>
        [Required]
        [Display(Name = "Public number ID")]
        public int PublicNumberId { get; set; }

        /// <summary>
        /// Null fails Required but an empty string passes. The limit is 256 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Number")]
        public string Number { get; set; }

        /// <summary>
        /// A bool always has a value, so Required cannot fail here and a missing value reads as
        /// false.
        /// </summary>
        [Required]
        [Display(Name = "Is teams number")]
        public bool IsTeamsNumber { get; set; }

        /// <summary>
        /// The creation time of the assignment
        /// </summary>
        [Required]
        [DataType(DataType.DateTime)]
        [Display(Name = "Created at")]
        public DateTimeOffset? CreatedAt { get; set; }

        /// <summary>
        /// The relating task ID of this view entry
        /// </summary>
        [Display(Name = "Provisioning tasks ID")]
        public int? ProvisioningTasksId { get; set; }

        /// <summary>
        /// The provisioning or deprovisioning end time
        /// </summary>
        [DataType(DataType.DateTime)]
        [Display(Name = "Finished at")]
        public DateTimeOffset? FinishedAt { get; set; }

        /// <summary>
        /// The sending time of a task is a marker, when separate task workers sending the task to a DCI
        /// </summary>
        [DataType(DataType.DateTime)]
        [Display(Name = "Sent at")]
        public DateTimeOffset? SentAt { get; set; }

        /// <summary>
        /// Displays the result of a processed task
        /// </summary>
        [Display(Name = "Task result")]
        public ProvTaskResult? TaskResult { get; set; }

        /// <summary>
        /// The current state flag of this task
        /// </summary>
        [Required]
        [Display(Name = "Task state")]
        public ProvTaskState? TaskState { get; set; }

        /// <summary>
        /// Shows wether the task is a Provisioning or a Deprovisioning
        /// </summary>
        [Required]
        [Display(Name = "Task type")]
        public ProvTaskType? TaskType { get; set; }
    }
}
