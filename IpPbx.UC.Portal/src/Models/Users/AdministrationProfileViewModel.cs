namespace IpPbx.UC.Portal.Models.Users
{
    /// <summary>
    /// Defines the Administration Profile model.
    /// </summary>
    public class AdministrationProfileViewModel
    {
        /// <summary>
        /// Gets or sets the id used.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the displayName used.
        /// </summary>
        public string DisplayName { get; set; }
    }
}
