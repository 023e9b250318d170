// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSCDS
{
    [DataContract(Name = "FeatureChanges", Namespace = Transport.Namespace)]
    public partial class FeatureChanges
    {
        [DataMember]
        public bool ReloadFeatureProfiles { get; set; }

        [DataMember]
        public System.Tuple<int, System.Guid>[] UserAddOnFeatureIdsAdded { get; set; }

        [DataMember]
        public System.Tuple<int, System.Guid>[] UserAddOnFeatureIdsRemoved { get; set; }

        [DataMember]
        public System.Tuple<int, int>[] UserFeatureProfileIds { get; set; }
    }

    [DataContract(Name = "NumMessages", Namespace = Transport.Namespace)]
    public partial class NumMessages
    {
        [DataMember]
        public string Groups { get; set; }

        [DataMember]
        public string NewIncoming { get; set; }

        [DataMember]
        public string NewVoiceMessages { get; set; }

        [DataMember]
        public string NewVoicemails { get; set; }

        [DataMember]
        public string Outgoing { get; set; }

        [DataMember]
        public string TotalIncoming { get; set; }

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string VoiceMessages { get; set; }
    }

    [DataContract(Name = "Firmware", Namespace = Transport.Namespace)]
    public partial class Firmware
    {
        [DataMember]
        public bool Enabled { get; set; }

        [DataMember]
        public System.Guid FileID { get; set; }

        [DataMember]
        public IpPbx.Cloud.Configuration.Model.FirmwareFileType FileType { get; set; }

        [DataMember]
        public string PhoneID { get; set; }

        [DataMember]
        public string SupportsLogoOnDevice { get; set; }

        [DataMember]
        public string Url { get; set; }

        [DataMember]
        public string Version { get; set; }
    }
}
