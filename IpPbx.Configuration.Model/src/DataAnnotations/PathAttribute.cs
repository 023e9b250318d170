/*
 * Abstract base for path validation attributes. IsValid(value, context) runs its checks in order
 * and stops at the first failure: empty value, environment-variable expansion, well-formedness,
 * rootedness when Routed is set, and existence through the subclass's IsExisting when Exists is
 * set. Each failure stores a template with {0} in ErrorMessage, and FormatErrorMessage fills it
 * with the member name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Resources;

namespace IpPbx.Configuration.Model.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class PathAttribute : ValidationAttribute
    {
        protected abstract bool IsExisting(string filePath);

        public bool Required { get; set; }
        public bool Exists { get; set; }
        public bool Routed { get; set; }

        public PathAttribute()
        {
            Required = true;
            Exists = false;
            Routed = false;
        }

        /// <summary>
        /// Exists and Routed keep their default of false here, as in the parameterless constructor.
        /// </summary>
        public PathAttribute(bool required)
        {
            Required = required;
        }

        /// <summary>
        /// Goes through the base IsValid(object), which calls the context overload with no context,
        /// so messages name the field "unknown".
        /// </summary>
        public bool IsStringValid(string value)
        {
            return IsValid(value);
        }

        protected static string GetMemberName(ValidationContext validationContext)
        {
            return validationContext != null ? validationContext.MemberName : "unknown";
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var path = value as string;

            if (String.IsNullOrEmpty(path))
            {
                if (!Required)
                {
                    return ValidationResult.Success;
                }

                ErrorMessage = "The field {0} is not set or invalid";
                return new ValidationResult(FormatErrorMessage(GetMemberName(validationContext)));
            }

            try
            {
                // %NAME% references are expanded into a local copy. The later checks see the
                // expanded path, while the validated value itself is unchanged.
                path = System.Environment.ExpandEnvironmentVariables(path);
            }
            catch
            {
                ErrorMessage = "Cannot expand environment variables on field {0}.";
                return new ValidationResult(FormatErrorMessage(GetMemberName(validationContext)));
            }

            try
            {
                // The full path is discarded; the call serves only to throw on a malformed path.
                Path.GetFullPath(path);
            }
            catch
            {
                ErrorMessage = "Path contains invalid characters field {0}.";
                return new ValidationResult(FormatErrorMessage(GetMemberName(validationContext)));
            }

            if (Routed && !Path.IsPathRooted(path))
            {
                ErrorMessage = "The path in field {0} is not rooted.";
                return new ValidationResult(FormatErrorMessage(GetMemberName(validationContext)));
            }

            if (Exists)
            {
                if (IsExisting(path))
                {
                    return ValidationResult.Success;
                }

                ErrorMessage = "The path in field {0} does not exist.";
                return new ValidationResult(FormatErrorMessage(GetMemberName(validationContext)));
            }

            return ValidationResult.Success;
        }

        /// <summary>
        /// A resource string wins over ErrorMessage, and {0} becomes the field name: "The path in
        /// field {0} is not rooted." with LogDir gives "The path in field LogDir is not rooted.".
        /// Because s starts as "" rather than null, the base fallback is reached only when the
        /// resource lookup returns null; with nothing set, the result is empty.
        /// </summary>
        public override string FormatErrorMessage(string name)
        {
            string s = "";

            if (ErrorMessageResourceType != null && !string.IsNullOrWhiteSpace(ErrorMessageResourceName))
            {
                ResourceManager value = new ResourceManager(ErrorMessageResourceType);
                s = value.GetString(ErrorMessageResourceName);
            }
            else if (!string.IsNullOrWhiteSpace(ErrorMessage))
            {
                s = ErrorMessage;
            }

            if (!string.IsNullOrWhiteSpace(s) && s.Contains("{0}"))
            {
                s = string.Format(s, name);
            }

            return s ?? base.FormatErrorMessage(name);
        }
    }
}
