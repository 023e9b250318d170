/*
 * One shared string constant, which as a const is compiled into each caller.
 */
namespace IpPbx.UC.Portal.Models.Shared
{
    public static class PasswordPlaceholder
    {
        public const string Placeholder = "ðñòóô";
    }
}
