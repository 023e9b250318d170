using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace IpPbx.UC.Portal.Models.DataAnnotations
{
    /// <summary>
    /// A password the form may send on: no white space in it. The password policy itself is the
    /// server's to check. An empty value is left to the required attributes.
    /// </summary>
    public class PasswordAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            return !(value is string text) || !text.Any(char.IsWhiteSpace);
        }
    }
}
