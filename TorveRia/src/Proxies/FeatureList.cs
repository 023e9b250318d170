/*
 * Builds feature collections from the base class's full or per-user ID sets and turns their
 * entries into the TFeature arrays of four service proxies. Each converter allocates an array of
 * Count slots and fills it in the order Values enumerates, copying FeatureID, Enabled and
 * Licensed, so every array lines up with that enumeration order. GetFeatureIDs hands out a copy of
 * the keys rather than the collection itself.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

using TorroTia.DataModel;
using TorroTia.Config;

namespace TorveRia.Proxies
{
    using WSPhoneClientFacade;
    using WSIppbxServerFacade;
    using WSAdminFacade;
    using WSFaxServerConfig;


    public class FeatureList : FeatureListBase
    {
        public FeatureList()
            :
            base()
        {
        }
        /// <summary>
        /// The protected constructors pass an ID set on to the base class; code outside the class
        /// reaches them through CreateFeatureList and CreateUserFeatureList.
        /// </summary>
        protected FeatureList(KeyValuePair<Guid, string>[] featureIDs)
            :
            base(featureIDs)
        { }
        protected FeatureList(List<Guid> featureIDs)
            :
            base(featureIDs)
        { }

        static public FeatureList CreateFeatureList()
        {
            // Starts from every ID in AllFeatureIDs; CreateUserFeatureList differs only in using
            // AllUserFeatureIDs.
            return new FeatureList(FeatureListBase.AllFeatureIDs);
        }
        static public FeatureList CreateUserFeatureList()
        {
            return new FeatureList(FeatureListBase.AllUserFeatureIDs);
        }
        public SGuidList GetFeatureIDs()
        {
            // The SGuidList is a fresh copy, so adding or removing IDs in it does not change this
            // collection.
            return new SGuidList(Keys);
        }
        internal WSPhoneClientFacade.TFeature[] agarmeLorFeatureList()
        {
            // Sized to Count before the loop; index advances once per feature, so every slot is
            // filled when the loop ends, and an empty collection yields an empty array rather than
            // null.
            WSPhoneClientFacade.TFeature[] tFeatureArray = new WSPhoneClientFacade.TFeature[this.Count];
            int index = 0;
            foreach (TorroTia.Config.Feature feature in this.Values)
            {
                tFeatureArray[index] = new WSPhoneClientFacade.TFeature();
                tFeatureArray[index].Feature = feature.FeatureID;
                tFeatureArray[index].Enabled = feature.Enabled;
                tFeatureArray[index].Licensed = feature.Licensed;
                index++;
            }
            return tFeatureArray;
        }
        internal WSIppbxServerFacade.TFeature[] awellaTiaFeatureList()
        {
            // Same field-for-field copy as the phone client converter, targeting the
            // IppbxServerFacade proxy type.
            var items = new WSIppbxServerFacade.TFeature[this.Count];
            int i = 0;

            foreach(var feature in this.Values)
            {
                items[i] = new WSIppbxServerFacade.TFeature();
                items[i].Feature = feature.FeatureID;
                items[i].Enabled = feature.Enabled;
                items[i].Licensed = feature.Licensed;
                i++;
            }

            return items;
        }

        internal WSAdminFacade.TFeature[] asWSAdminFacadeFeatureList()
        {
            var features = new WSAdminFacade.TFeature[Count];
            int count = 0;

            foreach (var feature in Values)
            {
                features[count] = new WSAdminFacade.TFeature();
                features[count].Feature = feature.FeatureID;
                features[count].Enabled = feature.Enabled;
                features[count].Licensed = feature.Licensed;
                count++;
            }

            return features;
        }

        internal WSFaxServerConfig.TFeature[] asWSFaxServerConfigFeatureList()
        {
            // Each of the four converters copies the same three fields, so a Feature field that
            // one service needs has to be copied in each converter that should carry it.
            var features = new WSFaxServerConfig.TFeature[Count];
            int count = 0;

            foreach (TorroTia.Config.Feature feature in Values)
            {
                features[count] = new WSFaxServerConfig.TFeature();
                features[count].Feature = feature.FeatureID;
                features[count].Enabled = feature.Enabled;
                features[count].Licensed = feature.Licensed;
                count++;
            }

            return features;
        }
    }
}
