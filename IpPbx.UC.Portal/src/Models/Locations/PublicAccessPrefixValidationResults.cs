/*
 * Result strings for validating a public access prefix: OK or one of three failure reasons, with
 * each value equal to its constant's name.
 */
namespace IpPbx.UC.Portal.Models.Locations
{
    public static class PublicAccessPrefixValidationResults
    {
        public const string OK = "OK";
        public const string IncorrectFormat = "IncorrectFormat";
        public const string InternalNumberCollision = "InternalNumberCollision";
        public const string TrunkSelectionPrefixCollision = "TrunkSelectionPrefixCollision";
    }
}
