/*
 * Outcomes of a public number length check: as expected, shorter or longer.
 */
namespace IpPbx.UC.Portal.Models.Shared
{
   public static class PublicNumberLengthValidationResults
   {
      public const string AsExpected = "AsExpected";
      public const string Shorter = "Shorter";
      public const string Longer = "Longer";
   }
}
