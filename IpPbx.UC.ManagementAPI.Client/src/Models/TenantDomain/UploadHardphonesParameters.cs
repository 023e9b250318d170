namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Contains data on the name of the file to be uploaded.
    /// </summary>
    public class UploadHardphonesParameters
    {
        /// <summary>
        /// The file name.
        /// </summary>
        public string FileName { get; set; }

    }
}
