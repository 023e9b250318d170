/*
 * License info kinds. By declaration order Profile is 0, TenantFeature is 1 and UserAddOnFeature
 * is 2.
 */
namespace IpPbx.UC.Portal.Models.GeneralSettings
{
   public enum LicenseInfoType
   {
      Profile,
      TenantFeature,
      UserAddOnFeature
   }
}
