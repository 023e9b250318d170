/*
 * Data-annotated record of one provisioning task: its id, type, state and optional result, the
 * item and the request and response documents, and an optional back-end task id. It also holds
 * creation, sent and finish timestamps, plus description, display result and history texts.
 */
namespace IpPbx.Configuration.Model.Info
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class ProvisioningTaskDto
    {
        [Required]
        [Display(Name = "Id")]
        public int Id { get; set; }

        [Required]
        [Display(Name = "Task type")]
        public ProvTaskType TaskType { get; set; }

        [Required]
        [Display(Name = "Task state")]
        public ProvTaskState TaskState { get; set; }

        /// <summary>
        /// TaskResult, SentAt, FinishedAt and BackEndTaskId are nullable and not Required, so
        /// validation accepts a task that has none of them.
        /// </summary>
        [Display(Name = "Task result")]
        public ProvTaskResult? TaskResult { get; set; }

        [MaxLength(250)]
        [StringLength(250)]
        [Display(Name = "Item")]
        public string Item { get; set; }

        [Display(Name = "Request document")]
        public string RequestDocument { get; set; }

        [Display(Name = "e docment")]
        public string ResponseDocment { get; set; }

        [Display(Name = "Back end task ID")]
        public int? BackEndTaskId { get; set; }

        /// <summary>
        /// Required on a non-nullable DateTimeOffset always passes, so a CreatedAt left unset holds
        /// the default DateTimeOffset rather than causing a validation error.
        /// </summary>
        [Required]
        [DataType(DataType.DateTime)]
        [Display(Name = "Created at")]
        public DateTimeOffset CreatedAt { get; set; }

        [DataType(DataType.DateTime)]
        [Display(Name = "Sent at")]
        public DateTimeOffset? SentAt { get; set; }

        [DataType(DataType.DateTime)]
        [Display(Name = "Finished at")]
        public DateTimeOffset? FinishedAt { get; set; }

        [MaxLength(250)]
        [StringLength(250)]
        [Display(Name = "Description")]
        public string Description { get; set; }

        [MaxLength(250)]
        [StringLength(250)]
        [Display(Name = "Display result")]
        public string DisplayResult { get; set; }

        [Display(Name = "History")]
        public string History { get; set; }
    }
}
