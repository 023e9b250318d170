/*
 * Carries only a file name for a hard phone upload.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class UploadHardphonesParameters
    {
        public string FileName { get; set; }
    }
}
