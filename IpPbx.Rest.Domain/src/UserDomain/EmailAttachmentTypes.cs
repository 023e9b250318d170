/*
 * Fixed attachment type strings that FaxForwardingEmail's AttachmentType validation refers to.
 */
namespace IpPbx.Rest.Domain.UserDomain
{
    public static class EmailAttachmentTypes
    {
        public static readonly string Tiff = "TIFF";
        public static readonly string Pdf = "PDF";
        public static readonly string TiffAndPdf = "TIFF+PDF";
    }
}
