using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Parameters for SignalRelation to add and removed
    /// </summary>
    public class SignalRelationParameters
    {
        /// <summary>
        /// Typed store behind the SignalingType string. The string is only a parsing front end.
        /// </summary>
        internal SignalingType SignalingTypeEnum { get; set; }

        /// <summary>
        /// Signaling type, w.g. <see cref="SignalingType.ACD"/>
        /// </summary>
        [Required(ErrorMessage = "Signaling type is required")]
        public string SignalingType
        {
            get => SignalingTypeEnum.ToString();
            // Enum.Parse throws on null or an unknown name while the value is still being bound,
            // before Required ever runs.
            set => SignalingTypeEnum = (SignalingType)Enum.Parse(typeof(SignalingType), value, ignoreCase: true);
        }

        internal RelationType RelationTypeEnum { get; set; }

        /// <summary>
        /// Relation type, w.g. <see cref="RelationType.Monitoring"/>
        /// </summary>
        [Required(ErrorMessage = "Relation type is required")]
        public string RelationType
        {
            // Reads back the parsed enum name in its declared casing, not the casing sent in.
            get => RelationTypeEnum.ToString();
            // Same parsing as SignalingType; an invalid value fails during binding.
            set => RelationTypeEnum = (RelationType)Enum.Parse(typeof(RelationType), value, ignoreCase: true);
        }

        /// <summary>
        /// User, group or trunk id
        /// </summary>
        [Required(ErrorMessage = "'From' identifier is required")]
        [Range(minimum: 1, maximum: int.MaxValue)]
        public int From { get; set; }

        /// <summary>
        /// User, group or trunk id
        /// </summary>
        [Required(ErrorMessage = "'To' identifier is required")]
        [Range(minimum: 1, maximum: int.MaxValue)]
        public int To { get; set; }

        /// <summary>
        /// Optional, site id if different from "From"
        /// </summary>
        [Range(minimum: 0, maximum: int.MaxValue)]
        public int FromSite { get; set; }

        /// <summary>
        /// Optional, site id if different from "To"
        /// </summary>
        [Range(minimum: 0, maximum: int.MaxValue)]
        public int ToSite { get; set; }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
        }
    }
}
