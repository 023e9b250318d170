namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// Domain model to display/edit tenant static call routing
    /// </summary>
    public class NumberRangeNew : DomainObject
    {
        /// <summary>
        /// The country code as a part of the called number
        /// </summary>
        [StringLength(10)]
        public string CountryCode { get; set; }

        /// <summary>
        /// The area code as a part of the called number
        /// </summary>
        [StringLength(10)]
        public string AreaCode { get; set; }

        /// <summary>
        /// The head/body of the called number
        /// </summary>
        [StringLength(150)]
        public string HeadNumber { get; set; }

        /// <summary>
        /// The first digits in the range, if no head number is configured. Must correspond to <see cref="TailNumberEnd"/> in format.
        /// </summary>
        [StringLength(50)]
        public string TailNumberStart { get; set; }

        /// <summary>
        /// The last digits in the range, if no head number is configured. Must correspond to<see cref="TailNumberStart"/> in format .
        /// </summary>
        [StringLength(50)]
        public string TailNumberEnd { get; set; }

        /// <summary>
        /// For numberTypes SIP_URI the SIP realm
        /// </summary>
        [StringLength(150)]
        public string Realm { get; set; }

        /// <summary>
        /// For defining a simple number or number range
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public NumberType NumberType { get; set; }

        /// <summary>
        /// Nulls become empty strings first, so the attribute checks and the empty tests below
        /// behave the same for both and the stored fields are never null.
        /// </summary>
        public void Validate()
        {
            if (this.CountryCode == null)
            {
                this.CountryCode = string.Empty;
            }

            if (this.AreaCode == null)
            {
                this.AreaCode = string.Empty;
            }

            if (this.HeadNumber == null)
            {
                this.HeadNumber = string.Empty;
            }

            if (this.TailNumberEnd == null)
            {
                this.TailNumberEnd = string.Empty;
            }

            if (this.TailNumberStart == null)
            {
                this.TailNumberStart = string.Empty;
            }

            if (this.Realm == null)
            {
                this.Realm = string.Empty;
            }

            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);

            // A SIP URI range needs a head number and a realm; tails remain optional.
            if (this.NumberType == NumberType.RangeTypSipUri)
            {
                if (string.IsNullOrEmpty(this.HeadNumber))
                {
                    throw new ValidationException("A head number must be provided");
                }

                if (string.IsNullOrEmpty(this.Realm))
                {
                    throw new ValidationException("A SIP realm must be provided");
                }
            }
            else if (this.NumberType == NumberType.RangeTypIsdn)
            {
                // A plain number needs either a head number or both tail bounds.
                if (string.IsNullOrEmpty(this.HeadNumber))
                {
                    if (string.IsNullOrEmpty(this.TailNumberStart) || string.IsNullOrEmpty(this.TailNumberEnd))
                    {
                        throw new ValidationException("A head number or tail number start AND tail number end must be provided");
                    }
                }
            }

            // The tails must be given together or not at all, for every number type.
            if (string.IsNullOrEmpty(this.TailNumberStart) != string.IsNullOrEmpty(this.TailNumberEnd))
            {
                throw new ValidationException("A tail number start and a tail number end must be provided");
            }

            if (!string.IsNullOrEmpty(this.TailNumberStart) && !string.IsNullOrEmpty(this.TailNumberEnd))
            {
                // Tails are compared as numbers, not text, so "9" to "10" passes while "10" to "9"
                // fails. Leading zeros are dropped in the comparison.
                if (!long.TryParse(this.TailNumberStart, out long tailNumberStart))
                {
                    throw new ValidationException("Tail number start is no number");
                }

                if (!long.TryParse(this.TailNumberEnd, out long tailNumberEnd))
                {
                    throw new ValidationException("Tail number end is no number");
                }

                if (tailNumberEnd < tailNumberStart)
                {
                    throw new ValidationException("Tail number start has to be equal or less than the tail number end");
                }
            }
        }
    }
}
