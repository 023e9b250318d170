namespace IpPbx.Configuration.Model.Info
{
    /// <summary>
    /// definies the application type of a user assignment
    /// </summary>
    public class UserAssignmentInfo
    {
        /// <summary>
        /// name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }
    }
}
