/*
 * Converts a user's feature data from the phone client facade into domain feature values.
 * GetFeatureProfile reads the user's feature profile and converts its enabled features by a direct
 * cast. GetUserFeatureList has the facade fill a freshly created user feature list, keeps only
 * enabled entries, and translates each entry's Guid through the static featureMap via MapFeature,
 * dropping Guids the map does not contain. featureMap is built once per type and only read
 * afterwards, so every instance shares it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BE = TorveRia.WSPhoneClientFacade;
using SwyxonCds = TorveRia;
using SwyxonShared = TorroTia;
using VelvodexDomain = IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    internal class FeaturesDP : DataProvider, IFeaturesDP
    {
        public FeaturesDP(DataProviderContext dpc) : base(dpc)
        {
        }

        /// <summary>
        /// Lookup from the facade's feature Guid to the domain Feature value. The collection
        /// initializer calls Add for each entry, so listing the same Guid twice would throw
        /// ArgumentException when the type is first initialized; each Guid may appear once. The
        /// user-level visual groups constants are separate keys from the general ones and map to
        /// their own UserStandard and UserEnhanced domain values.
        /// </summary>
        private static readonly Dictionary<Guid, VelvodexDomain.Feature> featureMap = new Dictionary<Guid, VelvodexDomain.Feature>
        {
            { SwyxonShared.Config.FeatureListBase.SClFeatureBasicFunctionality, VelvodexDomain.Feature.BasicFunctionality },
            { SwyxonShared.Config.FeatureListBase.SClFeatureVelvodexCTI, VelvodexDomain.Feature.VelvodexCTI },
            { SwyxonShared.Config.FeatureListBase.SClFeatureVelvodexFax, VelvodexDomain.Feature.VelvodexFax },
            { SwyxonShared.Config.FeatureListBase.SClFeatureOptionPackVelvodexVoicemail, VelvodexDomain.Feature.OptionPackVelvodexVoicemail },
            { SwyxonShared.Config.FeatureListBase.SClFeatureOptionPackVelvodexRecord, VelvodexDomain.Feature.OptionPackVelvodexRecord },
            { SwyxonShared.Config.FeatureListBase.SClFeatureCallRouting, VelvodexDomain.Feature.CallRouting },
            { SwyxonShared.Config.FeatureListBase.SClFeatureOptionPackVelvodexECR, VelvodexDomain.Feature.OptionPackVelvodexECR },
            { SwyxonShared.Config.FeatureListBase.SClFeatureConferencing, VelvodexDomain.Feature.Conferencing },
            { SwyxonShared.Config.FeatureListBase.SClFeatureThirdPartyVelvodexPhone, VelvodexDomain.Feature.ThirdPartyVelvodexPhone },
            { SwyxonShared.Config.FeatureListBase.SClFeatureVelvodexPhoneDCF, VelvodexDomain.Feature.VelvodexPhoneDCF },
            { SwyxonShared.Config.FeatureListBase.SClFeatureOptionPackVelvodexMonitor, VelvodexDomain.Feature.OptionPackVelvodexMonitor },
            { SwyxonShared.Config.FeatureListBase.SClFeatureVelvodexMobile, VelvodexDomain.Feature.VelvodexMobile },
            { SwyxonShared.Config.FeatureListBase.SClFeatureOptionPackLotusNotesAccess, VelvodexDomain.Feature.OptionPackLotusNotesAccess },
            { SwyxonShared.Config.FeatureListBase.SClFeatureVelvodexPlusVisualContacts, VelvodexDomain.Feature.VelvodexPlusVisualContacts },
            { SwyxonShared.Config.FeatureListBase.SClFeatureVelvodexPlusDATEV, VelvodexDomain.Feature.VelvodexPlusDATEV },
            { SwyxonShared.Config.FeatureListBase.SClFeatureVelvodexPlusVisualApps, VelvodexDomain.Feature.VelvodexPlusVisualApps },
            { SwyxonShared.Config.FeatureListBase.SClFeatureVelvodexPlusVisualGroupsStandard, VelvodexDomain.Feature.VelvodexPlusVisualGroupsStandard },
            { SwyxonShared.Config.FeatureListBase.SClFeatureVelvodexPlusVisualGroupsEnhanced, VelvodexDomain.Feature.VelvodexPlusVisualGroupsEnhanced },
            { SwyxonShared.Config.FeatureListBase.SClFeatureVelvodexCTIPlus, VelvodexDomain.Feature.VelvodexCTIPlus },
            { SwyxonShared.Config.FeatureListBase.SClFeatureVelvodexSkypeConnector, VelvodexDomain.Feature.VelvodexSkypeConnector },
            { SwyxonShared.Config.FeatureListBase.SClUserFeatureVelvodexPlusVisualGroupsStandard, VelvodexDomain.Feature.VelvodexPlusVisualGroupsUserStandard },
            { SwyxonShared.Config.FeatureListBase.SClUserFeatureVelvodexPlusVisualGroupsEnhanced, VelvodexDomain.Feature.VelvodexPlusVisualGroupsUserEnhanced },
            { SwyxonShared.Config.FeatureListBase.SClFeatureMsTeamsConnector, VelvodexDomain.Feature.MsTeamsConnector },
            { SwyxonShared.Config.FeatureListBase.SClFeatureEstosMetaDirectory, VelvodexDomain.Feature.EstosMetaDirectory },
            { SwyxonShared.Config.FeatureListBase.SCLUserFeatureVoiceMessageTranscription, VelvodexDomain.Feature.UserVoiceMessageTranscription },
            { SwyxonShared.Config.FeatureListBase.SCLUserFeatureFederatedAuth, VelvodexDomain.Feature.UserFederatedAuthentication },
            { SwyxonShared.Config.FeatureListBase.SClVelvodexDirect4MSTeams, VelvodexDomain.Feature.VelvodexDirect4MSTeams }
        };

        public VelvodexDomain.FeatureProfile GetFeatureProfile(int userId)
        {
            var profile = libManager.GetPhoneClientFacade().GetFeatureProfile(userId);

            // Unlike GetUserFeatureList, no lookup happens here: each enabled feature value is
            // cast straight to the domain enum, so the facade's values are taken to be domain
            // values as they are.
            return new VelvodexDomain.FeatureProfile
            {
                Description = profile.Description,
                EnabledFeatures = profile.EnabledFeatures.Select(f => (VelvodexDomain.Feature)f).ToList(),
                Name = profile.Name,
                FeatureProfileId = profile.FeatureProfileId
            };
        }

        public List<VelvodexDomain.Feature> GetUserFeatureList(int userId)
        {
            var phoneClient = libManager.GetPhoneClientFacade();
            // The list is created empty of results and handed to CheckFeatureList below, which is
            // expected to set each entry's Enabled flag; the loop reads whatever state that call
            // leaves in it.
            var featureList = SwyxonCds.Proxies.FeatureList.CreateUserFeatureList();

            phoneClient.CheckFeatureList(userId, featureList);

            List<VelvodexDomain.Feature> features = new List<VelvodexDomain.Feature>();

            // Output order follows the order of featureList.Values, and only entries that are both
            // enabled and known to featureMap end up in the result.
            foreach (var feature in featureList.Values)
            {
                if (!feature.Enabled)
                {
                    continue;
                }

                // A Guid missing from featureMap is skipped without an error, so a feature the
                // server reports but the map doesn't list simply doesn't appear in the returned
                // list.
                var mappedFeature = MapFeature(feature.FeatureID);
                if (mappedFeature != null)
                {
                    features.Add(mappedFeature.Value);
                }
            }

            return features;
        }

        /// <summary>
        /// Returns the mapped Feature, or null when featureMap has no entry for the Guid; the
        /// nullable return lets the caller skip unknown IDs without an exception.
        /// </summary>
        private static VelvodexDomain.Feature? MapFeature(Guid featureId)
        {
            VelvodexDomain.Feature feature;
            if (featureMap.TryGetValue(featureId, out feature))
            {
                return feature;
            }

            return null;
        }
    }
}
