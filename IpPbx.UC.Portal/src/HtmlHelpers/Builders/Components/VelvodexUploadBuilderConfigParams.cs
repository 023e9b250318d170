/*
 * Carries the upload and remove URLs, the accepted file filter and an upload identifier for an
 * upload builder.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public class VelvodexUploadBuilderConfigParams
    {
        public string UploadFileUrl { get; set; }
        public string RemoveFileUrl { get; set; }
        public string AcceptedFiles { get; set; }
        public string UploadIdentifier { get; set; }
    }
}
