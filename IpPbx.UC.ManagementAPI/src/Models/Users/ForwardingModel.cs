using System.ComponentModel.DataAnnotations;

namespace IpPbx.UC.ManagementAPI.Models.Users
{
    /// <summary>
    /// Represents a forwarding model.
    /// </summary>
    public class ForwardingModel
    {
        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        public ForwardingState State { get; set; }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets the timeout.
        /// </summary>
        [Range(5, 55)]
        public int Timeout { get; set; }
    }
}
