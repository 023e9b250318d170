/*
 * Models a programmable key setting as three required ints with value equality, plus a list type
 * that holds several of them.
 */
namespace IpPbx.Configuration.Model.Info
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class PhoneSettingProgKeyListDto : List<PhoneSettingProgKeyDto>
    {
        public PhoneSettingProgKeyListDto()
        {
        }

        /// <summary>
        /// List&lt;T&gt;'s collection constructor copies the elements into the new list, so later
        /// changes to phoneSettings do not affect it. This constructor is visible only inside the
        /// assembly.
        /// </summary>
        internal PhoneSettingProgKeyListDto(ICollection<PhoneSettingProgKeyDto> phoneSettings)
            : base(phoneSettings)
        {
        }
    }

    public class PhoneSettingProgKeyDto
    {
        [Required]
        [Display(Name = "Itsp key code")]
        public int ItspKeyCode { get; set; }

        [Required]
        [Display(Name = "Sort of key")]
        public int SortOfKey { get; set; }

        [Required]
        [Display(Name = "Mapping")]
        public int Mapping { get; set; }

        public PhoneSettingProgKeyDto ClonePhoneSettingProgKeyDto()
        {
            var phoneSettingProgKeyDtoClone = this.MemberwiseClone() as PhoneSettingProgKeyDto;

            return phoneSettingProgKeyDtoClone;
        }

        public override bool Equals(object obj)
        {
            if (obj is PhoneSettingProgKeyDto phoneSettingDto)
            {
                return this.ItspKeyCode == phoneSettingDto.ItspKeyCode &&
                       this.SortOfKey == phoneSettingDto.SortOfKey &&
                       this.Mapping == phoneSettingDto.Mapping;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // XOR keeps equal objects at equal hashes. Because int hashes are the values
            // themselves, 1, 2 and 3 give 1^2^3 = 0.
            return this.ItspKeyCode.GetHashCode() ^ this.SortOfKey.GetHashCode() ^ this.Mapping.GetHashCode();
        }
    }
}
