/*
 * One programmable key of a phone or key module: its index, function, label, speed dial data and
 * internal number.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.UC.Portal.Models.DeskPhones
{
    public class UserDcfPhoneKeyViewModel
    {
        #region Constructors

        /// <summary>
        /// Chains to the parameterless constructor first, so the defaults are set before the module
        /// and index. PopulateEmptyPhoneKeys uses this to fill missing indexes.
        /// </summary>
        public UserDcfPhoneKeyViewModel(int keyModule, int keyIndex) : this()
        {
            KeyModule = keyModule;
            KeyIndex = keyIndex;
        }

        /// <summary>
        /// A new key starts with function None, an empty speed dial number and the "No function"
        /// label. This constructor also lets the model binder create keys.
        /// </summary>
        public UserDcfPhoneKeyViewModel()
        {
            Function = PhoneKeyFunctions.None;
            SpeedDialNumber = string.Empty;
            Label = PhoneKeyFunctions.LabelDefault;
        }

        #endregion

        #region Properties

        [Display(Name = "EditDeskPhone_KeyNumber", ResourceType = typeof(Resources.Resources))]
        public int KeyIndex { get; set; }

        [Display(Name = "EditDeskPhone_Number", ResourceType = typeof(Resources.Resources))]
        public string SpeedDialNumber { get; set; }

        [Display(Name = "EditDeskPhone_Function", ResourceType = typeof(Resources.Resources))]
        public string Function { get; set; }
        public int DeviceId { get; set; }
        public int KeyModule { get; set; }

        [Display(Name = "EditDeskPhone_Label", ResourceType = typeof(Resources.Resources))]
        public string Label { get; set; }

        [Display(Name = "EditDeskPhone_Index", ResourceType = typeof(Resources.Resources))]
        public int? SpeedDialIndex { get; set; }

        /// <summary>The internal number of an InternalNumber key.</summary>
        public string Number { get; set; }

        #endregion
    }
}
