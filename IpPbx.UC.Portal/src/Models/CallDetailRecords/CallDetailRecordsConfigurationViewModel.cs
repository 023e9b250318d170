/*
 * Backs the call detail records configuration form, holding the settings for enabling CDRs, number
 * anonymization, database storage and file storage. Attributes carry the validation rules and the
 * localized display names. The constructor builds the two dropdown option lists from the
 * anonymization and file storage limitation helpers, so each option's Value is one of their
 * constants and its Label the matching localized text. StorageTypes is not filled here and stays
 * null until a caller sets it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.CallDetailRecords
{
    public class CallDetailRecordsConfigurationViewModel
    {
        public CallDetailRecordsConfigurationViewModel()
        {
            // This instance serves only to look up labels, and its label dictionary is built anew
            // for every view model.
            CallDetailRecordsAnonymization cdrAnonymization = new CallDetailRecordsAnonymization();
            AnonymizationTypes = new List<LocalizedEnum<string>>
            {
                new LocalizedEnum<string>{ Value = CallDetailRecordsAnonymization.StoreCompleteNumber, Label = cdrAnonymization.GetAnonymizationType(CallDetailRecordsAnonymization.StoreCompleteNumber) },
                new LocalizedEnum<string>{ Value = CallDetailRecordsAnonymization.HideDigits, Label = cdrAnonymization.GetAnonymizationType(CallDetailRecordsAnonymization.HideDigits) },
                new LocalizedEnum<string>{ Value = CallDetailRecordsAnonymization.HideCompleteNumber, Label = cdrAnonymization.GetAnonymizationType(CallDetailRecordsAnonymization.HideCompleteNumber) }
            };

            CdrFileStorageLimitations cdrFileStorage = new CdrFileStorageLimitations();
            FileStorageLimitations = new List<LocalizedEnum<string>>
            {
                new LocalizedEnum<string>{ Value = CdrFileStorageLimitations.LimitedBySize, Label = cdrFileStorage.GetFileStorageLimitation(CdrFileStorageLimitations.LimitedBySize) },
                new LocalizedEnum<string>{ Value = CdrFileStorageLimitations.OnePerDay, Label = cdrFileStorage.GetFileStorageLimitation(CdrFileStorageLimitations.OnePerDay) }
            };
        }

        [Display(Name = "CallDetailRecords_Enable", ResourceType = typeof(Resources.Resources))]
        public bool EnableCdr { get; set; }

        /// <summary>
        /// Range limits the count to 1 through 126, so 0 is rejected even though it is the int
        /// default.
        /// </summary>
        [DataAnnotations.RequiredNoWhitespace]
        [System.ComponentModel.DataAnnotations.Range(1, 126, ErrorMessageResourceName = "CallDetailRecords_Validation_HiddenDigitsNumber", ErrorMessageResourceType = typeof(Resources.Resources))]
        [DataAnnotations.Numeric(false, ErrorMessageResourceName = "CallDetailRecords_Validation_HiddenDigitsNumber")]
        [Display(Name = "CallDetailRecords_HiddenDigitsNumber", ResourceType = typeof(Resources.Resources))]
        public int HiddenDigitsNumber { get; set; }

        [Display(Name = "CallDetailRecords_Anonymization", ResourceType = typeof(Resources.Resources))]
        public string AnonymizationType { get; set; }

        /// <summary>
        /// Options for AnonymizationType, built in the constructor from the three anonymization
        /// constants.
        /// </summary>
        public IList<LocalizedEnum<string>> AnonymizationTypes { get; set; }

        [Display(Name = "CallDetailRecords_Storage", ResourceType = typeof(Resources.Resources))]
        public string StorageType { get; set; }

        public IList<LocalizedEnum<string>> StorageTypes { get; set; }

        /// <summary>
        /// Stored as a string yet range-checked against 0 through int.MaxValue, so "0" passes and
        /// "-5" fails.
        /// </summary>
        [Display(Name = "CallDetailRecords_DatabaseRetentionDays", ResourceType = typeof(Resources.Resources))]
        [System.ComponentModel.DataAnnotations.Range(0, int.MaxValue, ErrorMessageResourceName = "CallDetailRecords_Validation_DatabaseRetentionDays", ErrorMessageResourceType = typeof(Resources.Resources))]
        [DataAnnotations.Numeric(false, ErrorMessageResourceName = "CallDetailRecords_Validation_DatabaseRetentionDays")]
        public string DatabaseRetentionDays { get; set; }

        [Display(Name = "CallDetailRecords_DatabaseConnectionString", ResourceType = typeof(Resources.Resources))]
        [DataAnnotations.RequiredNoWhitespace]
        public string DatabaseConnectionString { get; set; }

        /// <summary>
        /// The browser calls the IsFilePathValid action of the CallDetailRecords controller to
        /// check the path. Remote validation is not run by the server-side model check.
        /// </summary>
        [Remote("IsFilePathValid", "CallDetailRecords", ErrorMessageResourceName = "CallDetailRecords_Validation_FilePath", ErrorMessageResourceType = typeof(Resources.Resources))]
        [Display(Name = "CallDetailRecords_FilePath", ResourceType = typeof(Resources.Resources))]
        [DataAnnotations.RequiredNoWhitespace]
        public string FilePath { get; set; }

        /// <summary>
        /// The pattern needs at least one character and forbids / : * ? " &lt; &gt; | anywhere in
        /// the name. For example, "cdr.csv" passes and "cdr?.csv" fails.
        /// </summary>
        [RegularExpression("^[^\\/:*?\"<>|]+$", ErrorMessageResourceName = "CallDetailRecords_Validation_FileName", ErrorMessageResourceType = typeof(Resources.Resources))]
        [DataAnnotations.RequiredNoWhitespace]
        [Display(Name = "CallDetailRecords_FileName", ResourceType = typeof(Resources.Resources))]
        public string FileName { get; set; }

        /// <summary>
        /// The range allows zero, as it does for FileRetentionDays below.
        /// </summary>
        [Range(0, int.MaxValue, ErrorMessageResourceName = "CallDetailRecords_Validation_FileSizeLimit", ErrorMessageResourceType = typeof(Resources.Resources))]
        [Display(Name = "CallDetailRecords_FileSizeLimit", ResourceType = typeof(Resources.Resources))]
        [DataAnnotations.Numeric(false, ErrorMessageResourceName = "CallDetailRecords_Validation_FileSizeLimit")]
        public int FileSizeLimit { get; set; }

        [Range(0, int.MaxValue, ErrorMessageResourceName = "CallDetailRecords_Validation_FileRetentionDays", ErrorMessageResourceType = typeof(Resources.Resources))]
        [DataAnnotations.Numeric(false, ErrorMessageResourceName = "CallDetailRecords_Validation_FileRetentionDays")]
        [Display(Name = "CallDetailRecords_FileRetentionDays", ResourceType = typeof(Resources.Resources))]
        public int FileRetentionDays { get; set; }

        /// <summary>
        /// Options for FileStorageLimitation, one per CdrFileStorageLimitations constant, filled by
        /// the constructor.
        /// </summary>
        public IList<LocalizedEnum<string>> FileStorageLimitations { get; set; }

        [Display(Name = "CallDetailRecords_FileStorageLimitation", ResourceType = typeof(Resources.Resources))]
        public string FileStorageLimitation { get; set; }

        /// <summary>
        /// Action targets for the form submit and for the database connection test.
        /// </summary>
        public ActionInfo Action { get; set; }
        public ActionInfo TestDatabaseConnectionAction { get; set; }
        public bool IsVelvodexOnInstallation { get; set; }
    }
}
