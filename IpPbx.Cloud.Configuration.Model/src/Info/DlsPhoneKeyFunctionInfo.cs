/*
 * Declares a data contract class with no members, so its serialized form carries no fields.
 */
using System;
using System.Runtime.Serialization;

namespace IpPbx.Cloud.Configuration.Model.Info
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/IpPbx.Cloud.Configuration.Model.Info")]
    public class DlsPhoneKeyFunctionInfo
    {
    }
}
