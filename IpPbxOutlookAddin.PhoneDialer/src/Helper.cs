/*
 * Static helpers for the add-in. Icon properties look for an .ico file beside the add-in assembly
 * and fall back to a built-in phone icon. IsFormVisible uses the Win32 monitor enumeration to
 * check whether a control placed at a given point fits on one screen. DecodeMailHeaderString turns
 * an encoded header value into plain text. The registry readers fetch string or number values from
 * the current user's hive, using -1 or null for values that are missing or can't be read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Mail;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IpPbxOutlookAccess;
using Microsoft.Win32;
using System.IO;

namespace IpPbxOutlookAddin.PhoneDialer
{
    public static class Helper
    {
        #region monitor helpers

        /// <summary>
        /// Field order matches the Win32 RECT layout of left, top, right and bottom, which the
        /// sequential layout keeps when the struct is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct Rect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// Called once for each display monitor. Returning true lets the enumeration go on to the
        /// next monitor.
        /// </summary>
        private delegate bool MonitorEnumProc(IntPtr hDesktop, IntPtr hdc,
                ref Rect pRect, int dwData);

        /// <summary>
        /// Called with a zero device context and a null clip rectangle, it enumerates every monitor
        /// on the desktop.
        /// </summary>
        [DllImport(@"user32", EntryPoint = "EnumDisplayMonitors")]
        private static extern bool EnumDisplayMonitors(IntPtr hdc, IntPtr lpRect,
            MonitorEnumProc callback, int dwData);

        #endregion

        private static TorroTia.Tracing.STraceInfo trace = new TorroTia.Tracing.STraceInfo(AddinModule.TraceSwitch, typeof(Helper));

        [CLSCompliant(false)]
        public static TorroTia.Tracing.STraceInfo Trace
        {
            get { return trace; }
            private set { trace = value; }
        }

        /// <summary>
        /// Builds the icon path by replacing the assembly's extension. Example: "C:\a\Addin.dll"
        /// has extLen = length - 4, giving "C:\a\Addin.ico", which is loaded at 32x32.
        /// </summary>
        public static Icon ApplicationIcon
        {
            get
            {
                Trace.TraceInfo("ApplicationIcon", string.Empty);

                string pluginDLL    = System.Reflection.Assembly.GetExecutingAssembly().Location;
                Trace.TraceInfo("ApplicationIcon", "pluginDLL = {0}", pluginDLL);

                int extLen          = pluginDLL.Length - Path.GetExtension(pluginDLL).Length;
                string iconFile     = pluginDLL.Substring(0, extLen) + ".ico";
                Trace.TraceInfo("ApplicationIcon", "iconFile = {0}", iconFile);

                if (System.IO.File.Exists(iconFile))
                {
                    Trace.TraceInfo("ApplicationIcon", "Icon exists");
                    return new Icon(iconFile, 32, 32);
                }

                Trace.TraceInfo("ApplicationIcon", "Icon doesn't exist -> returning backup icon");
                return Properties.Resources.phone;
            }
        }

        /// <summary>
        /// Same lookup as ApplicationIcon, but the file name ends in ".2007.ico", e.g.
        /// "C:\a\Addin.2007.ico", loaded at 32x32.
        /// </summary>
        public static Icon ApplicationIcon2007
        {
            get
            {
                Trace.TraceInfo("ApplicationIcon2007", string.Empty);

                string pluginDLL    = System.Reflection.Assembly.GetExecutingAssembly().Location;
                Trace.TraceInfo("ApplicationIcon2007", "pluginDLL = {0}", pluginDLL);

                int extLen          = pluginDLL.Length - Path.GetExtension(pluginDLL).Length;
                string iconFile     = pluginDLL.Substring(0, extLen) + ".2007.ico";
                Trace.TraceInfo("ApplicationIcon2007", "iconFile = {0}", iconFile);

                if (System.IO.File.Exists(iconFile))
                {
                    Trace.TraceInfo("ApplicationIcon2007", "Icon exists");
                    return new Icon(iconFile, 32, 32);
                }

                Trace.TraceInfo("ApplicationIcon2007", "Icon doesn't exist -> returning backup icon");
                return Properties.Resources.phone;
            }
        }

        /// <summary>
        /// Uses the same ".ico" file as ApplicationIcon but asks for the 16x16 image.
        /// </summary>
        public static Icon SmallApplicationIcon
        {
            get
            {
                Trace.TraceInfo("SmallApplicationIcon", string.Empty);

                string pluginDLL    = System.Reflection.Assembly.GetExecutingAssembly().Location;
                Trace.TraceInfo("SmallApplicationIcon", "pluginDLL = {0}", pluginDLL);

                int extLen          = pluginDLL.Length - Path.GetExtension(pluginDLL).Length;
                string iconFile     = pluginDLL.Substring(0, extLen) + ".ico";
                Trace.TraceInfo("SmallApplicationIcon", "iconFile = {0}", iconFile);

                if (System.IO.File.Exists(iconFile))
                {
                    Trace.TraceInfo("SmallApplicationIcon", "Icon exists");
                    return new Icon(iconFile, 16, 16);
                }

                Trace.TraceInfo("SmallApplicationIcon", "Icon doesn't exist -> returning backup icon");
                return Properties.Resources.phone;
            }
        }

        /// <summary>
        /// Uses the ".2007.ico" file at 16x16, falling back to the same built-in phone icon.
        /// </summary>
        public static Icon SmallApplicationIcon2007
        {
            get
            {
                Trace.TraceInfo("SmallApplicationIcon2007", string.Empty);

                string pluginDLL    = System.Reflection.Assembly.GetExecutingAssembly().Location;
                Trace.TraceInfo("SmallApplicationIcon2007", "pluginDLL = {0}", pluginDLL);

                int extLen          = pluginDLL.Length - Path.GetExtension(pluginDLL).Length;
                string iconFile     = pluginDLL.Substring(0, extLen) + ".2007.ico";
                Trace.TraceInfo("SmallApplicationIcon2007", "iconFile = {0}", iconFile);

                if (System.IO.File.Exists(iconFile))
                {
                    Trace.TraceInfo("SmallApplicationIcon2007", "Icon exists");
                    return new Icon(iconFile, 16, 16);
                }

                Trace.TraceInfo("SmallApplicationIcon2007", "Icon doesn't exist -> returning backup icon");
                return Properties.Resources.phone;
            }
        }
        /// <summary>
        /// This method will check if the control is visible in one of the screens (monitors).
        /// </summary>
        public static bool IsFormVisible(Control control, int positionX, int positionY)
        {
            // Returns true only when the whole rectangle from (positionX, positionY) at the
            // control's size fits inside the working area of a single monitor. A null control
            // throws; an enumeration failure or no monitors gives false.
            Trace.TraceInfo("IsFormVisible", "(Control, {0}, {1})", positionX, positionY);

            if (control == null)
            {
                Trace.TraceInfo("IsFormVisible", "(Control, {0}, {1}) done", positionX, positionY);
                throw new ArgumentNullException("Argument 'control' is null");
            }

            Trace.TraceInfo("IsFormVisible", "Control: Width = {0}, Height = {1}", control.Width, control.Height);
            Screen[] screens = null;
            List<Rectangle> rects = new List<Rectangle>();
            int monCount = 0;

            #region Delegate

            // ReSharper disable InconsistentNaming
            MonitorEnumProc callback = delegate(IntPtr hDesktop, IntPtr hdc, ref Rect prect, int d)
            // ReSharper restore InconsistentNaming
            {
                // Runs once per monitor during EnumDisplayMonitors, collecting that monitor's
                // bounds in rects and counting it in monCount.
                Trace.TraceInfo("IsFormVisible", "Callback called");
                rects.Add(Rectangle.FromLTRB(prect.Left, prect.Top, prect.Right, prect.Bottom));

                // monCount starts at 0 and only grows here, so the result is always true and
                // enumeration covers every monitor.
                return ++monCount > 0;
            };

            #endregion

            Trace.TraceInfo("IsFormVisible", "Getting all monitors (unmanaged call)");
            // The callback runs synchronously inside this call, so rects and monCount are complete
            // once it returns.
            if (EnumDisplayMonitors(IntPtr.Zero, IntPtr.Zero, callback, 0))
            {
                Trace.TraceInfo("IsFormVisible", "EnumDisplayMonitors(..) successful");
                // monCount equals rects.Count because both change together in the callback, so the
                // array is filled exactly.
                screens = new Screen[monCount];

                for (int i = 0; i < rects.Count; i++)
                {
                    // Maps each monitor rectangle back to its Screen so that its WorkingArea,
                    // which excludes the taskbar, can be checked.
                    screens[i] = Screen.FromRectangle(rects[i]);
                }
            }
            else
            {
                Trace.TraceInfo("IsFormVisible", "EnumDisplayMonitors(..) failed");

                Trace.TraceInfo("IsFormVisible", "(Control, {0}, {1}) done; returning false", positionX, positionY);
                return false;
            }

            if (screens.Length == 0)
            {
                Trace.TraceInfo("No Screens found");

                Trace.TraceInfo("IsFormVisible", "(Control, {0}, {1}) done; returning false", positionX, positionY);
                return false;
            }

            // The control's current location is not used; only its width and height are placed at
            // the given point.
            Rectangle controlRect = new Rectangle(positionX, positionY, control.Width, control.Height);

            foreach (Screen screen in screens)
            {
                Trace.TraceInfo("IsFormVisible", "Screen = {0}", screen.DeviceName);

                // Contains needs full containment in one working area. Example: working area
                // (0,0)-(1920,1040) and a 200-wide control at X=1800 reaches 2000, so it fails,
                // and a window spanning two monitors also returns false.
                if (screen.WorkingArea.Contains(controlRect))
                {
                    Trace.TraceInfo("IsFormVisible", "Control is in working area of the screen = {0}", screen.DeviceName);
                    Trace.TraceInfo("IsFormVisible", "(Control, {0}, {1}) done; returning true", positionX, positionY);
                    return true;
                }
            }

            Trace.TraceInfo("IsFormVisible", "(Control, {0}, {1}) done; returning false", positionX, positionY);
            return false;
        }


        /// <summary>
        /// The value is passed as the attachment name, and the Name read back is returned as the
        /// decoded text. If the input is rejected with ArgumentException or FormatException, it is
        /// returned unchanged; other exceptions reach the caller.
        /// </summary>
        public static string DecodeMailHeaderString(string encodedValue)
        {
            Trace.TraceInfo("DecodeMailHeaderString", "({0})", encodedValue);

            try
            {
                string name;

                // The attachment content is empty because only the name handling is needed; the
                // using block disposes the attachment right away.
                using (Attachment attachment = Attachment.CreateAttachmentFromString(string.Empty, encodedValue))
                {
                    name = attachment.Name;
                }

                Trace.TraceInfo("DecodeMailHeaderString", "({0}) done; returning name = {1}", encodedValue, name);
                return name;
            }
            catch (ArgumentException argExpt)
            {
                Trace.TraceException(argExpt, true);
            }
            catch (FormatException formatExpt)
            {
                Trace.TraceException(formatExpt, true);
            }

            Trace.TraceInfo("DecodeMailHeaderString", "({0}) done; returning encodedString = {1}", encodedValue, encodedValue);
            // Reached only after one of the two caught exceptions.
            return encodedValue;
        }


        /// <summary>
        /// Returns null when the key or value is missing or when opening or reading throws. Null or
        /// empty arguments throw before the try block, so those exceptions reach the caller.
        /// </summary>
        private static object ReadFromUserRegistry(string regKeyPath, string key)
        {
            object result = null;
            Trace.TraceVerbose("ReadFromUserRegistry", "({0}, {1})", regKeyPath, key);

            if (string.IsNullOrEmpty(regKeyPath))
            {
                throw new ArgumentNullException(@"Argument 'regKeyPath' is null or empty");
            }

            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException(@"Argument 'key' is null or empty");
            }

            try
            {
                // OpenSubKey opens the key read-only and returns null for a missing key, which
                // leaves result null.
                RegistryKey regKey = Registry.CurrentUser.OpenSubKey(regKeyPath);
                if (regKey != null)
                {
                    result = regKey.GetValue(key);
                }
            }
            catch (Exception exception)
            {
                Trace.TraceException(exception, true);
            }

            Trace.TraceVerbose("ReadFromUserRegistry", "({0}, {1}) done", regKeyPath, key);
            return result;
        }

        /// <summary>
        /// A value stored as a non-string kind, such as a DWORD, yields null because of the as
        /// cast.
        /// </summary>
        public static string ReadUserStringFromRegistry(string regKeyPath, string key)
        {
            return ReadFromUserRegistry(regKeyPath, key) as string;
        }

        /// <summary>
        /// Returns -1 for a missing value and for one that can't be converted. A stored -1 can't be
        /// told apart from these cases.
        /// </summary>
        public static int ReadUserNumberFromRegistry(string regKeyPath, string key)
        {
            object readKey = ReadFromUserRegistry(regKeyPath, key);
            if (readKey == null)
            {
                return -1;
            }

            int result = -1;
            try
            {
                // A numeric string like "42" converts to 42; "abc" or a binary value throws, is
                // traced, and leaves -1.
                result = Convert.ToInt32(readKey);
            }
            catch (Exception exception)
            {
                Trace.TraceException(exception, true);
            }

            return result;
        }
    }
}
