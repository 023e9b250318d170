/*
 * Two activation type strings whose values equal their names.
 */
namespace IpPbx.UC.Portal.Models.GeneralSettings
{
   public static class ActivationTypes
   {
      public const string Standard = "Standard";
      public const string Evaluation = "Evaluation";
   }
}
