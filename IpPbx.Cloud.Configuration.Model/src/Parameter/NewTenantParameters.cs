using System;
using System.Runtime.Serialization;

namespace IpPbx.Cloud.Configuration.Model.Parameter
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/IpPbx.Cloud.Configuration.Model.Parameter")]
    public class NewTenantParameters
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>Throws when the parameters cannot make a tenant: a tenant needs a name.</summary>
        public void Validate()
        {
            if (string.IsNullOrWhiteSpace(Name))
                throw new ArgumentException("The tenant needs a name.", nameof(Name));
        }
    }
}
