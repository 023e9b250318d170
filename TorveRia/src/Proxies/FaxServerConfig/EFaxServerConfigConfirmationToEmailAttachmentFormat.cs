/*
 * Same values as the FaxJobs format enum; TIFF_PDF (3) equals TIFF | PDF.
 */
namespace TorveRia.Proxies.FaxServerConfig
{
    public enum EFaxServerConfigConfirmationToEmailAttachmentFormat
    {
        TIFF = 1,
        PDF = 2,
        TIFF_PDF = 3
    }
}
