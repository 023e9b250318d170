/*
 * Serializable pairing of a file name with the Guid that identifies the file.
 */
using System;
using System.Runtime.Serialization;

namespace IpPbx.Web.Model.Entities
{
    [DataContract]
    public class FileListEntry
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public Guid FileId { get; set; }
    }
}
