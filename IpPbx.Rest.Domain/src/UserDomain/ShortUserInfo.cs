using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Represents a short user info
    /// </summary>
    public class ShortUserInfo : DomainObject
    {
        /// <summary>
        /// User Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Flag that indicates if the user is locked
        /// </summary>
        public bool IsLocked { get; set; }
        /// <summary>
        /// User display name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// User voice number and site information
        /// </summary>
        public Number VoiceNumber { get; set; }
        /// <summary>
        /// User fax number and site information
        /// </summary>
        public Number FaxNumber { get; set; }
        /// <summary>
        /// User email
        /// </summary>
        public string UniquePrincipalName { get; set; }
    }
}
