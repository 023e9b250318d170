/*
 * Links one internal number, by id and text, to an array of public numbers, with a type string and
 * PIN fields.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class NumberMapping
    {
        public int InternalNumberId { get; set; }

        public string InternalNumber { get; set; }

        public string[] PublicNumbers { get; set; }

        public string NumberType { get; set; }

        public bool ShowInPhonebook { get; set; }

        public string Pin { get; set; }

        /// <summary>
        /// Kept apart from Pin; this class does not keep the two in step.
        /// </summary>
        public bool HasPin { get; set; }
    }
}
