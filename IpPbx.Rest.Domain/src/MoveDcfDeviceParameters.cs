using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain
{
    /// <summary>
    /// class to configure moving a dcf device from one user to another
    /// </summary>
    public class MoveDcfDeviceParameters : ValidatedEntity
    {
        /// <summary>
        /// Parameters for moving a device from one user to another; both options default to false.
        /// </summary>
        public int SourceUserId { get; set; }

        public int DestinationUserId { get; set; }

        public bool NotifyUser { get; set; } = false;

        public bool CloneUserProperties { get; set; } = false;

        // V-series UserPin, in case the destination user is a v-series user and the userpin should be set
        [StringLength(16)]
        [RegularExpression("^[0-9]*$", ErrorMessage = "Lxxx Destination User PIN must be numeric")]
        public string DestinationUserPin { get; set; }
    }        
}
