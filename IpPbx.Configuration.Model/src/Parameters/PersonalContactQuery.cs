using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// A search in the personal contacts of a user.
    /// </summary>
    public class PersonalContactQuery
    {
        public int UserId { get; set; }
        public string SearchString { get; set; }
        public PersonalContactSearchFlags SearchFlags { get; set; }
        public int Take { get; set; }
    }
}
