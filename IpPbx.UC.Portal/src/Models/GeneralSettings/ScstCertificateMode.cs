/*
 * Certificate modes pinned to numeric values 0, 1 and 2, with Automatic as the default.
 */
namespace IpPbx.UC.Portal.Models.GeneralSettings
{
    public enum ScstCertificateMode
    {
        Automatic = 0,
        Manual = 1,
        SelfSigned = 2
    }
}
