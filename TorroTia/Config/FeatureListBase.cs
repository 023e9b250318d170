/*
 * Holds a set of features keyed by id. Each entry is a Feature carrying its id, a display name and
 * the Enabled and Licensed flags. The static ids and the AllFeatureIDs table pair every known id
 * with its name. Derived classes fill a list through the protected constructors, either from such
 * pairs or from bare ids whose names NameOf looks up in that table. SetEnabled and SetLicensed
 * then switch one flag on every entry at once, and Verbose renders the whole list as text, one
 * line per feature.
 */
using System;
using System.Collections.Generic;

namespace TorroTia.Config
{
    /// <summary>
    /// The licensed features by their ids, each with its state (Enabled, Licensed). The ids are
    /// this library's own; the configuration server stand-in uses the same.
    /// </summary>
    public class FeatureListBase : Dictionary<Guid, Feature>
    {
        /// <summary>
        /// Static field initializers run in the order they are written. These ids must therefore
        /// stay above AllFeatureIDs, and AllFeatureIDs must stay above AllUserFeatureIDs. If moved
        /// below, the table would be built from still empty Guids, or ConvertAll would get a null
        /// array and the type initializer would fail.
        /// </summary>
        public static readonly Guid SClFeatureBasicFunctionality = new Guid("a65447ce-45dc-5575-9259-a785ced2d440");
        public static readonly Guid SClFeatureVelvodexCTI = new Guid("51a1a8df-9122-5d44-877b-de424bbd6e20");
        public static readonly Guid SClFeatureVelvodexFax = new Guid("67ef773b-ba8f-5df1-967c-bb09cb9bb3d1");
        public static readonly Guid SClFeatureOptionPackVelvodexVoicemail = new Guid("b3977b87-477b-563d-822d-4661d6102557");
        public static readonly Guid SClFeatureOptionPackVelvodexRecord = new Guid("979ea6fb-6f7f-56bb-85ee-3b6a1a07b687");
        public static readonly Guid SClFeatureCallRouting = new Guid("bb3aad91-501e-5ed4-9c86-9eb5f01ca0c6");
        public static readonly Guid SClFeatureOptionPackVelvodexECR = new Guid("b158028a-5f6d-5bf0-8497-1a829c0eb494");
        public static readonly Guid SClFeatureConferencing = new Guid("5dfdaf71-2883-52f0-857e-b25f953a2d2b");
        public static readonly Guid SClFeatureThirdPartyVelvodexPhone = new Guid("e85476b5-0954-5c05-b6d2-023b6f5e7714");
        public static readonly Guid SClFeatureVelvodexPhoneDCF = new Guid("4af18ca2-2c18-581b-b6df-c0931dd34cab");
        public static readonly Guid SClFeatureOptionPackVelvodexMonitor = new Guid("37e7a2ba-2599-5034-8f69-81f9b4e6feae");
        public static readonly Guid SClFeatureVelvodexMobile = new Guid("883cd590-8efb-5988-abe8-eb24e8a684bd");
        public static readonly Guid SClFeatureOptionPackLotusNotesAccess = new Guid("d75d0380-33ad-53af-9a64-6e30e7c83491");
        public static readonly Guid SClFeatureVelvodexPlusVisualContacts = new Guid("b49f35f1-190c-5a31-9d81-9b2b0219eaab");
        public static readonly Guid SClFeatureVelvodexPlusDATEV = new Guid("735e4daf-f848-570e-95a5-12610686489f");
        public static readonly Guid SClFeatureVelvodexPlusVisualApps = new Guid("3c38ad9f-7786-568d-b169-ca71f698eb79");
        public static readonly Guid SClFeatureVelvodexPlusVisualGroupsStandard = new Guid("7e7fb1c3-b4f8-5221-9f68-c380adff81e9");
        public static readonly Guid SClFeatureVelvodexPlusVisualGroupsEnhanced = new Guid("7d2f526c-eecc-5e48-af00-7a8e93f6216c");
        public static readonly Guid SClFeatureVelvodexCTIPlus = new Guid("ac981d69-aa10-5928-a8c6-821b8db4e43a");
        public static readonly Guid SClFeatureVelvodexSkypeConnector = new Guid("f8e2aa56-2585-5535-b607-f8ee5bc4bbb5");
        public static readonly Guid SClUserFeatureVelvodexPlusVisualGroupsStandard = new Guid("196374c5-07c2-5ba2-b53d-c65ea69037db");
        public static readonly Guid SClUserFeatureVelvodexPlusVisualGroupsEnhanced = new Guid("f58212f8-a45e-5d82-bb3d-0e5e5d85ba20");
        public static readonly Guid SClFeatureMsTeamsConnector = new Guid("d32670af-205c-59ee-afd3-e935d1a2895f");
        public static readonly Guid SClFeatureEstosMetaDirectory = new Guid("13b81a4f-ef65-5b02-bcda-03c029fd56f7");
        public static readonly Guid SCLUserFeatureVoiceMessageTranscription = new Guid("7663c21b-e7d3-52fd-bbb7-ac9081739ead");
        public static readonly Guid SCLUserFeatureFederatedAuth = new Guid("f0e48538-1986-5de6-9162-4b11cac6155d");
        /// <summary>
        /// A new id needs an entry in AllFeatureIDs as well; otherwise NameOf gives it only its
        /// Guid text as name, and it is missing from AllUserFeatureIDs.
        /// </summary>
        public static readonly Guid SClVelvodexDirect4MSTeams = new Guid("fe2caf1d-8b4e-5034-8e97-c14769975804");

        /// <summary>Every feature with its name.</summary>
        public static readonly KeyValuePair<Guid, string>[] AllFeatureIDs =
        {
            new KeyValuePair<Guid, string>(SClFeatureBasicFunctionality, "BasicFunctionality"),
            new KeyValuePair<Guid, string>(SClFeatureVelvodexCTI, "VelvodexCTI"),
            new KeyValuePair<Guid, string>(SClFeatureVelvodexFax, "VelvodexFax"),
            new KeyValuePair<Guid, string>(SClFeatureOptionPackVelvodexVoicemail, "OptionPackVelvodexVoicemail"),
            new KeyValuePair<Guid, string>(SClFeatureOptionPackVelvodexRecord, "OptionPackVelvodexRecord"),
            new KeyValuePair<Guid, string>(SClFeatureCallRouting, "CallRouting"),
            new KeyValuePair<Guid, string>(SClFeatureOptionPackVelvodexECR, "OptionPackVelvodexECR"),
            new KeyValuePair<Guid, string>(SClFeatureConferencing, "Conferencing"),
            new KeyValuePair<Guid, string>(SClFeatureThirdPartyVelvodexPhone, "ThirdPartyVelvodexPhone"),
            new KeyValuePair<Guid, string>(SClFeatureVelvodexPhoneDCF, "VelvodexPhoneDCF"),
            new KeyValuePair<Guid, string>(SClFeatureOptionPackVelvodexMonitor, "OptionPackVelvodexMonitor"),
            new KeyValuePair<Guid, string>(SClFeatureVelvodexMobile, "VelvodexMobile"),
            new KeyValuePair<Guid, string>(SClFeatureOptionPackLotusNotesAccess, "OptionPackLotusNotesAccess"),
            new KeyValuePair<Guid, string>(SClFeatureVelvodexPlusVisualContacts, "VelvodexPlusVisualContacts"),
            new KeyValuePair<Guid, string>(SClFeatureVelvodexPlusDATEV, "VelvodexPlusDATEV"),
            new KeyValuePair<Guid, string>(SClFeatureVelvodexPlusVisualApps, "VelvodexPlusVisualApps"),
            new KeyValuePair<Guid, string>(SClFeatureVelvodexPlusVisualGroupsStandard, "VelvodexPlusVisualGroupsStandard"),
            new KeyValuePair<Guid, string>(SClFeatureVelvodexPlusVisualGroupsEnhanced, "VelvodexPlusVisualGroupsEnhanced"),
            new KeyValuePair<Guid, string>(SClFeatureVelvodexCTIPlus, "VelvodexCTIPlus"),
            new KeyValuePair<Guid, string>(SClFeatureVelvodexSkypeConnector, "VelvodexSkypeConnector"),
            new KeyValuePair<Guid, string>(SClUserFeatureVelvodexPlusVisualGroupsStandard, "UserFeatureVelvodexPlusVisualGroupsStandard"),
            new KeyValuePair<Guid, string>(SClUserFeatureVelvodexPlusVisualGroupsEnhanced, "UserFeatureVelvodexPlusVisualGroupsEnhanced"),
            new KeyValuePair<Guid, string>(SClFeatureMsTeamsConnector, "MsTeamsConnector"),
            new KeyValuePair<Guid, string>(SClFeatureEstosMetaDirectory, "EstosMetaDirectory"),
            new KeyValuePair<Guid, string>(SCLUserFeatureVoiceMessageTranscription, "UserFeatureVoiceMessageTranscription"),
            new KeyValuePair<Guid, string>(SCLUserFeatureFederatedAuth, "UserFeatureFederatedAuth"),
            new KeyValuePair<Guid, string>(SClVelvodexDirect4MSTeams, "VelvodexDirect4MSTeams")
        };

        /// <summary>The features a user can have: all of them.</summary>
        public static readonly List<Guid> AllUserFeatureIDs = new List<Guid>(System.Array.ConvertAll(AllFeatureIDs, feature => feature.Key));

        /// <summary>
        /// Starts empty; a caller fills it through the inherited dictionary members.
        /// </summary>
        public FeatureListBase()
        {
        }

        /// <summary>
        /// Takes each name from the pair as given, with no lookup in AllFeatureIDs, so a caller can
        /// pass any subset of the table or its own names.
        /// </summary>
        protected FeatureListBase(KeyValuePair<Guid, string>[] featureIDs)
        {
            // Add throws ArgumentException on an id that occurs twice, so the input must hold each
            // id once; Enabled and Licensed keep whatever a new Feature starts with.
            foreach (KeyValuePair<Guid, string> feature in featureIDs)
                Add(feature.Key, new Feature { FeatureID = feature.Key, NameLocalized = feature.Value });
        }

        /// <summary>
        /// For bare ids, such as AllUserFeatureIDs; each name is resolved through NameOf.
        /// </summary>
        protected FeatureListBase(List<Guid> featureIDs)
        {
            // Each NameOf call scans the table, so building from n ids costs up to n times the
            // table length; a duplicate id again makes Add throw.
            foreach (Guid featureID in featureIDs)
                Add(featureID, new Feature { FeatureID = featureID, NameLocalized = NameOf(featureID) });
        }

        /// <summary>
        /// Sets the same Enabled value on every entry; on an empty list nothing changes.
        /// </summary>
        public void SetEnabled(bool enabled)
        {
            // Only the Feature objects change, not the dictionary, so writing them while
            // enumerating Values does not trip the enumerator's modification check.
            foreach (Feature feature in Values)
                feature.Enabled = enabled;
        }

        /// <summary>
        /// Counterpart of SetEnabled for the Licensed flag; the two flags are set independently, so
        /// a feature can end up enabled but not licensed.
        /// </summary>
        public void SetLicensed(bool licensed)
        {
            foreach (Feature feature in Values)
                feature.Licensed = licensed;
        }

        /// <summary>One line per feature: name, id, enabled, licensed.</summary>
        public string Verbose()
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            // Lines follow the dictionary's enumeration order, and each ends with
            // Environment.NewLine; a feature named CallRouting, enabled and not licensed, gives
            // "CallRouting {its id}: Enabled=True Licensed=False".
            foreach (Feature feature in Values)
                text.AppendFormat("{0} {1}: Enabled={2} Licensed={3}", feature.NameLocalized, feature.FeatureID, feature.Enabled, feature.Licensed).AppendLine();
            // An empty list yields an empty string.
            return text.ToString();
        }

        /// <summary>
        /// Maps an id to its name in AllFeatureIDs by a linear scan, stopping at the first match.
        /// </summary>
        private static string NameOf(Guid featureID)
        {
            foreach (KeyValuePair<Guid, string> feature in AllFeatureIDs)
                if (feature.Key == featureID)
                    return feature.Value;
            // An id not in the table falls back to its Guid in the default hyphenated form, so
            // every entry still gets a non-empty name.
            return featureID.ToString();
        }
    }
}
