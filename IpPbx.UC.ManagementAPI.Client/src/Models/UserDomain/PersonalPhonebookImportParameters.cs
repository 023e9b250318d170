using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Parameters for importing a personal phonebook from a file.
    /// </summary>
    public class PersonalPhonebookImportParameters
    {
        /// <summary>
        /// Sent as a string rather than an enum value.
        /// </summary>
        public string ImportOption { get; set; }    // for import options, see Enum PersonalPhonebookImportOption. As CSV format should be specified, so it should be "CSVFile" for this API
        public string FileName { get; set; }
    }
}
