using System.ComponentModel;
using TorroTia.Exceptions;

namespace TorveRia.WSPhoneClientFacade
{
    // What the speed dial list (SNameKeyList) uses of its entries beside the transported fields.
    public partial class NameKeyListEntry
    {
        /// <summary>The longest dial number, label and bitmap name the server keeps.</summary>
        private const int MaxTextLength = 256;

        /// <summary>Raised by each transported field's setter, as the list tracks its changed keys by it.</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void Changed([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Takes over what the source key dials and shows (another user's key of the same number);
        /// this entry keeps its own key number and ids.
        /// </summary>
        public void Apply(NameKeyListEntry source)
        {
            ApplyText = source.ApplyText;
            Command = source.Command;
            DeleteForDial = source.DeleteForDial;
            DialImmediately = source.DialImmediately;
            DialNumber = source.DialNumber;
            DirectCall = source.DirectCall;
            HotkeyAlt = source.HotkeyAlt;
            HotkeyCtrl = source.HotkeyCtrl;
            HotkeyShift = source.HotkeyShift;
            IpPbxEntityID = source.IpPbxEntityID;
            IpPbxEntityType = source.IpPbxEntityType;
            IpPbxSelectedNumberID = source.IpPbxSelectedNumberID;
            IpPbxSelectedNumberType = source.IpPbxSelectedNumberType;
            IpPbxSiteID = source.IpPbxSiteID;
            KeyCode = source.KeyCode;
            Label = source.Label;
            PluginContactID = source.PluginContactID;
            PluginID = source.PluginID;
            PluginSelectedNumberID = source.PluginSelectedNumberID;
            ScanCode = source.ScanCode;
            SelectedLabelSource = source.SelectedLabelSource;
            SelectedNumberSource = source.SelectedNumberSource;
            UserBitmap = source.UserBitmap;
        }

        /// <summary>Throws when a text is longer than the server keeps it.</summary>
        internal void ValidateMaxLength()
        {
            Check("DialNumber", DialNumber);
            Check("Label", Label);
            Check("UserBitmap", UserBitmap);
        }

        private static void Check(string name, string value)
        {
            if (value != null && value.Length > MaxTextLength)
                throw new SArgumentException(string.Format("{0} is longer than {1} characters.", name, MaxTextLength));
        }
    }
}
