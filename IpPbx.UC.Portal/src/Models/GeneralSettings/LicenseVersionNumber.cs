/*
 * License version codes with explicit values. Ignore is -1, so a default zero matches no member.
 */
namespace IpPbx.UC.Portal.Models.GeneralSettings
{
    public enum LicenseVersionNumber
    {
        Ignore = -1,
        Phone = 2,
        PhoneDCF = 3
    }
}
