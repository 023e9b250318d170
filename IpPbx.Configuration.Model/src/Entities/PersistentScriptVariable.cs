/*
 * Stores one named script variable, scoped by a Scope value and optionally tied to a user, a group
 * and a namespace. It also carries UTC creation and modification times and the name and number of
 * whoever created or last modified it, with attributes setting the length limits.
 */
using IpPbx.Configuration.Model.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Entities
{
    public class PersistentScriptVariable
    {
        [Required]
        [Display(Name="Id")]
        public int Id { get; set; }

        /// <summary>
        /// UserId and GroupId are both optional and are not checked against Scope here.
        /// </summary>
        [Display(Name = "User ID")]
        public int? UserId { get; set; }

        [Display(Name = "Group ID")]
        public int? GroupId { get; set; }

        [StringLength(128)]
        [MaxLength(128)]
        [Display(Name="Namespace")]
        public string Namespace { get; set; }

        [Required]
        [Display(Name="Scope")]
        public PersistentScriptVariableScope Scope { get; set; }

        /// <summary>
        /// An empty string passes Required here and only null fails; limited to 50 characters.
        /// </summary>
        [StringLength(50)]
        [Required (AllowEmptyStrings = true)]
        [MaxLength(50)]
        [Display(Name="Name")]
        public string Name { get; set; }

        /// <summary>
        /// Optional, limited to 1024 characters.
        /// </summary>
        [StringLength(1024)]
        [MaxLength(1024)]
        [Display(Name="Value")]
        public string Value { get; set; }

        /// <summary>
        /// Nullable, and marked with the DateTimeKind attribute as UTC.
        /// </summary>
        [DataType(DataType.DateTime)]
        [DateTimeKind(DateTimeKind.Utc)]
        [Display(Name="Created at")]
        public DateTime? CreatedAt { get; set; }

        [DataType(DataType.DateTime)]
        [DateTimeKind(DateTimeKind.Utc)]
        [Display(Name="Modified at")]
        public DateTime? ModifiedAt { get; set; }

        [StringLength(80)]
        [MaxLength(80)]
        [Display(Name="Created by name")]
        public string CreatedByName { get; set; }

        [StringLength(80)]
        [MaxLength(80)]
        [Display(Name="Created by number")]
        public string CreatedByNumber { get; set; }

        [StringLength(80)]
        [MaxLength(80)]
        [Display(Name="Modified by name")]
        public string ModifiedByName { get; set; }

        [StringLength(80)]
        [MaxLength(80)]
        [Display(Name="Modified by number")]
        public string ModifiedByNumber { get; set; }
    }
}
