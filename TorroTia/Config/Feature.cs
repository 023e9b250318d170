using System;
using System.Runtime.Serialization;

namespace TorroTia.Config
{
    /// <summary>A feature of the licence and its state for a user or the system (a data contract of the configuration server).</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Config")]
    public class Feature
    {
        [DataMember]
        public Guid FeatureID { get; set; }

        [DataMember]
        public bool Enabled { get; set; }

        [DataMember]
        public bool Licensed { get; set; }

        [DataMember]
        public string NameLocalized { get; set; }

        [DataMember]
        public string DescriptionLocalized { get; set; }
    }

    /// <summary>A user by site and user id (a data contract of the configuration server).</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Config")]
    public class TUserID
    {
        [DataMember]
        public int m_iSiteID { get; set; }

        [DataMember]
        public int m_iUserID { get; set; }
    }

    public static class Config
    {
        /// <summary>The name of the running application (its entry assembly), used for its folders.</summary>
        public static string AppName
        {
            get
            {
                System.Reflection.Assembly entry = System.Reflection.Assembly.GetEntryAssembly();
                return entry != null ? entry.GetName().Name : AppDomain.CurrentDomain.FriendlyName;
            }
        }
    }
}
