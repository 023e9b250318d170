// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSDcfFacade
{
    [DataContract(Name = "VendorDeviceInfo", Namespace = Transport.Namespace)]
    public partial class VendorDeviceInfo
    {
        [DataMember]
        public string DeviceTypeId { get; set; }

        [DataMember]
        public string DeviceTypeName { get; set; }

        [DataMember]
        public string PictureName { get; set; }

        [DataMember]
        public int ProgrammableKeysCount { get; set; }

        [DataMember]
        public DeviceKeyFunction[] SupportedKeyFunctions { get; set; }
    }
}
