namespace TorveRia.Proxies.FaxSrvAPI
{
    /// <summary>
    /// The feature list in the form the fax server API takes it, as FeatureList gives it for the
    /// other services.
    /// </summary>
    internal static class FeatureListExtensions
    {
        internal static WSFaxSrvAPI.TFeature[] asWSFaxSrvAPIFeatureList(this FeatureList featureList)
        {
            var features = new WSFaxSrvAPI.TFeature[featureList.Count];
            int count = 0;

            foreach (TorroTia.Config.Feature feature in featureList.Values)
            {
                features[count] = new WSFaxSrvAPI.TFeature();
                features[count].Feature = feature.FeatureID;
                features[count].Enabled = feature.Enabled;
                features[count].Licensed = feature.Licensed;
                count++;
            }

            return features;
        }
    }
}
