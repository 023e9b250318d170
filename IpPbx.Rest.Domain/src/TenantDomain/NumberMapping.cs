/*
 * Holds an internal number with its public numbers, type and optional PIN. Validate checks it in
 * three steps: attribute rules first, then the NumberType string against the NumberType enum, then
 * the public number list is cleaned and length-checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class NumberMapping
    {
        public NumberMapping()
        {
            // Starts with an empty list so that Required passes. The filtering in Validate also
            // needs a non-null list to run.
            PublicNumbers = new List<string>();
        }

        [Required]
        public int InternalNumberId { get; set; }

        [Required]
        [StringLength(30, MinimumLength = 2)]
        public string InternalNumber { get; set; }

        [Required]
        public ICollection<string> PublicNumbers { get; set; }

        [Required]
        public string NumberType { get; set; }

        public bool ShowInPhonebook { get; set; }

        /// <summary>
        /// A null Pin passes both attributes. For example, "12" fails the length rule and "12a4"
        /// fails the digits-only pattern.
        /// </summary>
        [StringLength(16, MinimumLength = 3, ErrorMessage = "The PIN length must be 3-16 digits.")]
        [RegularExpression(@"^\d+$", ErrorMessage = "The PIN must contain digits only.")]
        public string Pin { get; set; }

        public bool HasPin { get; set; }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);

            // The match ignores case, so "voice" is accepted. The parsed value is not stored.
            if (!Enum.TryParse<NumberType>(NumberType, ignoreCase: true, result: out var parsedNumberType))
            {
                throw new ValidationException("NumberType can bet set to 'Voice' or 'Fax' only.");
            }

            // Validate changes the object: null and empty entries are dropped and PublicNumbers is
            // replaced by a new list. For example, ["", "123"] becomes ["123"].
            PublicNumbers = PublicNumbers.Where(x => !string.IsNullOrEmpty(x)).ToList();

            foreach(var item in PublicNumbers)
            {
                if (string.IsNullOrEmpty(item))
                {
                    throw new ValidationException("A public number can not be empty.");
                }

                if (item.Length > 256)
                {
                    throw new ValidationException("A public number be longer than 256 chars.");
                }
            }
        }
    }
}
