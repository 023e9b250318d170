/*
 * Phone book number type strings: internal, public, external or Unknown, with each value matching
 * its name.
 */
namespace IpPbx.UC.Portal.Models.Shared
{
    public static class PhonebookNumberTypes
    {
        public const string Unknown = "Unknown";
        public const string InternalNumber = "InternalNumber";
        public const string PublicNumber = "PublicNumber";
        public const string ExternalNumber = "ExternalNumber";
    }
}
