/*
 * Loads and saves the phone dialer's project codes and window position under the current user's
 * registry hive. LoadFromRegistry prefers the new key path. When only the older product path
 * exists, it reads from there and copies the values to the new path through SaveToRegistry.
 * Project codes are stored as numbered values ProjectCode0, ProjectCode1 and so on, and the
 * position as PositionX and PositionY. Most registry access errors are swallowed, leaving the
 * values read so far.
 */
using System;
using Microsoft.Win32;

namespace IpPbxOutlookAddin.PhoneDialer
{
    public class PhoneDialerSettings
    {
        /// <summary>
        /// Filled with the OEMName setting, ProductName and ComponentName, giving
        /// "Software\&lt;OEMName&gt;\OutlookAddIn\PhoneDialer".
        /// </summary>
        public const string     NewRegistryKey      = @"Software\{0}\{1}\{2}";
        /// <summary>
        /// Filled with the OEMName and OldProductName settings; read only as a migration source.
        /// </summary>
        public const string     OldRegistryKey      = @"Software\{0}\{1}\CurrentVersion\Options";

        public const string     ProductName         = "OutlookAddIn";
        public const string     ComponentName       = "PhoneDialer";


        private static TorroTia.Tracing.STraceInfo trace = new TorroTia.Tracing.STraceInfo(AddinModule.TraceSwitch, typeof(PhoneDialerSettings));

        private readonly string company;
        private readonly string oldProduct;

        [CLSCompliant(false)]
        public static TorroTia.Tracing.STraceInfo Trace
        {
            get { return trace; }
            private set { trace = value; }
        }

        public System.Collections.ArrayList ProjectCodes { get; private set; }
        /// <summary>
        /// False both for an empty list and for a null one.
        /// </summary>
        public bool HasProjectCodes { get { return ProjectCodes != null && ProjectCodes.Count > 0; } }

        public int X { get; set; }
        public int Y { get; set; }
        /// <summary>
        /// Set to true only by a load that finds both position values. Assigning X or Y directly
        /// doesn't change it.
        /// </summary>
        public bool HasPosition { get; private set; }


        public PhoneDialerSettings()
        {
            Trace.TraceInfo("CTor", "()");

            ProjectCodes    = new System.Collections.ArrayList();
            X               = 0;
            Y               = 0;
            HasPosition     = false;

            company         = Properties.Settings.Default.Get("OEMName");
            oldProduct      = Properties.Settings.Default.Get("OldProductName");

            Trace.TraceInfo("CTor", "() done");
        }

        /// <summary>
        /// Returns false only when neither key exists; then the codes are cleared and X, Y and
        /// HasPosition keep their earlier values.
        /// </summary>
        public bool LoadFromRegistry()
        {
            Trace.TraceInfo("LoadFromRegistry", "()");

            // Clearing first stops a repeated load from appending duplicate codes.
            ProjectCodes.Clear();

            string oldPath      = string.Format(OldRegistryKey, company, oldProduct);
            RegistryKey oldKey  = Registry.CurrentUser.OpenSubKey(oldPath);
            string newPath      = string.Format(NewRegistryKey, company, ProductName, ComponentName);
            RegistryKey newKey  = Registry.CurrentUser.OpenSubKey(newPath);
            // OpenSubKey returns null for a missing key, so these null checks decide which source
            // is used.
            if (oldKey == null && newKey == null)
            {
                Trace.TraceInfo("No existing registry path were found");
                Trace.TraceInfo("() done; returning false");
                return false;
            }

            // The values are read from the old path and then written to the new path, so later
            // loads use the new key.
            if (newKey == null)
            {
                Trace.TraceInfo("No existing new registry path were found");
                LoadValuesFromRegistry(oldKey);
                SaveToRegistry();
            }
            else
            {
                LoadValuesFromRegistry(newKey);
            }

            Trace.TraceInfo("LoadFromRegistry", "() done; returning true");
            return true;
        }

        /// <summary>
        /// Adds codes to ProjectCodes and may set the position. Any of the four caught exception
        /// types ends that step quietly, keeping what was read before it.
        /// </summary>
        private void LoadValuesFromRegistry(RegistryKey regKey)
        {
            Trace.TraceInfo("LoadValuesFromRegistry", "(RegistryKey)");

            try
            {
                int i = 0;
                object code = null;
                // Reads ProjectCode0, ProjectCode1 and so on, stopping at the first missing index.
                // With values 0, 1 and 3 present, only 0 and 1 are loaded.
                do
                {
                    code = regKey.GetValue(string.Format("ProjectCode{0}", i++));
                    if (code != null)
                    {
                        Trace.TraceInfo("LoadValuesFromRegistry", "ProjectCode = {0}", code);
                        // A value stored as a non-string kind is added as null because of the as
                        // cast.
                        ProjectCodes.Add(code as string);
                    }
                } while (code != null);
            }
            catch (System.Security.SecurityException secExpt)
            {
            }
            catch (ObjectDisposedException odExpt)
            {
            }
            catch (System.IO.IOException ioExpt)
            {
            }
            catch (UnauthorizedAccessException unAccExpt)
            {
            }

            try
            {
                // Only values stored as DWORD come back as a boxed int; a string value gives null
                // here.
                int? x = regKey.GetValue("PositionX") as int?;
                int? y = regKey.GetValue("PositionY") as int?;

                Trace.TraceInfo("LoadValuesFromRegistry", "Window Position: x = {0}, y = {1}", x, y);
                // Both coordinates must be present; with only one, the position stays unset.
                if (x != null && y != null)
                {
                    HasPosition = true;

                    X = (int) x;
                    Y = (int) y;
                }
            }
            catch (System.Security.SecurityException secExpt)
            {
            }
            catch (ObjectDisposedException odExpt)
            {
            }
            catch (System.IO.IOException ioExpt)
            {
            }
            catch (UnauthorizedAccessException unAccExpt)
            {
            }

            Trace.TraceInfo("LoadValuesFromRegistry", "(RegistryKey) done");
        }

        /// <summary>
        /// The save flag picks the parts to write: All writes both, ProjectCodes or Position writes
        /// one.
        /// </summary>
        public void SaveToRegistry(PhoneDialerSettingsSave save = PhoneDialerSettingsSave.All)
        {
            Trace.TraceInfo("SaveToRegistry", "({0})", save);

            string path         = string.Format(NewRegistryKey, company, ProductName, ComponentName);
            // Opens the key writable, or creates it below when it doesn't exist yet, so the first
            // save also creates the path.
            RegistryKey regKey  = Registry.CurrentUser.OpenSubKey(path, RegistryKeyPermissionCheck.ReadWriteSubTree);

            if (regKey == null)
            {
                regKey = Registry.CurrentUser.CreateSubKey(path, RegistryKeyPermissionCheck.ReadWriteSubTree);
            }

            if (save == PhoneDialerSettingsSave.All || save == PhoneDialerSettingsSave.ProjectCodes)
            {
                // Writes the current codes as ProjectCode0 up to ProjectCode{Count-1}, overwriting
                // the old values at those indexes.
                for (int i = 0; i < ProjectCodes.Count; i++)
                {
                    regKey.SetValue(string.Format("ProjectCode{0}", i), ProjectCodes[i], RegistryValueKind.String);
                    Trace.TraceInfo("SaveToRegistry", "ProjectCode saved ({0})", ProjectCodes[i]);
                }

                try
                {
                    // Deletes leftover higher-numbered values from an earlier, longer list.
                    // Example: 5 stored, 3 now: ProjectCode3 and ProjectCode4 are deleted, and
                    // deleting ProjectCode5 throws ArgumentException, which ends the loop.
                    int i = ProjectCodes.Count;
                    while (true)
                    {
                        // With throwOnMissingValue set to true, the first missing value throws.
                        // That exception is the only way this loop ends.
                        regKey.DeleteValue(string.Format("ProjectCode{0}", i++), true);
                        Trace.TraceInfo("SaveToRegistry", "ProjectCode deleted (i = {0})", i - 1);
                    }
                }
                catch (ArgumentException argException)
                {
                }
                catch (System.Security.SecurityException secExpt)
                {
                }
                catch (ObjectDisposedException odExpt)
                {
                }
                catch (System.IO.IOException ioExpt)
                {
                }
                catch (UnauthorizedAccessException unAccExpt)
                {
                }
            }

            if (save == PhoneDialerSettingsSave.All || save == PhoneDialerSettingsSave.Position)
            {
                try
                {
                    // An int argument is stored as a DWORD, the kind that LoadValuesFromRegistry
                    // reads back with its int? cast.
                    regKey.SetValue("PositionX", X);
                    Trace.TraceInfo("SaveToRegistry", "Position Saved (X = {0})", X);

                    regKey.SetValue("PositionY", Y);
                    Trace.TraceInfo("SaveToRegistry", "Position Saved (Y = {0})", Y);
                }
                catch (System.Security.SecurityException secExpt)
                {
                }
                catch (ObjectDisposedException odExpt)
                {
                }
                catch (System.IO.IOException ioExpt)
                {
                }
                catch (UnauthorizedAccessException unAccExpt)
                {
                }
            }

            Trace.TraceInfo("SaveToRegistry", "({0}) done", save);
        }
    }
}
