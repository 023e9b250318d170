/*
 * View models for the login, password change and password reset forms. Their validation comes from
 * data annotation attributes, whose error messages and labels are looked up by name in the
 * Resources class. LoginViewModel nests a ResetPasswordViewModel, and ChangePasswordViewModel
 * nests a LoginViewModel.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

using IpPbx.UC.Portal.Models.DataAnnotations;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.Models.Account
{
    public class ResetPasswordViewModel
    {
        /// <summary>
        /// EmailAddress treats a null value as valid, so whether the field is present is left to
        /// RequiredNoWhitespace. Each username has its own error resource.
        /// </summary>
        [RequiredNoWhitespace]
        [EmailAddress(ErrorMessageResourceType = typeof(Resources.Resources), ErrorMessageResourceName = "ResetPassword_Validation_CpeUsername")]
        [Display(ResourceType = typeof(Resources.Resources), Name = "ResetPassword_Cpe_Username")]
        public string CpeUsername { get; set; }

        [RequiredNoWhitespace]
        [EmailAddress(ErrorMessageResourceType = typeof(Resources.Resources), ErrorMessageResourceName = "ResetPassword_Validation_VelvodexOnUsername")]
        [Display(ResourceType = typeof(Resources.Resources), Name = "ResetPassword_VelvodexOn_Username")]
        public string VelvodexOnUsername { get; set; }

        public bool IsConnectedToBackend { get; set; }
    }

    public class ChangePasswordViewModel
    {
        [RequiredNoWhitespace]
        [DataType(DataType.Password)]
        [Password(ErrorMessageResourceType = typeof(Resources.Resources), ErrorMessageResourceName = "Common_Validation_Password")]
        [Display(ResourceType = typeof(Resources.Resources), Name = "Form_Label_ChangePassword")]
        public string ChangePassword { get; set; }

        /// <summary>
        /// Compare finds ChangePassword by its name given as a string. If that property is renamed
        /// and the string is not updated, this check fails at runtime instead of at compile time.
        /// </summary>
        [RequiredNoWhitespace]
        [Compare("ChangePassword", ErrorMessageResourceType = typeof(Resources.Resources), ErrorMessageResourceName = "Common_Validation_PasswordDiffer")]
        [DataType(DataType.Password)]
        [Display(ResourceType = typeof(Resources.Resources), Name = "Form_Label_ChangePasswordRepeat")]
        public string ChangePasswordRepeat { get; set; }

        public LoginViewModel LoginData { get; set; }
    }

    public class LoginViewModel
    {
        [RequiredNoWhitespace]
        [Display(ResourceType = typeof(Resources.Resources), Name = "Common_Username")]
        public string Username { get; set; }

        [RequiredNoWhitespace]
        [DataType(DataType.Password)]
        [Display(ResourceType = typeof(Resources.Resources), Name = "Common_Password")]
        public string Password { get; set; }

        /// <summary>
        /// Required in the same way as Username and Password, whatever TokenTabEnabled holds,
        /// because the attribute applies to every validation of this class.
        /// </summary>
        [RequiredNoWhitespace]
        [Display(ResourceType = typeof(Resources.Resources), Name = "Login_LoginToken")]
        public string LoginToken { get; set; }

        public ResetPasswordViewModel ResetPasswordViewModel { get; set; }

        public string ReturnUrl { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// Nullable, unlike ResetPasswordViewModel.IsConnectedToBackend, so null is a third state
        /// besides true and false.
        /// </summary>
        public bool? IsConnectedToBackend { get; set; }

        public bool TokenTabEnabled { get; set; }
    }
}
