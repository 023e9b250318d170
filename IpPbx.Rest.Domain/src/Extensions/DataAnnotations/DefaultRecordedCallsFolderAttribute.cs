/*
 * Checks that a recorded-calls folder is a non-empty, rooted path of at most 256 characters,
 * allowing a leading %APPDATA% placeholder.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.IO;

namespace IpPbx.Rest.Domain.Extensions.DataAnnotations
{
    public class DefaultRecordedCallsFolderAttribute : ValidationAttribute
    {
        private const string AppData = "%APPDATA%";
        private const string DummyForAppData = @"C:\Users";

        public static bool IsPathValid(string defaultRecordedCallsFolder)
        {
            if (string.IsNullOrEmpty(defaultRecordedCallsFolder) || defaultRecordedCallsFolder.Length > 256)
            {
                return false;
            }

            // The placeholder becomes a rooted dummy folder so the rest of the path can still be
            // checked, and the upper-casing only touches this local copy. Example: "%appdata%\Rec"
            // becomes "C:\Users\REC".
            if (defaultRecordedCallsFolder.StartsWith(AppData, StringComparison.InvariantCultureIgnoreCase))
            {
                defaultRecordedCallsFolder = defaultRecordedCallsFolder.ToUpperInvariant();
                defaultRecordedCallsFolder = defaultRecordedCallsFolder.Replace(AppData, DummyForAppData);
            }

            // Any exception from GetFullPath counts as an invalid path.
            try
            {
                Path.GetFullPath(defaultRecordedCallsFolder);
            }
            catch
            {
                return false;
            }
            return Path.IsPathRooted(defaultRecordedCallsFolder);
        }

        public override bool IsValid(object value) => IsPathValid(value as string);
    }
}
