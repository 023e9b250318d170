using System.Linq;

namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// A group a user can belong to, with its internal and public numbers.
    /// </summary>
    public class Group
    {
        public int GroupId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The group's internal number (callable from internally)
        /// </summary>
        public string InternalNumber { get; set; }
        /// <summary>
        /// The group's public number
        /// </summary>
        public string PublicNumber { get; set; }
        /// <summary>
        /// Link to get detailed information for this group
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// Marks the group that holds every user, kept apart from groups with chosen members.
        /// </summary>
        public bool IsEveryoneGroup { get; set; }
    }
}
