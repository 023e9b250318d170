/*
 * Email attachment formats; TIFF_PDF (3) equals TIFF (1) | PDF (2) bitwise.
 */
namespace TorveRia.Proxies.FaxJobs
{
    public enum EFaxJobConfirmationToEmailAttachmentFormat
    {
        TIFF = 1,
        PDF = 2,
        TIFF_PDF = 3,
    }
}
