/*
 * Describes one hotkey binding (number, Ctrl/Shift/Alt modifiers, key code, scan code, command)
 * with value equality over all seven fields, so two bindings compare and hash alike whenever every
 * field matches.
 */
namespace IpPbx.Configuration.Model.Info
{
    using System.ComponentModel.DataAnnotations;

    public class HotKeyInfo
    {
        [Required]
        [Display(Name = "Hot key number")]
        public int HotKeyNumber { get; set; }

        [Required]
        [Display(Name = "Hotkey ctrl")]
        public bool HotkeyCtrl { get; set; }

        [Required]
        [Display(Name = "Hotkey shift")]
        public bool HotkeyShift { get; set; }

        [Required]
        [Display(Name = "Hotkey alt")]
        public bool HotkeyAlt { get; set; }

        [Required]
        [Display(Name = "Key code")]
        public int KeyCode { get; set; }

        [Required]
        [Display(Name = "Scan code")]
        public int ScanCode { get; set; }

        [Required]
        [Display(Name = "Command")]
        public int Command { get; set; }

        /// <summary>
        /// All fields are value types, so the shallow copy is fully independent of the original.
        /// </summary>
        public HotKeyInfo Clone()
        {
            return (HotKeyInfo)MemberwiseClone();
        }

        /// <summary>
        /// Returns false on null; Equals routes here only after its type check.
        /// </summary>
        private bool EqualsOther(HotKeyInfo other)
        {
            if (other == null) return false;
            return this.HotKeyNumber == other.HotKeyNumber && this.HotkeyCtrl == other.HotkeyCtrl &&
                   this.HotkeyShift == other.HotkeyShift && this.HotkeyAlt == other.HotkeyAlt &&
                   this.KeyCode == other.KeyCode && this.ScanCode == other.ScanCode && this.Command == other.Command;
        }

        public override bool Equals(object obj)
        {
            if (obj is HotKeyInfo hotKeyInfo)
            {
                return this.EqualsOther(hotKeyInfo);
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Folds the same seven fields that EqualsOther compares, so equal objects get equal
            // hashes. For example, HotKeyNumber 1 gives 17*23+1 = 392, then HotkeyCtrl true (hash
            // 1) gives 392*23+1 = 9017. The int arithmetic wraps on overflow under C#'s default
            // unchecked context.
            int hash = 17;
            hash = hash * 23 + this.HotKeyNumber.GetHashCode();
            hash = hash * 23 + this.HotkeyCtrl.GetHashCode();
            hash = hash * 23 + this.HotkeyShift.GetHashCode();
            hash = hash * 23 + this.HotkeyAlt.GetHashCode();
            hash = hash * 23 + this.KeyCode.GetHashCode();
            hash = hash * 23 + this.ScanCode.GetHashCode();
            hash = hash * 23 + this.Command.GetHashCode();
            return hash;
        }

        public bool IsEmpty()
        {
            return false;
        }
    }
}
