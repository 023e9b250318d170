/*
 * Validates that a string looks like a domain name with at least one dot, and emits a client rule
 * carrying the error message.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Models.DataAnnotations
{
    using Resources = IpPbx.UC.Portal.Resources.Resources;

    public class DomainAttribute : ValidationAttribute, IClientValidatable
    {
        public override bool IsValid(object value)
        {
            var domain = value as string;

            // Null, empty and non-string values count as valid.
            if (string.IsNullOrEmpty(domain))
            {
                return true;
            }

            // This rejects single-label names such as "localhost", which CheckHostName alone would
            // accept.
            if (domain.IndexOf(".", StringComparison.Ordinal) == -1)
            {
                return false;
            }

            return Uri.CheckHostName(domain) != UriHostNameType.Unknown;
        }

        public IEnumerable<ModelClientValidationRule> GetClientValidationRules(ModelMetadata metadata, ControllerContext context)
        {
            var rule = new ModelClientValidationRule
            {
                ErrorMessage = this.ErrorMessageString, ValidationType = "swyxdomain"
            };
            yield return rule;
        }
    }
}
