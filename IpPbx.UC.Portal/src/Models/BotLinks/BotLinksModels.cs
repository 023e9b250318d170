/*
 * View models for the bot links page. The credentials form requires a username, a password and a
 * repeated password, and the repeat must equal the password. Labels and validation messages come
 * from the shared resource class. The page model carries the action descriptors for the bot link
 * operations.
 */
using System.ComponentModel.DataAnnotations;
using System.Text;
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.BotLinks
{
    using Resources = IpPbx.UC.Portal.Resources.Resources;

    public class BotLinksCredentialsViewModel
    {
        [Display(Name = "Common_Username", ResourceType = typeof(Resources))]
        [Required(ErrorMessageResourceName = "Common_Validation_Required_Field", ErrorMessageResourceType = typeof(Resources))]
        public string Username { get; set; }

        [Display(Name = "Common_Password", ResourceType = typeof(Resources))]
        [Required(ErrorMessageResourceName = "Common_Validation_Required_Field", ErrorMessageResourceType = typeof(Resources))]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        [Display(Name = "Common_PasswordRepeat", ResourceType = typeof(Resources))]
        [Required(ErrorMessageResourceName = "Common_Validation_Required_Field", ErrorMessageResourceType = typeof(Resources))]
        [Compare("Password", ErrorMessageResourceName = "Common_Validation_PasswordDiffer", ErrorMessageResourceType = typeof(Resources))]
        [DataType(DataType.Password)]
        public string PasswordRepeat { get; set; }

        /// <summary>
        /// Builds a log-friendly summary that includes the username but reports the password only
        /// as whether it is empty; PasswordRepeat is left out entirely.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append($"Username: {Username}, Password (is empty): {string.IsNullOrEmpty(Password)}");
            return sb.ToString();
        }
    }

    /// <summary>
    /// Groups one ActionInfo for each of the four operations the bot links page offers: create,
    /// delete and edit a bot link, and edit credentials.
    /// </summary>
    public class BotLinksPageViewModel
    {
        public ActionInfo CreateBotLinkAction { get; set; }
        public ActionInfo DeleteBotLinkAction { get; set; }
        public ActionInfo EditBotLinkAction { get; set; }
        public ActionInfo EditCredentialsAction { get; set; }
    }
}
