using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;

namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Contains a user's available information
    /// </summary>
    public class EnhancedUserInfo
    {
        /// <summary>
        /// Information about the user. Contains UserId, Name, VoiceNumber, FaxNumber, UniquePrincipalName and Url
        /// </summary>
        public UserWebInfo  UserInfo { get; set; }

        /// <summary>
        /// May contain the user's image
        /// </summary>
        public string Image { get; set; }
    }
}
