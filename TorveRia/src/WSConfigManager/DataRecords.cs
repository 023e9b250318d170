// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSConfigManager
{
    [DataContract(Name = "ResellerGlobalConfigEntry", Namespace = Transport.Namespace)]
    public partial class ResellerGlobalConfigEntry
    {
    }
}
