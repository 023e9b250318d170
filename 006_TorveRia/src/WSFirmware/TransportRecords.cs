// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSFirmware
{
    [DataContract(Name = "TFirmwareEnum", Namespace = Transport.Namespace)]
    public partial class TFirmwareEnum : TEnum
    {
        [DataMember]
        public TFirmwareEntry[] FirmwareDeletedEntries { get; set; }

        [DataMember]
        public TFirmwareEntry[] FirmwareEntries { get; set; }

        [DataContract(Name = "TFirmwareEnum.TFirmwareEntry", Namespace = Transport.Namespace)]
        public partial class TFirmwareEntry
        {
            [DataMember]
            public int m_EntryID { get; set; }

            [DataMember]
            public string m_PhoneID { get; set; }
        }
    }
}
