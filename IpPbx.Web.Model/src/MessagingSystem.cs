/*
 * Selects the instant messaging system; ClassicIm is zero and the default.
 */
namespace IpPbx.Web.Model
{
    public enum MessagingSystem
    {
        ClassicIm = 0,
        BrilerixIm = 1
    }
}
