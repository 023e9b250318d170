/*
 * Four public string constants, three named as methods, grouped in a static class so the same text
 * is referenced by symbol.
 */
namespace IpPbx.Client.PlugIns.ContactStore.Common
{
    public static class DatevConsts
    {
        public const string DatevClickMethod = "DatevClick";
        public const string UnknownContactDatevClickMethod = "UnknownContactDatevClick";
        public const string SendToDatevMethod = "SendToDatev";
        public const string SetDatevCallNote = "SetDatevCallNote";
    }
}
