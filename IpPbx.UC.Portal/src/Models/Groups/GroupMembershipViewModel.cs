/*
 * Group member row compared by value, so two instances with the same id and name count as equal in
 * sets and lookups.
 */
namespace IpPbx.UC.Portal.Models.Groups
{
    public class GroupMembershipViewModel
    {
        public int UserId { get; set; }
        
        public string UserName { get; set; }

        public override bool Equals(object obj)
        {
            var result = false;

            var user = obj as GroupMembershipViewModel;

            if (user != null)
            {
                result = UserId == user.UserId && UserName == user.UserName;
            }

            return result;
        }

        /// <summary>
        /// XOR of both field hashes keeps objects that are equal on equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return UserId.GetHashCode() ^ UserName.GetHashCode();
        }
    }
}
