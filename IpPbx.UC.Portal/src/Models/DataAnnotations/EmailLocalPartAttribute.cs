using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Models.DataAnnotations
{
    using Resources = IpPbx.UC.Portal.Resources.Resources;

    public class EmailLocalPartAttribute : ValidationAttribute, IClientValidatable
    {
        private readonly EmailAddressAttribute emailAddressAttribute = new EmailAddressAttribute();

        public override bool IsValid(object value)
        {
            // A null value formats as an empty string, so the address tested is just
            // "@domain.com".
            return this.emailAddressAttribute.IsValid($"{value}@domain.com");
        }

        public IEnumerable<ModelClientValidationRule> GetClientValidationRules(ModelMetadata metadata, ControllerContext context)
        {
            var rule = new ModelClientValidationRule
            {
                ErrorMessage = this.ErrorMessageString, ValidationType = "emaillocalpart"
            };
            yield return rule;
        }
    }
}
