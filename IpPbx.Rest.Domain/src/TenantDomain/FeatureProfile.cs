/*
 * Carries a feature profile as the REST API sees it and converts it into a FeatureProfileEntry for
 * the library. Validate checks the data annotations. ToFeatureProfileEntry builds a fresh
 * FeatureEntryMapper from the LibManager and rejects REST feature ids it cannot map. It then
 * copies the name and description and adds one FeatureEntry per enabled id, translated to its
 * Guid.
 */
using TorveRia;
using TorveRia.Proxies.FeatureProfiles;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class FeatureProfile : DomainObject
    {
        public int ProfileId { get; set; }

        [StringLength(50)]
        [Required]
        public string Name { get; set; }

        [StringLength(256)]
        public string Description { get; set; }

        public string Hash { get; set; }

        public int? MaxUsers { get; set; }

        public Guid GlobalId { get; set; }

        [Required]
        public IEnumerable<int> EnabledFeatures { get; set; }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
        }

        /// <summary>
        /// Rejects unknown feature ids only when the mapper loaded its list; if loading failed, the
        /// mapping of the first id throws.
        /// </summary>
        public FeatureProfileEntry ToFeatureProfileEntry(LibManager libManager)
        {
            var featureMapper = new FeatureEntryMapper(libManager);

            // Every id is checked before anything is built, so the thrown message names all
            // unknown ids at once; a null EnabledFeatures fails here, which Validate's Required
            // check reports first when it is called beforehand.
            var invalidFeatures = EnabledFeatures.Where(f => !featureMapper.IsRestApiFeatureValid(f)).ToList();
            if (invalidFeatures.Any() && featureMapper.IsValid())
            {
                var result = string.Empty;
                // Joins the ids with commas: for ids 7, 12 and 99 the seed is empty, so the steps
                // give "7", then "7, 12", then "7, 12, 99".
                result = invalidFeatures.Aggregate(result, (aggregateMessage, invalidMessage) => string.IsNullOrEmpty(aggregateMessage)
                                ? string.Format("{0}", invalidMessage)
                                : string.Format("{0}, {1}", aggregateMessage, invalidMessage));
                throw new ValidationException(string.Format("{0} is/are not a valid feature(s)", result));
            }

            var featureProfileEntry = new FeatureProfileEntry
            {
                Name = Name,
                DisplayName = Name
            };

            // A null or empty description is marked null on the entry rather than set as an empty
            // string.
            if (string.IsNullOrEmpty(Description))
            {
                featureProfileEntry.SetDescriptionNull();
            }
            else
            {
                featureProfileEntry.Description = Description;
            }

            foreach (var f in EnabledFeatures)
            {
                var entry = new FeatureEntry { FeatureID = featureMapper.MapToCds(f) };
                featureProfileEntry.FeatureEntryCollection.Add(entry);
            }

            return featureProfileEntry;
        }
    }
}
