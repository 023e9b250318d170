using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Represents all parameters around User's Buttons configuration 
    /// </summary>
    public class ButtonsConfiguration : ValidatedEntity
    {
        /// <summary>
        /// All location of calls keys, could be configured on different DCFs(by Key module) 
        /// </summary>
        [Range(1, 256, ErrorMessage = "The maximum line keys count must be a value between 1 and 256")]
        public int MaxLineKeysCount { get; set; }
        /// <summary>
        /// Gets or sets the max speed dials.
        /// </summary>
        /// <value>
        /// The max speed dials.
        /// </value>
        [Range(40, 250, ErrorMessage = "The maximum speed dials count must be a value between 40 and 250")]
        public int MaxSpeedDialsCount { get; set; }
    }
}
