namespace IpPbx.UC.Portal.Models.UserLicensing
{
    /// <summary>
    /// An add-on feature of a user's licence: one row of the user's add-on grid.
    /// </summary>
    public class AddOnFeatureViewModel
    {
        public string FeatureId { get; set; }

        public bool Enabled { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }
    }
}
