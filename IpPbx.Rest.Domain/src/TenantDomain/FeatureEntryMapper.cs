using TorveRia;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Translates feature ids between the integer ids used by the REST API and the Guids used by
    /// the configuration data library, using one snapshot of feature infos taken at construction.
    /// </summary>
    public class FeatureEntryMapper
    {
        private readonly List<TorveRia.WSFeatureProfile.FeatureInfo> featureInfos;

        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FeatureEntryMapper), true);
        public FeatureEntryMapper(LibManager libManager)
        {
            var featureProfileEnum = libManager.GetFeatureProfileEnum();
            try
            {
                featureInfos = featureProfileEnum.GetAllFeatureInfos().ToList();
            }
            catch (Exception e)
            {
                // A failed load leaves the list null, so lookups then return their "not found"
                // value, except MapToCds, which throws; IsValid reports this state.
                featureInfos = null;
                logger.Error("Cannot get feature infos", e);
            }
        }

        public int MapToRest(Guid featureId)
        {
            if (featureInfos == null) return -1;

            // SingleOrDefault throws if two infos share a Guid, so feature Guids are expected to
            // be unique.
            var featureInfo = featureInfos.SingleOrDefault(f => f.FeatureGuid == featureId);

            return featureInfo == null ? -1 : (int)featureInfo.FeatureID;
        }

        /// <summary>
        /// Returns Guid.Empty for an unknown id; throws when the feature infos could not be loaded.
        /// </summary>
        public Guid MapToCds(int featureId)
        {
            if (featureInfos == null) throw new InvalidOperationException("Feature infos could not be loaded");
            var featureInfo = featureInfos.SingleOrDefault(f => (int)f.FeatureID == featureId);

            return featureInfo == null ? Guid.Empty : featureInfo.FeatureGuid;
        }

        public bool IsRestApiFeatureValid(int featureId)
        {
            return featureInfos != null && featureInfos.Any(f => (int)f.FeatureID == featureId);
        }

        public bool IsValid()
        {
            return featureInfos != null;
        }
    }
}
