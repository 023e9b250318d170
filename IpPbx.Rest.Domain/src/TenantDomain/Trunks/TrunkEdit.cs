using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IpPbx.Rest.Domain.Extensions.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    /// <summary>
    /// Model for trunk when editing.
    /// </summary>
    public class TrunkEdit : Trunk
    {
        /// <summary>
        /// The global ID of the trunk. Can be obtained from TrunkOverview-endpoint.
        /// </summary>
        [Required]
        [Display(Name = "Port ID")]
        public int TrunkId { get; set; }

        /// <summary>
        /// Parameters set for this SIP trunk.
        /// </summary>
        public List<Parameter> Parameters { get; set; } = new List<Parameter>();

        /// <summary>
        /// Each parameter is checked first, then this class's attributes, then Trunk's own rules.
        /// The first failure throws, so later checks are not reached.
        /// </summary>
        public override void Validate()
        {
            var context = new ValidationContext(this);

            // A null Parameters list is skipped rather than treated as an error.
            Parameters?.ForEach(x => x.Validate());
            Validator.ValidateObject(this, context, validateAllProperties: true);
            base.Validate();
        }
    }
}
