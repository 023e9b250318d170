/*
 * Describes where a technical contact comes from: a user id or a contact entered directly, chosen
 * by Type. TechnicalContactConfiguration.Validate first checks its own RequiredIf rules, then
 * validates DirectContact's name and email attributes when one is present.
 * Validator.ValidateObject does not descend into nested objects, which is why the second call is
 * needed.
 */
using System;
using System.ComponentModel.DataAnnotations;

using IpPbx.Configuration.Model.DataAnnotations;

namespace IpPbx.Configuration.Model.Entities
{
    public class TechnicalContact
    {
        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; }

        [Required(AllowEmptyStrings = false)]
        [EmailAddress]
        public string EMail { get; set; }

        public string InternalNumber { get; set; }
        public string PublicNumber { get; set; }

        public ResellerContact ResellerContact { get; set; } 

        public void Validate ()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }

    public class TechnicalContactConfiguration
    {
        public TechnicalContactSourceType Type  { get; set; }

        [RequiredIf(nameof(Type), TechnicalContactSourceType.User)]
        public int? UserId { get; set; }
        [RequiredIf(nameof(Type), TechnicalContactSourceType.Direct)]
        public TechnicalContact DirectContact { get; set; }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);

            // Runs whenever DirectContact is set, even with Type set to User, so a leftover
            // contact with an empty Name still throws.
            DirectContact?.Validate();
        }
    }
}
