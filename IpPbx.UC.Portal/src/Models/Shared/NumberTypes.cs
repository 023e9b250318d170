/*
 * Number type strings. NumberTypes covers Voice and Fax, and OwnNumberType covers User, Group,
 * Substituted and Fax, so both classes share the value "Fax".
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.UC.Portal.Models.Shared
{
   public static class NumberTypes
   {
      public const string Voice = "Voice";
      public const string Fax = "Fax";
   }

   public static class OwnNumberType
   {
      public const string User = "User";
      public const string Group = "Group";
      public const string Substituted = "Substituted";
      public const string Fax = "Fax";
   }
}
