using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// information which topology component to use during import
    /// </summary>
    public class ImportConfiguration
    {
        /// <summary>
        /// Which loactionid to use
        /// </summary>
        [Display(Name = "Location ID")]
        public int? LocationId { get; set; }

        /// <summary>
        /// Which Feature Profile to use
        /// </summary>
        [Display(Name = "Feature profile ID")]
        public int? FeatureProfileId { get; set; }

        ///<summary>
        /// Which Call Access Profile to use
        ///</summary>
        [Display(Name = "Call access profile")]
        public int? CallAccessProfile { get; set; }

        /// <summary>
        /// Which Admin Profile to use
        /// </summary>
        [Display(Name = "Admin profile ID")]
        public int? AdminProfileId { get; set; }
    }
}
