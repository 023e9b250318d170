/*
 * Describes a number range and checks it in Validate. Validate first replaces every null string
 * with an empty one, runs the attribute checks, applies rules by range type, then checks the
 * tail-number pair. Each failure throws a ValidationException, so only the first broken rule is
 * reported. Because Validate changes the object, no string property is null after it returns.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class NumberRangeNew : DomainObject
    {
        [StringLength(10)]
        public string CountryCode { get; set; }

        [StringLength(10)]
        public string AreaCode { get; set; }

        [StringLength(150)]
        public string HeadNumber { get; set; }

        [StringLength(50)]
        public string TailNumberStart { get; set; }

        [StringLength(50)]
        public string TailNumberEnd { get; set; }

        [StringLength(150)]
        public string Realm { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public RangeNumberType NumberType { get; set; }

        public void Validate()
        {
            if (CountryCode == null)
                CountryCode = string.Empty;

            if (AreaCode == null)
                AreaCode = string.Empty;

            if (HeadNumber == null)
                HeadNumber = string.Empty;

            if (TailNumberEnd == null)
                TailNumberEnd = string.Empty;

            if (TailNumberStart == null)
                TailNumberStart = string.Empty;

            if (Realm == null)
                Realm = string.Empty;

            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);

            // A SIP URI range needs both a head number and a realm; the tail checks below still
            // apply to it.
            if (NumberType == RangeNumberType.RangeTypSipUri)
            {
                if (string.IsNullOrEmpty(HeadNumber))
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException("A head number must be provided");
                }

                if (string.IsNullOrEmpty(Realm))
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException("A SIP realm must be provided");
                }
            }
            else if (NumberType == RangeNumberType.RangeTypIsdn)
            {
                // An ISDN range needs a head number or both tail bounds; for example, an empty
                // head with start "100" and an empty end fails here.
                if (string.IsNullOrEmpty(HeadNumber))
                {
                    if (string.IsNullOrEmpty(TailNumberStart) || string.IsNullOrEmpty(TailNumberEnd))
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException("A head number or tail number start AND tail number end must be provided");
                    }
                }
            }

            // The tail bounds must be both empty or both set: start "100" with an empty end gives
            // false != true and throws.
            if (string.IsNullOrEmpty(TailNumberStart) != string.IsNullOrEmpty(TailNumberEnd))
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException("A tail number start and a tail number end must be provided");
            }
            else if (!string.IsNullOrEmpty(TailNumberStart) && !string.IsNullOrEmpty(TailNumberEnd))
            {
                // Each bound must parse as a long, so only digits with an optional sign and
                // surrounding spaces are accepted; "12a", or a value beyond the long range, fails.
                if (!long.TryParse(TailNumberStart, out _))
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException("Tail number start is no number");
                }

                if (!long.TryParse(TailNumberEnd, out _))
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException("Tail number end is no number");
                }

                var start = long.Parse(TailNumberStart);
                var end = long.Parse(TailNumberEnd);
                // Bounds are compared as numbers, not text: "099" to "100" passes as 99 <= 100,
                // "200" to "100" throws, and equal bounds pass.
                if (end < start)
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException("Tail number start has to be equal or less than the tail number end");
                }
            }
        }
    }
}
