/*
 * Incoming call extension strings. OnlyGroupCalls and UseNumber hold lowercase values that differ
 * from their constant names.
 */
namespace IpPbx.UC.Portal.Models.Users
{
   public static class DefaultIncommingCallExtensions
   {
      public const string AllCalls = "";
      public const string OnlyGroupCalls = "groupcalls";
      public const string UseNumber = "usenumber";
   }
}
