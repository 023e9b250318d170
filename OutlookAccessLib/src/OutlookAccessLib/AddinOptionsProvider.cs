/*
 * Loads the add-in options and the global address list options from the current user's registry.
 * Reflection sets every public writable property whose name has a value under the options key, and
 * failures are added to the caller's exception collection instead of thrown. In this way a bad or
 * missing key still yields an options object with its defaults. Contact folders are read
 * separately, from subkeys.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Text;
using IpPbx.Client.Plugin.Outlook.RegistrySettings;
using Microsoft.Win32;

namespace OutlookAccessLib
{
    /// <summary>
    /// Reads the Outlook add-in options from the registry (HKCU\Software\{OEMName}\OutlookAddIn\Options): one value per
    /// option, named as its property (booleans as DWORD 0 or 1), the selected contact folders as subkeys of ContactFolders
    /// with the values EntryId and StoreId. A missing value keeps the option's default.
    /// </summary>
    public static class AddinOptionsProvider
    {
        /// <summary>
        /// The vendor folder name in the options key path.
        /// </summary>
        public const string OEMName = "Velvodex";
        public const string ContactFoldersKeyName = "ContactFolders";

        public static RegistryHive RegHive => RegistryHive.CurrentUser;

        /// <summary>
        /// The path is relative to RegHive, the current user's hive.
        /// </summary>
        public static string GetRegKeyPathAddInOptions() => $@"Software\{OEMName}\OutlookAddIn\Options";

        /// <summary>
        /// Never throws for registry problems; the caller inspects the exceptions to learn what
        /// could not be read.
        /// </summary>
        public static OutlookAddinOptions LoadSettings(Collection<Exception> exceptions)
        {
            var options = new OutlookAddinOptions();
            using (var key = OpenKey(exceptions))
            {
                if (key == null)
                {
                    // No options key: the defaults are returned and the contact folders are left
                    // untouched.
                    return options;
                }

                Load(options, key, exceptions);
                try
                {
                    using (var folders = key.OpenSubKey(ContactFoldersKeyName))
                    {
                        // Without a ContactFolders subkey the loop runs over an empty array, so no
                        // folder is added.
                        foreach (var name in folders?.GetSubKeyNames() ?? new string[0])
                        {
                            using (var folder = folders.OpenSubKey(name))
                            {
                                // The subkey name is both the dictionary key and the pack's name;
                                // a value that is missing or not a string becomes null through the
                                // as cast.
                                options.EnsureContactFolders()[name] = new OutlookFolderIdPack(folder.GetValue("EntryId") as string, folder.GetValue("StoreId") as string, name);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    exceptions.Add(e);
                }
            }

            return options;
        }

        /// <summary>
        /// Unlike LoadSettings, fills description even when the key is missing, so the log shows
        /// the defaults in use.
        /// </summary>
        public static GalOptions LoadGalSettings(Collection<Exception> exceptions, StringBuilder description)
        {
            var options = new GalOptions();
            using (var key = OpenKey(exceptions))
            {
                if (key != null)
                {
                    Load(options, key, exceptions);
                }
            }

            foreach (var property in typeof(GalOptions).GetProperties())
            {
                // Appends "Name=value " for each public GalOptions property, and does nothing when
                // description is null.
                description?.Append($"{property.Name}={property.GetValue(options, null)} ");
            }

            return options;
        }

        private static RegistryKey OpenKey(Collection<Exception> exceptions)
        {
            try
            {
                // Returns null both when the key is missing and, through the catch, when opening
                // fails; callers treat the two alike.
                return RegistryKey.OpenBaseKey(RegHive, RegistryView.Default).OpenSubKey(GetRegKeyPathAddInOptions());
            }
            catch (Exception e)
            {
                exceptions.Add(e);
                return null;
            }
        }

        private static void Load(object options, RegistryKey key, Collection<Exception> exceptions)
        {
            // Only public instance properties with a public setter are considered; read-only and
            // private-set properties keep their defaults.
            foreach (var property in options.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite && p.GetSetMethod() != null))
            {
                try
                {
                    var value = key.GetValue(property.Name);
                    // A property whose name has no value, such as one kept in a subkey, is skipped
                    // and keeps its default.
                    if (value == null)
                    {
                        continue;
                    }

                    // Every value goes through Convert.ToInt32, so a string such as "1" works, and
                    // a text that is not a number fails here.
                    var number = Convert.ToInt32(value);
                    // A bool property gets number != 0, and any other property gets the int
                    // itself; a property of another type throws here, which is reported below
                    // under the property's name.
                    property.SetValue(options, property.PropertyType == typeof(bool) ? (object)(number != 0) : number, null);
                }
                catch (Exception e)
                {
                    exceptions.Add(new FormatException($"Option {property.Name}: {e.Message}", e));
                }
            }
        }
    }
}
