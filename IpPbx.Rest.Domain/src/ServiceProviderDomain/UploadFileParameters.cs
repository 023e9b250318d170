namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    /// <summary>
    /// Upload image file parameters.
    /// </summary>
    public class UploadFileParameters
    {
        /// <summary>
        /// Name of the uploaded image file.
        /// </summary>
        public string Filename { get; set; }
    }
}
