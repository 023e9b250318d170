using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Rest.Domain.Infrastructure;
using TorveRia;
using TorveRia.Proxies.FeatureProfiles;

namespace IpPbx.Rest.Domain.ResellerDomain {

    public class FeatureProfile : DomainObject {
        /// <summary>
        /// Feature profile id in the database
        /// </summary>
        public int ProfileId { get; set; }
        /// <summary>
        /// Name of the feature profile
        /// </summary>
        [StringLength(50)]
        [Required]
        public string Name { get; set; }
        /// <summary>
        /// Description of the feature profile
        /// </summary>
        [StringLength(256)]
        public string Description { get; set; }
        /// <summary>
        /// required for concurrency
        /// </summary>
        public string Hash { get; set; }
        /// <summary>
        /// How many users are allowed in this profile
        /// </summary>
        public int? MaxUsers { get; set; }
        /// <summary>
        /// global identifier
        /// </summary>
        public Guid GlobalId { get; set; }
        /// <summary>
        /// Array of features that are enabled for this profile
        /// </summary>
        [Required]
        public IEnumerable<int> EnabledFeatures { get; set; }
        #region Validate the object
        /// <summary>
        /// Runs the data annotations on all properties and throws ValidationException on the first
        /// failure.
        /// </summary>
        public void Validate() {
            var ctx = new ValidationContext(this);
            Validator.ValidateObject(this, ctx, validateAllProperties: true);
        }
        #endregion
        #region Convert to CDS-Object
        /// <summary>
        /// Builds the store entry from this profile; ProfileId, Hash, MaxUsers and GlobalId are not
        /// copied.
        /// </summary>
        public FeatureProfileEntry ToFeatureProfileEntry(LibManager libManager) {

            var fMapper = new FeatureEntryMapper(libManager);
            var invalidFeatures = EnabledFeatures.Where(f => !fMapper.IsRestApiFeatureValid(f)).ToList();
            // Unknown ids are rejected only when the feature list loaded; otherwise the mapping
            // below throws.
            if (invalidFeatures.Any() && fMapper.IsValid()) {
                var message = string.Empty;
                // The lambda also assigns the captured message, so the comma list like "7, 9" ends
                // up in message despite the discarded result.
                invalidFeatures.Aggregate(message,
                    (s, f) => { return message = string.IsNullOrEmpty(message) ? $"{f}" : $"{message}, {f}"; });
                throw new System.ComponentModel.DataAnnotations.ValidationException($"{message} is/are not a valid feature(s)");
            }
            var fpe = new FeatureProfileEntry { Name = this.Name, DisplayName = this.Name };
            // An empty description is stored as null rather than an empty string.
            if (string.IsNullOrEmpty(this.Description)) fpe.SetDescriptionNull();
            else fpe.Description = this.Description;

            //add enabled features
            foreach (var featureID in this.EnabledFeatures) {
                // Duplicate ids in EnabledFeatures produce duplicate feature entries.
                var feature = new FeatureEntry { FeatureID = fMapper.MapToCds(featureID) };
                fpe.FeatureEntryCollection.Add(feature);
            }
            return fpe;
        }
        #endregion
    }
}
