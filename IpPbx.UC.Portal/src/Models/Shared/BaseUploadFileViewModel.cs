namespace IpPbx.UC.Portal.Models.Shared
{
    /// <summary>
    /// A popup that uploads a file: the file types it takes and the text that says what to upload.
    /// </summary>
    public abstract class BaseUploadFileViewModel
    {
        public string[] AllowedExtensions { get; set; }

        public string Description { get; set; }
    }
}
