using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using IpPbx.Configuration.Model.Entities;
using TorroTia.Tracing;
using TorveRia.Proxies.IppbxServer;
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies
{
    /// <summary>
    /// Common base of the client-side data caches (DataCache of the server facade, DataCachePhones
    /// of the phone client facade): the state of the last load, and the feature profiles and the
    /// users' add-on features that a user's feature list is checked against.
    /// </summary>
    public abstract class DataCacheCommon
    {
        private static STraceInfo CommonTrace = new STraceInfo(TraceModules.GlobalModule, typeof(DataCacheCommon));

        /// <summary>Set when a part of the configuration failed to load.</summary>
        protected bool _errorsOnLoadingConfiguration;
        protected bool _featureAndLicenseMarkedForReload;
        protected bool _addOnFeaturesMarkedForReload;
        protected bool _licenseManagerInitialized;

        /// <summary>Feature profiles by their id, as the server sent them.</summary>
        private ConcurrentDictionary<int, TFeatureProfile> featureProfiles = new ConcurrentDictionary<int, TFeatureProfile>();

        /// <summary>The add-on features of each user.</summary>
        private ConcurrentDictionary<int, HashSet<Guid>> userAddOnFeatures = new ConcurrentDictionary<int, HashSet<Guid>>();

        /// <summary>Has the server set up its licensing; a failure leaves the cache to retry.</summary>
        protected void InitLicensing(IppbxServerFacade serverFacade)
        {
            try
            {
                serverFacade.InitLicensing();
                _licenseManagerInitialized = true;
            }
            catch (Exception ex)
            {
                _licenseManagerInitialized = false;
                CommonTrace.TraceError("InitLicensing", "Failed: {0}", ex.Message);
            }
        }

        /// <summary>Reads all feature profiles; false when the server could not be read.</summary>
        protected bool LoadLicenseAndFeatures(IppbxServerFacade serverFacade)
        {
            try
            {
                var profiles = new ConcurrentDictionary<int, TFeatureProfile>();
                foreach (TFeatureProfile profile in serverFacade.GetAllFeatureInfo())
                    profiles[profile.FeatureProfileID] = profile;
                featureProfiles = profiles;
                return true;
            }
            catch (Exception ex)
            {
                CommonTrace.TraceError("LoadLicenseAndFeatures", "Failed: {0}", ex.Message);
                return false;
            }
        }

        /// <summary>Reads the add-on features of a user (0: of all users); false on failure.</summary>
        protected bool LoadAddOnFeatures(IppbxServerFacade serverFacade, int userId = 0)
        {
            try
            {
                List<UserAddOnFeature> addOns = serverFacade.GetUserAddOnFeatures(userId);
                var loaded = new ConcurrentDictionary<int, HashSet<Guid>>();
                foreach (UserAddOnFeature addOn in addOns)
                    loaded.GetOrAdd(addOn.UserId, id => new HashSet<Guid>()).Add(addOn.FeatureId);
                if (userId == 0)
                {
                    userAddOnFeatures = loaded;
                }
                else
                {
                    HashSet<Guid> features;
                    userAddOnFeatures[userId] = loaded.TryGetValue(userId, out features) ? features : new HashSet<Guid>();
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonTrace.TraceError("LoadAddOnFeatures", "Failed: {0}", ex.Message);
                return false;
            }
        }

        /// <summary>Adds an add-on feature to a user; false when the user had it already.</summary>
        protected bool InsertAddOnFeatures(int userId, Guid featureId)
        {
            HashSet<Guid> features = userAddOnFeatures.GetOrAdd(userId, id => new HashSet<Guid>());
            lock (features)
                return features.Add(featureId);
        }

        /// <summary>Removes an add-on feature of a user; false when the user did not have it.</summary>
        protected bool DeleteAddOnFeatures(int userId, Guid featureId)
        {
            HashSet<Guid> features;
            if (!userAddOnFeatures.TryGetValue(userId, out features))
                return false;
            lock (features)
                return features.Remove(featureId);
        }

        /// <summary>
        /// Sets each feature of the list as the user's feature profile has it; an add-on feature
        /// of the user is enabled as well. Whether a feature is licensed comes from the profile
        /// alone; a feature the profile does not name stays off and unlicensed.
        /// </summary>
        protected void CheckFeatureList(int userId, int featureProfileId, bool conferenceUser, FeatureList featureList)
        {
            featureList.SetEnabled(false);
            featureList.SetLicensed(false);

            TFeatureProfile profile;
            if (featureProfiles.TryGetValue(featureProfileId, out profile) && profile.Features != null)
            {
                foreach (WSIppbxServerFacade.TFeature feature in profile.Features)
                {
                    TorroTia.Config.Feature entry;
                    if (featureList.TryGetValue(feature.Feature, out entry))
                    {
                        entry.Enabled = feature.Enabled;
                        entry.Licensed = feature.Licensed;
                    }
                }
            }

            HashSet<Guid> addOns;
            if (userAddOnFeatures.TryGetValue(userId, out addOns))
            {
                lock (addOns)
                {
                    foreach (Guid featureId in addOns)
                    {
                        TorroTia.Config.Feature entry;
                        if (featureList.TryGetValue(featureId, out entry))
                            entry.Enabled = true;
                    }
                }
            }
        }
    }
}
