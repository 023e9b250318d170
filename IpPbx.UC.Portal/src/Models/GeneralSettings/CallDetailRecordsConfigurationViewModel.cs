/*
 * Backs the call detail records settings form that CallDetailRecordsConfigurationController edits.
 * The constructor fills the anonymization and file storage limitation dropdowns from the id
 * constants and label lookups of CallDetailRecordsAnonymization and CdrFileStorageLimitations.
 * StorageTypes, the two action targets and the installation flag are left for the controller to
 * set. Data annotations define each field's label and validation, including a remote check of
 * FilePath.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.GeneralSettings
{
    public class CallDetailRecordsConfigurationViewModel
    {
        public CallDetailRecordsConfigurationViewModel()
        {
            var anonymization = new CallDetailRecordsAnonymization();

            // Each entry pairs an id constant, used as Value, with the label that
            // GetAnonymizationType returns for it.
            AnonymizationTypes = new List<LocalizedEnum<string>>
            {
                new LocalizedEnum<string>
                {
                    Value = CallDetailRecordsAnonymization.StoreCompleteNumber,
                    Label = anonymization.GetAnonymizationType(CallDetailRecordsAnonymization.StoreCompleteNumber)
                },
                new LocalizedEnum<string>
                {
                    Value = CallDetailRecordsAnonymization.HideDigits,
                    Label = anonymization.GetAnonymizationType(CallDetailRecordsAnonymization.HideDigits)
                },
                new LocalizedEnum<string>
                {
                    Value = CallDetailRecordsAnonymization.HideCompleteNumber,
                    Label = anonymization.GetAnonymizationType(CallDetailRecordsAnonymization.HideCompleteNumber)
                }
            };

            var fileStorageLimitations = new CdrFileStorageLimitations();

            FileStorageLimitations = new List<LocalizedEnum<string>>
            {
                new LocalizedEnum<string>
                {
                    Value = CdrFileStorageLimitations.LimitedBySize,
                    Label = fileStorageLimitations.GetFileStorageLimitation(CdrFileStorageLimitations.LimitedBySize)
                },
                new LocalizedEnum<string>
                {
                    Value = CdrFileStorageLimitations.OnePerDay,
                    Label = fileStorageLimitations.GetFileStorageLimitation(CdrFileStorageLimitations.OnePerDay)
                }
            };
        }

        [Display(Name = "CallDetailRecords_Enable", ResourceType = typeof(Resources.Resources))]
        public bool EnableCDR { get; set; }

        /// <summary>
        /// The whole input must match the pattern, so only digits without a leading zero pass: 0
        /// and 07 are rejected. Range then limits the value to 1 through 126.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.Resources),
             ErrorMessageResourceName = "Common_Validation_Required")]
        [Range(1, 126, ErrorMessageResourceName = "CallDetailRecords_Validation_HiddenDigitsNumber",
             ErrorMessageResourceType = typeof(Resources.Resources))]
        [RegularExpression(@"([1-9][0-9]*)", ErrorMessageResourceName = "Common_Validation_Number",
             ErrorMessageResourceType = typeof(Resources.Resources))]
        [Display(Name = "CallDetailRecords_HiddenDigitsNumber", ResourceType = typeof(Resources.Resources))]
        public int HiddenDigitsNumber { get; set; }

        [Display(Name = "CallDetailRecords_Anonymization", ResourceType = typeof(Resources.Resources))]
        public string AnonymizationType { get; set; }

        public IList<LocalizedEnum<string>> AnonymizationTypes { get; set; }

        [Display(Name = "CallDetailRecords_Storage", ResourceType = typeof(Resources.Resources))]
        public string StorageType { get; set; }

        /// <summary>
        /// Filled by the controller, not the constructor. It holds only Internal when
        /// IsVelvodexOnInstallation is set.
        /// </summary>
        public IList<LocalizedEnum<string>> StorageTypes { get; set; }

        /// <summary>
        /// Kept as a string. An empty value passes both checks because there is no Required, and
        /// otherwise it must be digits only: 30 passes, while -1 and 3.5 fail.
        /// </summary>
        [Display(Name = "CallDetailRecords_DatabaseRetentionDays", ResourceType = typeof(Resources.Resources))]
        [Range(0, int.MaxValue,
             ErrorMessageResourceName = "CallDetailRecords_Validation_DatabaseRetentionDays",
             ErrorMessageResourceType = typeof(Resources.Resources))]
        [RegularExpression(@"^\d+$",
             ErrorMessageResourceName = "CallDetailRecords_Validation_DatabaseRetentionDays",
             ErrorMessageResourceType = typeof(Resources.Resources))]
        public string DatabaseRetentionDays { get; set; }

        [Display(Name = "CallDetailRecords_DatabaseConnectionString", ResourceType = typeof(Resources.Resources))]
        [Required(ErrorMessageResourceName = "Common_Validation_Required",
             ErrorMessageResourceType = typeof(Resources.Resources))]
        public string DatabaseConnectionString { get; set; }

        /// <summary>
        /// Checked by IsFilePathValid on CallDetailRecordsConfigurationController, which accepts
        /// only UNC paths or absolute paths that are already normalized.
        /// </summary>
        [Remote("IsFilePathValid", "CallDetailRecordsConfiguration",
             ErrorMessageResourceName = "CallDetailRecords_Validation_FilePath",
             ErrorMessageResourceType = typeof(Resources.Resources))]
        [Display(Name = "CallDetailRecords_FilePath", ResourceType = typeof(Resources.Resources))]
        [Required(ErrorMessageResourceName = "Common_Validation_Required",
             ErrorMessageResourceType = typeof(Resources.Resources))]
        public string FilePath { get; set; }

        /// <summary>
        /// The name must be non-empty and contain none of / : * ? " &lt; &gt; |. For example,
        /// cdr.txt passes and cdr:1.txt fails.
        /// </summary>
        [RegularExpression(@"^[^\/:*?""<>|]+$",
             ErrorMessageResourceName = "CallDetailRecords_Validation_FileName",
             ErrorMessageResourceType = typeof(Resources.Resources))]
        [Required(ErrorMessageResourceName = "Common_Validation_Required",
             ErrorMessageResourceType = typeof(Resources.Resources))]
        [Display(Name = "CallDetailRecords_FileName", ResourceType = typeof(Resources.Resources))]
        public string FileName { get; set; }

        /// <summary>
        /// Zero passes the range. The pattern runs on the bound number's text, so a negative value
        /// such as -5 fails.
        /// </summary>
        [Range(0, int.MaxValue,
             ErrorMessageResourceName = "CallDetailRecords_Validation_FileSizeLimit",
             ErrorMessageResourceType = typeof(Resources.Resources))]
        [Display(Name = "CallDetailRecords_FileSizeLimit", ResourceType = typeof(Resources.Resources))]
        [RegularExpression(@"^\d+$",
             ErrorMessageResourceName = "Common_Validation_Number",
             ErrorMessageResourceType = typeof(Resources.Resources))]
        public int FileSizeLimit { get; set; }

        /// <summary>
        /// Same rule as FileSizeLimit: zero and positive whole numbers pass, and negatives fail the
        /// pattern.
        /// </summary>
        [Range(0, int.MaxValue,
             ErrorMessageResourceName = "CallDetailRecords_Validation_FileRetentionDays",
             ErrorMessageResourceType = typeof(Resources.Resources))]
        [RegularExpression(@"^\d+$",
             ErrorMessageResourceName = "Common_Validation_Number",
             ErrorMessageResourceType = typeof(Resources.Resources))]
        [Display(Name = "CallDetailRecords_FileRetentionDays", ResourceType = typeof(Resources.Resources))]
        public int FileRetentionDays { get; set; }

        /// <summary>
        /// Filled by the constructor with LimitedBySize and OnePerDay. FileStorageLimitation holds
        /// the chosen id.
        /// </summary>
        public IList<LocalizedEnum<string>> FileStorageLimitations { get; set; }

        [Display(Name = "CallDetailRecords_FileStorageLimitation", ResourceType = typeof(Resources.Resources))]
        public string FileStorageLimitation { get; set; }

        /// <summary>
        /// Set by the controller's Index to the save action, and the next property to the
        /// connection test action.
        /// </summary>
        public ActionInfo EditAction { get; set; }

        public ActionInfo TestDatabaseConnectionAction { get; set; }

        /// <summary>
        /// Copied from the management session by Index, and it decides which StorageTypes are
        /// offered.
        /// </summary>
        public bool IsVelvodexOnInstallation { get; set; }
    }
}
