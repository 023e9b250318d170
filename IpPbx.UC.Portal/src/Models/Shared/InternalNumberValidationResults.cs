/*
 * Result strings for validating an internal number: OK, or one reason such as a bad format, a
 * number already taken, a prefix collision or an out-of-range value.
 */
namespace IpPbx.UC.Portal.Models.Shared
{
    public static class InternalNumberValidationResults
    {
        public const string OK = "OK";
        public const string IncorrectFormat = "IncorrectFormat";
        public const string NotFree = "NotFree";
        public const string PublicAccesPrefixCollision = "PublicAccesPrefixCollision";
        public const string TrunkSelectionPrefixCollision = "TrunkSelectionPrefixCollision";
        public const string OutOfRange = "OutOfRange";
    }
}
