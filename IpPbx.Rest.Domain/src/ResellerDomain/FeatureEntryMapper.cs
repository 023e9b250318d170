/*
 * Translates feature ids between the integer form used by the REST API and the Guid form of the
 * CDS feature list. The list is read once per instance in the constructor, and callers can check
 * IsValid before mapping.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using TorveRia;
using TorveRia.Proxies.FeatureProfiles;
using TorroTia.Tracing;
using System.Diagnostics;

namespace IpPbx.Rest.Domain.ResellerDomain {
    public class FeatureEntryMapper {
        /// <summary>
        /// One static trace writer shared by all instances, used to log the load error.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FeatureEntryMapper), true);

        /// <summary>
        /// Null marks a failed load; it is set only in the constructor.
        /// </summary>
        private readonly List<TorveRia.WSFeatureProfile.FeatureInfo> featureInfos;

        public FeatureEntryMapper(LibManager libManager) {
            var featureProfileEnum = libManager.GetFeatureProfileEnum();
            try {
                // Failure to load is logged rather than thrown; the mapper then reports not valid
                // and lookups miss, except MapToCds, which throws.
                featureInfos = featureProfileEnum.GetAllFeatureInfos().ToList();
            } catch (Exception ex) {
                featureInfos = null;
                logger.Error("Cannot get feature infos", ex);
            }
        }
        #region Map references to CDS references
        /// <summary>
        /// Returns -1 for an unknown Guid or when the list did not load. SingleOrDefault throws if
        /// two infos share the Guid.
        /// </summary>
        public int MapToRest(Guid featureId) {
            if (featureInfos is null) return -1;
            var featureInfo = featureInfos.SingleOrDefault((f) => f.FeatureGuid == featureId);
            if (featureInfo is null) return -1;
            return (int)featureInfo.FeatureID;
        }
        /// <summary>
        /// Returns Guid.Empty for an unknown id; throws when the list could not be loaded.
        /// </summary>
        public Guid MapToCds(int featureId) {
            if (featureInfos is null) throw new InvalidOperationException("Feature infos could not be loaded");
            var featureInfo = featureInfos.SingleOrDefault((f) => (int)f.FeatureID == featureId);
            if (featureInfo is null) return Guid.Empty;
            return featureInfo.FeatureGuid;
        }
        /// <summary>
        /// True only when the list loaded and some info has this integer id; FeatureProfile uses it
        /// to reject unknown ids before mapping.
        /// </summary>
        public bool IsRestApiFeatureValid(int featureId) {
            return featureInfos != null && featureInfos.Any((f) => (int)f.FeatureID == featureId);
        }
        public bool IsValid() { return this.featureInfos != null; }
        #endregion
    }
}
