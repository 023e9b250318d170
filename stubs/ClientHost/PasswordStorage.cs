// Stand-in of the desktop client's password store (ProgID CommonLogin.PasswordStorage.1), outside
// code that can't be had: it answers with the password saved for a server and user, if any.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace IpPbx.CommonLogin
{
    [ComVisible(true)]
    [ProgId("CommonLogin.PasswordStorage.1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PasswordStorage : IPasswordStorage
    {
        private static readonly Dictionary<string, string> Saved = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static void SavePassword(string server, string user, string password)
        {
            lock (Saved)
            {
                Saved[server + "\n" + user] = password;
            }
        }

        /// <summary>No dialog is shown: the saved password is returned, or none.</summary>
        public void QueryPassword(uint dwDialogFlags, string bstrCaption, string bstrMessage, ref string pbstrServerName, ref string pbstrUserName, out int pbPasswordAvailable, out string pbstrPassword, out int pbSavePassword, out int piRetVal)
        {
            lock (Saved)
            {
                pbPasswordAvailable = Saved.TryGetValue(pbstrServerName + "\n" + pbstrUserName, out pbstrPassword) ? 1 : 0;
            }

            pbSavePassword = pbPasswordAvailable;
            piRetVal = 0;
        }
    }
}
