using System.ComponentModel.DataAnnotations;

namespace IpPbx.UC.Portal.Models.DataAnnotations
{
    /// <summary>
    /// A user name as the server keeps it: no white space at its start or end. An empty value is
    /// left to the required attributes.
    /// </summary>
    public class UserNameAttribute : ValidationAttribute
    {
        public UserNameAttribute()
        {
            ErrorMessageResourceType = typeof(Resources.Resources);
            ErrorMessageResourceName = "Common_Validation_Username";
        }

        public override bool IsValid(object value)
        {
            return !(value is string text) || text == text.Trim();
        }
    }
}
