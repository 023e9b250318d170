using System.ComponentModel;
using TorroTia.Exceptions;

namespace TorveRia.WSPhoneClientFacade
{
    // What the speed dial list (SNameKeyList) uses of its entries beside the transported fields.
    public partial class NameKeyListEntry
    {
        /// <summary>The longest dial number, label and bitmap name the server keeps.</summary>
        private const int MaxTextLength = 256;

        public event PropertyChangedEventHandler PropertyChanged;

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
