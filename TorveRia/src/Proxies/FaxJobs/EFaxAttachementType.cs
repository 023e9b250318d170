/*
 * Fax attachment formats: Unknown (0), SFF (1) or Txt (2).
 */
namespace TorveRia.Proxies.FaxJobs
{
    public enum EFaxAttachementType
    {
        Unknown = 0,
        SFF = 1,
        Txt = 2
    }
}
