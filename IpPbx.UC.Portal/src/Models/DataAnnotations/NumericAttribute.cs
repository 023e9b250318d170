using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;

namespace IpPbx.UC.Portal.Models.DataAnnotations
{
    /// <summary>
    /// A number: only digits when integerOnly, else a decimal number. An empty value is left to the
    /// required attributes.
    /// </summary>
    public class NumericAttribute : ValidationAttribute
    {
        public NumericAttribute(bool integerOnly)
        {
            IntegerOnly = integerOnly;
            ErrorMessageResourceType = typeof(Resources.Resources);
            ErrorMessageResourceName = "Common_Validation_Numeric";
        }

        public bool IntegerOnly { get; private set; }

        public override bool IsValid(object value)
        {
            var text = value?.ToString();
            if (string.IsNullOrEmpty(text))
            {
                return true;
            }
            return IntegerOnly ? text.All(char.IsDigit) : decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out _);
        }
    }
}
