using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Domain object for a file
    /// </summary>
    public class File : DomainObject
    {
        /// <summary>
        /// Unique ID of the file
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Name of the file
        /// </summary>
        [StringLength(256, ErrorMessage="Name Max Length is 256")]
        public string Name { get; set; }

        /// <summary>
        /// The description of the file
        /// </summary>
        [StringLength(1024, ErrorMessage = "Description Max Length is 1024")]
        public string Description { get; set; }

        /// <summary>
        /// Size of the file in Bytes
        /// </summary>
        public int SizeInBytes { get; set; }

        /// <summary>
        /// User to which the file belongs (not applicable if Scope = System)
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Culture of the file (read-only), e.g. DE-de
        /// </summary>
        public string Culture { get; set; }

        /// <summary>
        /// The scope of files
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public FileScope Scope { get; set; }

        /// <summary>
        /// The category of files
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public FileCategory Category { get; set; }

        /// <summary>
        /// If true is returned in the list, then only the user owning the file can see it
        /// </summary>
        public bool Private { get; set; }

        /// <summary>
        /// If the file is hidden then it is no longer intended to be shown in the UI (should only be used when Category <> MyMusicOnHold)
        /// </summary>
        public bool Hidden { get; set; }

        /// <summary>
        /// If the file is a system file it can no longer be modified directly but only via a restore of the system files.
        /// </summary>
        public bool SystemFile { get; set; }

        /// <summary>
        /// Date and time of the last modification of the file
        /// </summary>
        public DateTime LastModification { get; set; }

        /// <summary>
        /// Only the Name and Description length limits are enforced; no other field has an
        /// attribute.
        /// </summary>
        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
        }
    }
}
