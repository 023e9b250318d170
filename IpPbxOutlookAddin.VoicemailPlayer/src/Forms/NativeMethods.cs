/*
 * Platform-invoke declarations for the Windows multimedia string command interface and for
 * registering window messages by name.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace IpPbxOutlookAddin.VoicemailPlayer.Forms
{
    internal static class NativeMethods
    {
        #region mciLib Methods

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/dd757161(v=VS.85).aspx
        /// </summary>
        [DllImport("winmm.dll", CharSet = CharSet.Unicode)]
        internal static extern uint mciSendString(string command, StringBuilder returnValue, int returnLength, IntPtr winHandle);

        #endregion

        #region User32 Methods

        /// <summary>
        /// Every process that registers the same string gets the same message identifier, so sender
        /// and receiving window agree on one id without hard-coding it.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        internal static extern uint RegisterWindowMessage(string lpstring);

        #endregion
    }
}
