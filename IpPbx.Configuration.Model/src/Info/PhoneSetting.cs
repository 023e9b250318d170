using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace IpPbx.Configuration.Model.Info
{
    /// <summary>
    /// A dto for a phone setting.
    /// </summary>
    public class PhoneSettingDto
    {
        /// <summary>
        /// The user id.
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// The phone type.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Phone type")]
        public string PhoneType { get; set; }

        /// <summary>
        /// Term of ringing tone internal.
        /// </summary>
        [Display(Name = "Ringing tone internal")]
        public int? RingingToneInternal { get; set; }

        /// <summary>
        /// Ringing tone internal volume.
        /// </summary>
        [Display(Name = "Volume of ringing tone internal")]
        public int? VolumeOfRingingToneInternal { get; set; }

        /// <summary>
        /// Term of the ringing tone external.
        /// </summary>
        [Display(Name = "Ringing tone external")]
        public int? RingingToneExternal { get; set; }

        /// <summary>
        /// Ringing tone external volume.
        /// </summary>
        [Display(Name = "Volume of ringing tone external")]
        public int? VolumeOfRingingToneExternal { get; set; }

        /// <summary>
        /// Volume of handsfree speaker.
        /// </summary>
        [Display(Name = "Volume of handsfree speaker")]
        public int? VolumeOfHandsfreeSpeaker { get; set; }

        /// <summary>
        /// Volume of handset speaker.
        /// </summary>
        [Display(Name = "Volume of handset speaker")]
        public int? VolumeOfHandsetSpeaker { get; set; }
        
        /// <summary>
        /// Volume of headset speaker.
        /// </summary>
        [Display(Name = "Volume of headset speaker")]
        public int? VolumeOfHeadsetSpeaker { get; set; }

        /// <summary>
        /// Volume of handsfree microphone.
        /// </summary>
        [Display(Name = "Volume of handsfree microphone")]
        public int? VolumeOfHandsfreeMicrophone { get; set; }

        /// <summary>
        /// A flags number, which tells whether function keys can be labeled or not.
        /// </summary>
        [Display(Name = "Self labeling flags")]
        public int? SelfLabelingFlags { get; set; }

        /// <summary>
        /// Creation DateTime.
        /// </summary>
        [Required]
        [DataType(DataType.DateTime)]
        [Display(Name = "Created")]
        public DateTime Created { get; set; }

        /// <summary>
        /// Last-Update DateTime.
        /// </summary>
        [Required]
        [DataType(DataType.DateTime)]
        [Display(Name = "Updated")]
        public DateTime Updated { get; set; }

        /// <summary>
        /// Imported DateTime.
        /// </summary>
        [DataType(DataType.DateTime)]
        [Display(Name = "Imported")]
        public DateTime? Imported { get; set; }

        /// <summary>
        /// The prog key count.
        /// </summary>
        [Required]
        [Display(Name = "Max prog key count")]
        public int MaxProgKeyCount { get; set; }

        /// <summary>
        /// The LCD contrast value.
        /// </summary>
        [Display(Name = "Lcd contrast value")]
        public int LcdContrastValue { get; set; }

        /// <summary>
        /// The label contrast value.
        /// </summary>
        [Display(Name = "Label contrast value")]
        public int LabelContrastValue { get; set; }

        /// <summary>
        /// The option label contrast value 1.
        /// </summary>
        [Display(Name = "Option label contrast value 1")]
        public int OptionLabelContrastValue1 { get; set; }

        /// <summary>
        /// The option label contrast value 2.
        /// </summary>
        [Display(Name = "Option label contrast value 2")]
        public int OptionLabelContrastValue2 { get; set; }

        /// <summary>
        /// The option label contrast value 3.
        /// </summary>
        [Display(Name = "Option label contrast value 3")]
        public int OptionLabelContrastValue3 { get; set; }

        /// <summary>
        /// The option label contrast value 4.
        /// </summary>
        [Display(Name = "Option label contrast value 4")]
        public int OptionLabelContrastValue4 { get; set; }

        /// <summary>
        /// Set of the phone setting programmable keys
        /// </summary>
        public ICollection<PhoneSettingProgKeyDto> PhoneSettingProgKeys { get; set; }

        /// <summary>
        /// PhoneSetting
        /// </summary>
        public PhoneSettingDto()
        {
            // The list is created here so that a new instance compares, clones and converts
            // without null checks, even before any keys are added.
            PhoneSettingProgKeys = new List<PhoneSettingProgKeyDto>();
        }

        /// <summary>
        /// Clone PhoneSettingDto
        /// </summary>
        public PhoneSettingDto ClonePhoneSettingDto()
        {
            // MemberwiseClone copies only the top level, so every field is copied directly,
            // including the reference to the key collection.
            if (!(MemberwiseClone() is PhoneSettingDto phoneSetting)) return null;

            // Each programmable key is cloned into a new list, so edits to the copy do not change
            // the keys of the source. If PhoneSettingProgKeys is null, Select throws.
            phoneSetting.PhoneSettingProgKeys = PhoneSettingProgKeys
                .Select(pspk => pspk.ClonePhoneSettingProgKeyDto()).ToList();

            return phoneSetting;
        }

        /// <summary>
        /// Clone the PhoneSettingProgkeyList
        /// </summary>
        public PhoneSettingProgKeyListDto GetProgKeyListDto()
        {
            // The list is built from the current collection; whether its items are copied depends
            // on that constructor.
            return new PhoneSettingProgKeyListDto(PhoneSettingProgKeys);
        }

        /// <summary>
        /// Sets the progkeylist
        /// </summary>
        /// <param name="progKeyListDto">The progkeylist to set</param>
        public void SetProgKeyListDto(PhoneSettingProgKeyListDto progKeyListDto)
        {
            // MaxProgKeyCount is set from the list's count so that the count and the keys stay
            // consistent. For example, a list of 12 keys sets MaxProgKeyCount to 12. A null
            // argument throws here before any field is changed.
            MaxProgKeyCount = progKeyListDto.Count;
            PhoneSettingProgKeys = progKeyListDto.ToList();
        }

        /// <summary>
        /// Equal method
        /// </summary>
        public override bool Equals(object obj)
        {
            // The keys are compared without regard to their order, by sorting both sides on
            // ItspKeyCode. Items are matched using their own Equals. Two null collections count as
            // equal, but a null collection never equals an empty one.
            return obj is PhoneSettingDto phoneSetting &&
                UserId == phoneSetting.UserId &&
                string.Equals(PhoneType, phoneSetting.PhoneType) &&
                RingingToneInternal == phoneSetting.RingingToneInternal &&
                VolumeOfRingingToneInternal == phoneSetting.VolumeOfRingingToneInternal &&
                RingingToneExternal == phoneSetting.RingingToneExternal &&
                VolumeOfRingingToneExternal == phoneSetting.VolumeOfRingingToneExternal &&
                VolumeOfHandsfreeSpeaker == phoneSetting.VolumeOfHandsfreeSpeaker &&
                VolumeOfHandsetSpeaker == phoneSetting.VolumeOfHandsetSpeaker &&
                VolumeOfHeadsetSpeaker == phoneSetting.VolumeOfHeadsetSpeaker &&
                VolumeOfHandsfreeMicrophone == phoneSetting.VolumeOfHandsfreeMicrophone &&
                SelfLabelingFlags == phoneSetting.SelfLabelingFlags &&
                Created == phoneSetting.Created &&
                Updated == phoneSetting.Updated &&
                Imported == phoneSetting.Imported &&
                MaxProgKeyCount == phoneSetting.MaxProgKeyCount &&
                LcdContrastValue == phoneSetting.LcdContrastValue &&
                LabelContrastValue == phoneSetting.LabelContrastValue &&
                OptionLabelContrastValue1 == phoneSetting.OptionLabelContrastValue1 &&
                OptionLabelContrastValue2 == phoneSetting.OptionLabelContrastValue2 &&
                OptionLabelContrastValue3 == phoneSetting.OptionLabelContrastValue3 &&
                OptionLabelContrastValue4 == phoneSetting.OptionLabelContrastValue4 &&
                ((PhoneSettingProgKeys == null && phoneSetting.PhoneSettingProgKeys == null) || (PhoneSettingProgKeys != null && phoneSetting.PhoneSettingProgKeys != null && PhoneSettingProgKeys.Count == phoneSetting.PhoneSettingProgKeys.Count && PhoneSettingProgKeys.OrderBy(x => x.ItspKeyCode).SequenceEqual(phoneSetting.PhoneSettingProgKeys.OrderBy(x => x.ItspKeyCode))));
        }

        /// <summary>
        /// GetHasCode method
        /// </summary>
        public override int GetHashCode()
        {
            // Only UserId and PhoneType go into the hash. Both are also compared in Equals, so
            // equal objects always hash alike. If either field is changed while the object is used
            // as a dictionary key, the entry can no longer be found.
            return UserId.GetHashCode() ^ (PhoneType?.GetHashCode() ?? 0);
        }
    }

    /// <inheritdoc />
    /// <summary>
    /// A List of PhoneSettingDto.
    /// </summary>
    public class PhoneSettingListDto : List<PhoneSettingDto>
    {
        /// <inheritdoc />
        public PhoneSettingListDto() { }
        
        /// <inheritdoc />
        internal PhoneSettingListDto(ICollection<PhoneSettingDto> phoneSettings) : base(phoneSettings) { }
    }
}
