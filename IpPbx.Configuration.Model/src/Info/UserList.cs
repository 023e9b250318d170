/*
 * Serializable list of users supplied by a federation identity provider, each with name, id, UPN,
 * email, removal flag, public numbers and an optional assigned user id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class UserListFromFederationIdProvider
    {
        [DataMember]
        public List<UserInfoFromFederationIdProvider> Users { get; set; }
    }


    [DataContract]
    public class UserInfoFromFederationIdProvider
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Upn { get; set; }

        [DataMember]
        public string Email { get; set; }

        /// <summary>
        /// Lets the list report users removed at the provider.
        /// </summary>
        [DataMember]
        public bool IsRemoved { get; set; }

        [DataMember]
        public List<string> PublicNumbers { get; set; }

        /// <summary>
        /// Nullable, so an entry can carry no assigned user id at all.
        /// </summary>
        [DataMember]
        public int? AssignedVelvodexUserId { get; set; }
    }
}
