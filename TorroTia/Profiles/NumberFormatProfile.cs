using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace TorroTia.Profiles
{
    /// <summary>
    /// A number format profile: the replacements applied to inbound and outbound numbers. Its
    /// stored form (the Node of a number profile entry) is this class as XML.
    /// </summary>
    [XmlRoot("NumberFormatProfile")]
    public class NumberFormatProfile
    {
        [XmlAttribute]
        public string ProfileID { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlArrayItem("Replacement")]
        public NumberReplacement[] InboundReplacements { get; set; }

        [XmlArrayItem("Replacement")]
        public NumberReplacement[] OutboundReplacements { get; set; }

        public static NumberFormatProfile CreateProfileObject(string node)
        {
            using (StringReader reader = new StringReader(node))
            {
                NumberFormatProfile profile = (NumberFormatProfile)new XmlSerializer(typeof(NumberFormatProfile)).Deserialize(reader);
                profile.InboundReplacements = profile.InboundReplacements ?? new NumberReplacement[0];
                profile.OutboundReplacements = profile.OutboundReplacements ?? new NumberReplacement[0];
                return profile;
            }
        }

        /// <summary>The profile with only the replacements that apply in that country and area (an empty code applies everywhere).</summary>
        public NumberFormatProfile Filter(string countryCode, string areaCode)
        {
            return new NumberFormatProfile
            {
                ProfileID = ProfileID,
                Name = Name,
                InboundReplacements = Applying(InboundReplacements, countryCode, areaCode),
                OutboundReplacements = Applying(OutboundReplacements, countryCode, areaCode),
            };
        }

        private static NumberReplacement[] Applying(NumberReplacement[] replacements, string countryCode, string areaCode)
        {
            List<NumberReplacement> result = new List<NumberReplacement>();
            foreach (NumberReplacement replacement in replacements)
            {
                if ((string.IsNullOrEmpty(replacement.CountryCode) || replacement.CountryCode == countryCode)
                    && (string.IsNullOrEmpty(replacement.AreaCode) || replacement.AreaCode == areaCode))
                    result.Add(replacement);
            }
            return result.ToArray();
        }
    }

    /// <summary>One replacement of a number format profile: a number matching Pattern becomes Replacement.</summary>
    public class NumberReplacement
    {
        [XmlAttribute]
        public string Pattern { get; set; }

        [XmlAttribute]
        public string Replacement { get; set; }

        [XmlAttribute]
        public string CountryCode { get; set; }

        [XmlAttribute]
        public string AreaCode { get; set; }
    }
}
