/*
 * Serializable directory record holding a name, its phone numbers and a presence status.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IpPbx.Web.Model.Entities
{
    [DataContract]
    public class DirectoryEntry
    {
        /// <summary>
        /// A new entry has an empty name, an empty number list with room for one entry, and
        /// NoStatus presence.
        /// </summary>
        public DirectoryEntry()
        {
            this.Name = string.Empty;
            this.Telephone = new List<string>(1);
            this.Presence = PhonebookStatus.NoStatus;
        }

        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public List<string> Telephone { get; set; }
        [DataMember]
        public PhonebookStatus Presence { get; set; }
    }
}
