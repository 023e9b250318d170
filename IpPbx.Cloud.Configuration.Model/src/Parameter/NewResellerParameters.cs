using System;
using System.Runtime.Serialization;

namespace IpPbx.Cloud.Configuration.Model.Parameter
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/IpPbx.Cloud.Configuration.Model.Parameter")]
    public class NewResellerParameters
    {
        /// <summary>Throws when the parameters cannot make a reseller; they carry no required value yet.</summary>
        public void Validate()
        {
        }
    }
}
