/*
 * Installation type strings, each value identical to its constant name, with Unknown alongside
 * four concrete types.
 */
namespace IpPbx.UC.Portal.Models.Shared
{
   public static class InstallationTypes
   {
      public const string Unknown = "Unknown";
      public const string OnPrem = "OnPrem";
      public const string Hosted = "Hosted";
      public const string VelvodexOn = "VelvodexOn";
      public const string CloudLicensed = "CloudLicensed";
   }
}
