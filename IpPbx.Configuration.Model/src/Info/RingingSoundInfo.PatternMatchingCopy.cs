/*
 * Describes a ringing sound setting (setting number, name, number, file name, interval and level)
 * with value equality over all six fields. Strings are compared ordinally, so case differences
 * count.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info
{
    public class RingingSoundInfo
    {
        /// <summary>
        /// On a nullable int, Required fails validation when the value is null.
        /// </summary>
        [Required]
        [Display(Name = "Ringing sound setting number")]
        public int? RingingSoundSettingNumber { get; set; }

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

        [Required]
        [Display(Name = "Ringing interval")]
        public int RingingInterval { get; set; }

        [Required]
        [Display(Name = "Ringing level")]
        public int RingingLevel { get; set; }

        /// <summary>
        /// string.Equals treats two nulls as equal and null against "" as different, and ordinal
        /// comparison makes "Ring" and "ring" unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is RingingSoundInfo ringingSound)
            {
                return RingingSoundSettingNumber == ringingSound.RingingSoundSettingNumber &&
                       string.Equals(Name, ringingSound.Name, StringComparison.Ordinal) &&
                       string.Equals(Number, ringingSound.Number, StringComparison.Ordinal) &&
                       string.Equals(FileName, ringingSound.FileName, StringComparison.Ordinal) &&
                       RingingInterval == ringingSound.RingingInterval && RingingLevel == ringingSound.RingingLevel;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Hashes the same six fields that Equals compares, using the same ordinal comparer, so
            // equal objects hash alike. A null RingingSoundSettingNumber hashes as 0 through
            // Nullable<int>.GetHashCode, and null strings add 0; for example, a null setting
            // number gives 17*23+0 = 391 as the first step.
            var hash = 17;
            hash = hash * 23 + RingingSoundSettingNumber.GetHashCode();
            hash = hash * 23 + (Name != null ? StringComparer.Ordinal.GetHashCode(Name) : 0);
            hash = hash * 23 + (Number != null ? StringComparer.Ordinal.GetHashCode(Number) : 0);
            hash = hash * 23 + (FileName != null ? StringComparer.Ordinal.GetHashCode(FileName) : 0);
            hash = hash * 23 + RingingInterval.GetHashCode();
            hash = hash * 23 + RingingLevel.GetHashCode();
            return hash;
        }
    }

}
