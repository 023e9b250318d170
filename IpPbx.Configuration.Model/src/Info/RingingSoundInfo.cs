/*
 * Value-equality model of a ringing sound setting: number, name, number string, file, interval and
 * level, with annotations for validation.
 */
namespace IpPbx.Configuration.Model.Info
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class RingingSoundInfo
    {
        /// <summary>
        /// Nullable but Required, so null fails validation even though the type allows it.
        /// </summary>
        [Required]
        [Display(Name = "Ringing sound setting number")]
        public int? RingingSoundSettingNumber { get; set; }

        /// <summary>
        /// The three strings accept empty but not null, up to 256 characters each.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Name")]
        public string Name { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Number")]
        public string Number { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "File name")]
        public string FileName { get; set; }

        /// <summary>
        /// Required on these ints always passes; nothing here checks the ranges of interval or
        /// level.
        /// </summary>
        [Required]
        [Display(Name = "Ringing interval")]
        public int RingingInterval { get; set; }

        [Required]
        [Display(Name = "Ringing level")]
        public int RingingLevel { get; set; }

        /// <summary>
        /// Equal only when every member matches; strings compare ordinally, so case counts, and two
        /// null setting numbers count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var data = obj as RingingSoundInfo;
            if (data != null)
            {
                return RingingSoundSettingNumber == data.RingingSoundSettingNumber
                       && String.Equals(Name, data.Name, StringComparison.Ordinal)
                       && String.Equals(Number, data.Number, StringComparison.Ordinal)
                       && String.Equals(FileName, data.FileName, StringComparison.Ordinal)
                       && RingingInterval == data.RingingInterval
                       && RingingLevel == data.RingingLevel;
            }

            return false;
        }

        /// <summary>
        /// Hashes the same six members Equals compares, with the same ordinal comparer, so equal
        /// objects always get equal hashes; a null string or null setting number adds 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 17;
            hashCode = hashCode * 23 + RingingSoundSettingNumber.GetHashCode();
            hashCode = hashCode * 23 + (Name != null ? StringComparer.Ordinal.GetHashCode(Name) : 0);
            hashCode = hashCode * 23 + (Number != null ? StringComparer.Ordinal.GetHashCode(Number) : 0);
            hashCode = hashCode * 23 + (FileName != null ? StringComparer.Ordinal.GetHashCode(FileName) : 0);
            hashCode = hashCode * 23 + RingingInterval.GetHashCode();
            hashCode = hashCode * 23 + RingingLevel.GetHashCode();
            return hashCode;
        }
    }
}
