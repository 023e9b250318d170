using System.ComponentModel.DataAnnotations;

namespace IpPbx.UC.Portal.Models.DataAnnotations
{
    /// <summary>
    /// Required, and a text of only white space counts as missing.
    /// </summary>
    public class RequiredNoWhitespaceAttribute : RequiredAttribute
    {
        public RequiredNoWhitespaceAttribute()
        {
            AllowEmptyStrings = false;
            ErrorMessageResourceType = typeof(Resources.Resources);
            ErrorMessageResourceName = "Common_Validation_Required";
        }

        public override bool IsValid(object value)
        {
            return base.IsValid(value is string text ? text.Trim() : value);
        }
    }
}
