/*
 * Describes one file of a type from FirmwareFileType: whether it is enabled, its Guid file id, the
 * PhoneID, logo support, Url and version text. Every property is a data member.
 */
using System;
using System.Runtime.Serialization;

namespace IpPbx.Cloud.Configuration.Model
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/IpPbx.Cloud.Configuration.Model")]
    public class Firmware
    {
        [DataMember]
        public bool Enabled { get; set; }

        [DataMember]
        public Guid FileID { get; set; }

        /// <summary>
        /// The aliases in FirmwareFileType share values with marked members, so either name stores
        /// the same number here.
        /// </summary>
        [DataMember]
        public FirmwareFileType FileType { get; set; }

        [DataMember]
        public string PhoneID { get; set; }

        [DataMember]
        public bool SupportsLogoOnDevice { get; set; }

        [DataMember]
        public string Url { get; set; }

        [DataMember]
        public string Version { get; set; }
    }
}
