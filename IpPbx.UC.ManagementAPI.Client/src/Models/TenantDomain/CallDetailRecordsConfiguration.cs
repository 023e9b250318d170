namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// How the tenant stores call detail records; Mode decides which of the fields below apply.
    /// </summary>
    public class CallDetailRecordsConfiguration
    {
        /// <summary>
        /// The tenant handles CDR differently, look at Enum CallDetailRecordsConfigurationMode for more info
        /// </summary>
        public string Mode { get; set; }

        /// <summary>
        /// If Mode = TextFile, specifies where the files are located. May be anywhere on Server
        /// </summary>
        public string TextFilePath { get; set; }

        /// <summary>
        /// If Mode = TextFile, specifies the maximum duration a CDR file will be retained
        /// </summary>
        public int MaxRetentionDays { get; set; }

        /// <summary>
        /// If Mode = DataBase, this specifies the Retention period for the database table with call detail records.
        /// </summary>
        public int DbRetentionDays { get; set; }

        /// <summary>
        /// If Mode = DataBase, this specifies the export target for VelvodexCdraExporter
        /// </summary>
        public string OdbcConnectionString { get; set; }

        /// <summary>
        /// If Mode = DataBase, this specifies the maximum size of the Cdr text file.
        /// </summary>
        public int MaxCdrFileSize { get; set; }

        /// <summary>
        /// If Mode = DataBase, specifies the first n digits of caller and callee that should be stored in database (i.e. '0' = store none, '5' = store 5, default = '0')
        /// </summary>
        public byte HiddenDigitsNumber { get; set; }

        /// <summary>
        /// If Mode = TextFile, specifies the maximum duration a CDR file will be retained
        /// </summary>
        public int FileRetentionDays { get; set; }
    }
}
