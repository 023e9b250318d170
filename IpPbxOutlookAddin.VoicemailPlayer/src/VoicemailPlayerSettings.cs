/*
 * Reads the voicemail player options once, at construction, into read-only properties. The
 * defaults come from AddinModule's static values; when the options key exists, each registry value
 * replaces its default and a missing value leaves the default in place. Booleans are stored as 0
 * or 1, and any nonzero number reads as true.
 */
using IpPbx.Client.Plugin.Outlook.RegistrySettings;
using Microsoft.Win32;

namespace IpPbxOutlookAddin.VoicemailPlayer
{
    /// <summary>
    /// The voicemail player options of the Outlook add-in options (HKCU\Software\{OEMName}\OutlookAddIn\Options, the values
    /// named as the OutlookAddinOptions properties); an option that is not set keeps the add-in's default.
    /// </summary>
    public class VoicemailPlayerSettings
    {
        public VoicemailPlayerSettings()
        {
            // Filled with the defaults first, because they also serve as the fallback values
            // passed to GetValue below.
            var options = new OutlookAddinOptions
            {
                UseVoiceMailPlayerInExplorer = AddinModule.UseVoicemailPlayerInExplorer,
                UseVoiceMailPlayerInInspector = AddinModule.UseVoicemailPlayerInInspector,
                VoiceMailDeletingEnabled = AddinModule.IsVoicemailFileDeletingEnabled,
                VoiceMailDeleteStartDelay = AddinModule.VoicemailFileDeleteStartDelay,
            };
            // The vendor folder in the path comes from the OEMName setting. When the key is
            // absent, OpenSubKey returns null and the defaults stand.
            using (var key = Registry.CurrentUser.OpenSubKey($@"Software\{Properties.Settings.Default.Get("OEMName")}\OutlookAddIn\Options"))
            {
                if (key != null)
                {
                    // GetValue returns the given default when the value is absent, so an unset
                    // option comes back unchanged. For example, a stored 0 for
                    // UseVoiceMailPlayerInExplorer turns a default of true into false.
                    options.Assign(new OutlookAddinOptions
                    {
                        UseVoiceMailPlayerInExplorer = (int)key.GetValue(nameof(options.UseVoiceMailPlayerInExplorer), options.UseVoiceMailPlayerInExplorer ? 1 : 0) != 0,
                        UseVoiceMailPlayerInInspector = (int)key.GetValue(nameof(options.UseVoiceMailPlayerInInspector), options.UseVoiceMailPlayerInInspector ? 1 : 0) != 0,
                        VoiceMailDeletingEnabled = (int)key.GetValue(nameof(options.VoiceMailDeletingEnabled), options.VoiceMailDeletingEnabled ? 1 : 0) != 0,
                        VoiceMailDeleteStartDelay = (int)key.GetValue(nameof(options.VoiceMailDeleteStartDelay), options.VoiceMailDeleteStartDelay),
                    });
                }
            }

            // The properties are copied from options after Assign, so they reflect the registry
            // wherever it had a value.
            IsVoicemailPlayerInExplorerUsed = options.UseVoiceMailPlayerInExplorer;
            IsVoicemailPlayerInInspectorUsed = options.UseVoiceMailPlayerInInspector;
            IsVoicemailFileDeletingEnabled = options.VoiceMailDeletingEnabled;
            VoicemailFileDeleteStartDelay = options.VoiceMailDeleteStartDelay;
        }

        public bool IsVoicemailPlayerInExplorerUsed { get; }

        public bool IsVoicemailPlayerInInspectorUsed { get; }

        public bool IsVoicemailFileDeletingEnabled { get; }

        /// <summary>In milliseconds.</summary>
        public int VoicemailFileDeleteStartDelay { get; }
    }
}
