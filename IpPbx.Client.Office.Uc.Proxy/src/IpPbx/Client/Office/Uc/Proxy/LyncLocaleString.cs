/*
 * Plain COM-visible holder pairing a locale identifier with a string value, both freely settable.
 */
using Microsoft.Office.Uc;
using System.Runtime.InteropServices;

namespace IpPbx.Client.Office.Uc.Proxy
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LyncLocaleString : LocaleString, ILocaleString
    {
        #region ILocaleString Members
        public int LocaleId { get; set; }

        public string Value { get; set; }
        #endregion
    }
}
