/*
 * Converts a user's button settings to and from an INI-style text file. The file has a [General]
 * section with the speed-dial and shortcut list sizes, then one [NameKeyN] section per speed dial
 * and one [UrlKeyN] section per shortcut. Export fills the shared builder through the three Append
 * methods in that order and returns the text as UTF-8 bytes. Import walks the file line by line
 * and offers each line to the three Import methods. The method that recognises a header reads the
 * rest of that section straight from the reader by position, so both sides must keep the same line
 * order. Parsed speed dials and shortcuts are written back only after the whole file is read,
 * followed by the user settings blob.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.Proxies.PhoneClient;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public class ButtonsDP : DataProvider, IButtonsDP, IImportableFileDP<ButtonsImportParameters, bool>
    {
        /// <summary>
        /// Holds the text being exported; it is replaced at the start of each Export call and
        /// written to only by the Append methods that Export invokes.
        /// </summary>
        private StringBuilder builder;

        public ButtonsDP(DataProviderContext dpc) : base(dpc) { }

        public byte[] Export(ButtonsExportDetails buttonsExportDetails,
            ButtonsConfiguration buttonsConfiguration, DomainList<SpeedDial> userSpeedDials, DomainList<UserShortcutConfiguration> shortcuts, int userId)
        {
            builder = new StringBuilder();

            // The shortcut list size comes from the user's stored settings blob, while the
            // speed-dial count comes from the passed configuration.
            var shortcutsListMaxLenght = libManager.GetPhoneClientFacade().GetBlobUserSettings(userId)
                .GetPartialUserListsConfiguration().ShortcutsListMaxLength;

            // [General] is written first, and its two lines must stay in this order, because
            // ImportGeneral parses the speed-dial count from the first line after the header and
            // the shortcut count from the second.
            AppendGeneral(buttonsConfiguration, shortcutsListMaxLenght);

            // An excluded or empty list writes no sections; with both lists excluded, the output
            // is only the three [General] lines.
            AppendSpeedDials(buttonsExportDetails, userSpeedDials);

            AppendShortcuts(buttonsExportDetails, shortcuts);

            return Encoding.UTF8.GetBytes(builder.ToString());
        }

        private void AppendShortcuts(ButtonsExportDetails buttonsExportDetails, DomainList<UserShortcutConfiguration> shortcuts)
        {
            if (buttonsExportDetails.IncludeShortcuts)
            {
                // Section numbers are list positions starting at 0, not the shortcut's stored
                // index; on import this header number becomes the shortcut's Index.
                var index = 0;

                foreach (var urlKey in shortcuts.Results)
                {
                    // The four value lines must keep this order, because ImportShortcuts reads
                    // exactly four lines after the header and assigns them by position, ignoring
                    // the keys.
                    builder.AppendLine($"[UrlKey{index}]");
                    builder.AppendLine("Title=" + urlKey.Label);
                    builder.AppendLine("CurrentDirectory=" + urlKey.CurrentDirectory);
                    builder.AppendLine("CommandLine=" + urlKey.Command);
                    builder.AppendLine("UserBitmap=" + urlKey.UserBitmap);
                    index++;
                }
            }
        }

        private void AppendSpeedDials(ButtonsExportDetails buttonsExportDetails, DomainList<SpeedDial> userSpeedDials)
        {
            if (buttonsExportDetails.IncludeSpeedDials)
            {
                // Header numbers are list positions from 0; the speed dial's identity travels in
                // NameKeyIndex instead, which import uses as both Index and Id.
                var index = 0;
                foreach (var speedDial in userSpeedDials.Results)
                {
                    // Seventeen value lines follow, and ImportSpeedDials reads them in exactly
                    // this order. The three Plugin lines are written empty and skipped on import,
                    // and booleans are written as 0 or 1.
                    builder.AppendLine($"[NameKey{index}]");
                    // The entity type is written shifted up by 1, for example enum value 0 becomes
                    // 1; import subtracts 1 when parsing the value back.
                    builder.AppendLine("IpPbxEntityType=" + (Convert.ToInt32(speedDial.IpPbxEntityType) + 1));
                    builder.AppendLine("Title=" + speedDial.Label);
                    builder.AppendLine("NameKeyIndex=" + speedDial.Id);
                    builder.AppendLine("PluginID=");
                    builder.AppendLine("SelectedLabelSource=" + Convert.ToInt32(speedDial.SelectedLabelSource));
                    builder.AppendLine("SelectedNumberSource=" + Convert.ToInt32(speedDial.SelectedNumberSource));
                    builder.AppendLine("IpPbxSiteID=" + speedDial.IpPbxSiteId);
                    builder.AppendLine("DialNumber=" + speedDial.Number);
                    builder.AppendLine("PluginContactID=");
                    builder.AppendLine("IpPbxSelectedNumberType=" + Convert.ToInt32(speedDial.IpPbxSelectedNumberType));
                    builder.AppendLine("DeleteBeforeDial=" + Convert.ToInt32(speedDial.ClearDisplayBeforeDialing));
                    builder.AppendLine("DirectCall=" + Convert.ToInt32(speedDial.Intercom));
                    builder.AppendLine("PluginSelectedNumberID=");
                    builder.AppendLine("IpPbxEntityID=" + speedDial.IpPbxEntityId);
                    builder.AppendLine("UserBitmap=" + speedDial.UserBitmap);
                    builder.AppendLine("IpPbxSelectedNumberID=" + speedDial.IpPbxSelectedNumberId);
                    builder.AppendLine("DialImmediately=" + Convert.ToInt32(speedDial.DialImmediately));
                    index++;
                }
            }
        }

        /// <summary>
        /// Writes the header plus exactly two count lines, the layout ImportGeneral reads back.
        /// </summary>
        private void AppendGeneral(ButtonsConfiguration buttonsConfiguration, int shortcutsListMaxLength)
        {
            builder.AppendLine("[General]");
            builder.AppendLine($"NumberOfNameKeys={buttonsConfiguration.MaxSpeedDialsCount}");
            builder.AppendLine($"NumberOfUrlKeys={shortcutsListMaxLength}");
        }

        /// <summary>
        /// Combines two sources: the line-key maximum from the user's settings blob, which is
        /// disposed before returning, and the speed-dial maximum from the phone client facade.
        /// </summary>
        public ButtonsConfiguration GetButtonsConfiguration(int userId)
        {
            var clientFacade = libManager.GetPhoneClientFacade();
            using (var blobUser = clientFacade.GetBlobUserSettings(userId))
            {
                return new ButtonsConfiguration
                {
                    MaxLineKeysCount = blobUser.MaxLineKeysCount,
                    MaxSpeedDialsCount = clientFacade.GetMaxNameKeyCount(userId)
                };
            }
        }

        /// <summary>
        /// Returns true whenever no exception is thrown; numbers or enum values in the file that
        /// fail to parse raise exceptions from int.Parse or Enum.Parse instead.
        /// </summary>
        public bool Import(Stream fileContent, ButtonsImportParameters importParams,
            int userId = 0)
        {
            var speedDials = new List<SpeedDial>();
            var phoneClientFacade = libManager.GetPhoneClientFacade();
            var userShortcutConfigurations = new List<UserShortcutConfiguration>();
            // This blob receives the shortcut list size from [General] and the imported shortcuts,
            // and it is saved at the end of the method.
            var blobUserSettings = phoneClientFacade.GetBlobUserSettings(userId);
            using (var reader = new StreamReader(fileContent))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Only the handler whose header matches acts and advances the reader past its
                    // section. Body lines of an excluded section type come through this loop one
                    // by one, match no header and are ignored.
                    ImportGeneral(userId, blobUserSettings, reader, line);
                    if (importParams.includeSpeedDials)
                    {
                        ImportSpeedDials(speedDials, reader, line);
                    }
                    if (importParams.includeShortcuts)
                    {
                        ImportShortcuts(userShortcutConfigurations, reader, line);
                    }
                }
            }

            // Writes happen only after parsing finishes, with shortcuts before speed dials. The
            // slot count read in UpdateSpeedDials already reflects the [General] value, because
            // ImportGeneral stores it while the file is being read.
            if (importParams.includeShortcuts)
            {
                UpdateShortcuts(userId, phoneClientFacade, userShortcutConfigurations, blobUserSettings);
            }

            if (importParams.includeSpeedDials)
            {
                UpdateSpeedDials(userId, speedDials, phoneClientFacade);
            }
            // Saves the blob carrying the shortcut list size set by ImportGeneral, whether or not
            // shortcuts were imported.
            phoneClientFacade.UpdateUserSettings(userId, blobUserSettings);
            return true;
        }

        private void ImportGeneral(int userId, Infrastructure.BlobUserSettings blobUserSettings, StreamReader reader, string line)
        {
            if (line.Equals("[General]"))
            {
                // Only the text between the first and second '=' is taken, and the two lines are
                // read by position whatever their keys are.
                var speedDialLine = reader.ReadLine().Split('=')[1];
                var shortcutsLine = reader.ReadLine().Split('=')[1];
                var speedDialCount = int.Parse(speedDialLine);
                var shortcutsCount = int.Parse(shortcutsLine);

                // Only the upper end is capped, at 250 speed dials and 99 shortcuts; for example,
                // a file value of 300 name keys becomes 250, while 40 stays 40.
                speedDialCount = speedDialCount > 250 ? 250 : speedDialCount;
                shortcutsCount = shortcutsCount > 99 ? 99 : shortcutsCount;

                // The speed-dial count is stored at once through SetButtonsConfiguration, which
                // writes its own copy of the blob with the line-key maximum read back unchanged.
                var buttonsConfiguration = GetButtonsConfiguration(userId);
                buttonsConfiguration.MaxSpeedDialsCount = speedDialCount;
                SetButtonsConfiguration(userId, buttonsConfiguration);

                // The shortcut limit goes only into the caller's blob and is persisted when Import
                // saves it.
                var partialUserListsConfiguration = blobUserSettings.GetPartialUserListsConfiguration();
                partialUserListsConfiguration.ShortcutsListMaxLength = shortcutsCount;
                blobUserSettings.SetPartialUserListsConfiguration(partialUserListsConfiguration);
            }
        }

        private static void UpdateShortcuts(int userId, PhoneClientFacade phoneClientFacade,
            List<UserShortcutConfiguration> userShortcutConfigurations, Infrastructure.BlobUserSettings blobUserSettings)
        {
            // Hands the imported shortcuts to the blob, then stores the blob through the facade.
            blobUserSettings.SetShortcuts(userShortcutConfigurations);
            phoneClientFacade.SetUserConfigData(userId, blobUserSettings.GetBlob());
        }

        private static void UpdateSpeedDials(int userId, List<SpeedDial> speedDials, PhoneClientFacade phoneClientFacade)
        {
            // The name-key list is fetched at the current slot count, and an imported speed dial
            // takes effect only if a slot's NameKeyNumber equals its Index; an entry matching no
            // slot is skipped without error.
            var maxNameKeyCount = phoneClientFacade.GetMaxNameKeyCount(userId);
            var nameKeys = phoneClientFacade.GetNameKeyList(userId, maxNameKeyCount);
            foreach (var speedDial in speedDials)
            {
                var value = nameKeys.Values.FirstOrDefault(x => x.NameKeyNumber == speedDial.Index);
                if (value != null)
                {
                    speedDial.ApplyUpdates(value);
                }
            }
            nameKeys.UpdateList(phoneClientFacade, true);
        }

        private static void ImportShortcuts(List<UserShortcutConfiguration> userShortcutConfigurations, StreamReader reader,
            string line)
        {
            if (line.Contains("[UrlKey"))
            {
                // Takes the text between the 'y' of "UrlKey" and ']'. For "[UrlKey3]",
                // IndexOf('y') is 6 and IndexOf(']') is 8, giving Substring(7, 1) = "3".
                var index = line.Substring(line.IndexOf('y') + 1, line.IndexOf(']') - line.IndexOf('y') - 1);
                var name = GetConfigValue(reader.ReadLine());
                var currentDirectory = GetConfigValue(reader.ReadLine());
                var commandLine = GetConfigValue(reader.ReadLine());
                var userBitmap = GetConfigValue(reader.ReadLine());

                userShortcutConfigurations.Add(new UserShortcutConfiguration
                {
                    Command = commandLine,
                    Label = name,
                    CurrentDirectory = currentDirectory,
                    UserBitmap = userBitmap,
                    Index = int.Parse(index)
                });
            }
        }

        private static string GetConfigValue(string line)
        {
            // Drops the key before the first '=' and rejoins the rest, so values containing '='
            // survive. For example, "CommandLine=a=b" yields "a=b", and a line with no '=' yields
            // an empty string.
            return string.Join("=", line.Split('=').Skip(1));
        }

        private static void ImportSpeedDials(List<SpeedDial> speedDials, StreamReader reader, string line)
        {
            if (line.Contains("[NameKey"))
            {
                // Seventeen lines are consumed by position in the order AppendSpeedDials writes
                // them; the three unassigned reads skip the empty Plugin lines.
                var entityType = GetConfigValue(reader.ReadLine());
                var label = GetConfigValue(reader.ReadLine());
                var nameKeyIndex = GetConfigValue(reader.ReadLine());
                GetConfigValue(reader.ReadLine());
                var selectedLabelSource = GetConfigValue(reader.ReadLine());
                var selectedNumberSource = GetConfigValue(reader.ReadLine());
                var ipPbxSiteId = GetConfigValue(reader.ReadLine());
                var dialNumber = GetConfigValue(reader.ReadLine());
                GetConfigValue(reader.ReadLine());
                var ipPbxSelectedNumberType = GetConfigValue(reader.ReadLine());
                var deleteBeforeDial = GetConfigValue(reader.ReadLine());
                var directCall = GetConfigValue(reader.ReadLine());
                GetConfigValue(reader.ReadLine());
                var ipPbxEntityId = GetConfigValue(reader.ReadLine());
                var userBitmap = GetConfigValue(reader.ReadLine());
                var ipPbxSelectedNumberId = GetConfigValue(reader.ReadLine());
                var dialImmediately = GetConfigValue(reader.ReadLine());
                // Booleans come back through Convert.ToBoolean, so any non-zero number means true.
                // Empty site, entity and selected-number IDs become 0. Enum.Parse accepts the
                // numeric text that export writes for the number type, and NameKeyIndex fills both
                // Index and Id.
                speedDials.Add(new SpeedDial
                {
                    IpPbxEntityType = (PhonebookEntityType)(int.Parse(entityType) - 1),
                    Label = label,
                    Index = int.Parse(nameKeyIndex),
                    Id = int.Parse(nameKeyIndex),
                    SelectedLabelSource = Convert.ToBoolean(int.Parse(selectedLabelSource)),
                    SelectedNumberSource = Convert.ToBoolean(int.Parse(selectedNumberSource)),
                    IpPbxSiteId = ipPbxSiteId != "" ? int.Parse(ipPbxSiteId) : 0,
                    Number = dialNumber,
                    IpPbxSelectedNumberType =
                        (PhonebookNumberType)Enum.Parse(typeof(PhonebookNumberType), ipPbxSelectedNumberType),
                    ClearDisplayBeforeDialing = Convert.ToBoolean(int.Parse(deleteBeforeDial)),
                    DialImmediately = Convert.ToBoolean(int.Parse(dialImmediately)),
                    IpPbxSelectedNumberId = ipPbxSelectedNumberId != "" ? int.Parse(ipPbxSelectedNumberId) : 0,
                    IpPbxEntityId = ipPbxEntityId != "" ? int.Parse(ipPbxEntityId) : 0,
                    UserBitmap = userBitmap,
                    Intercom = Convert.ToBoolean(int.Parse(directCall))
                });
            }
        }

        /// <summary>
        /// Updates the speed-dial maximum through the facade first, then stores the line-key
        /// maximum in a freshly read settings blob and writes that blob back.
        /// </summary>
        public void SetButtonsConfiguration(int userId, ButtonsConfiguration buttonsConfiguration)
        {
            var phoneClientFacade = libManager.GetPhoneClientFacade();
            phoneClientFacade.SetMaxNameKeyCount(userId, buttonsConfiguration.MaxSpeedDialsCount);
            using (var blobUser = phoneClientFacade.GetBlobUserSettings(userId))
            {
                blobUser.MaxLineKeysCount = buttonsConfiguration.MaxLineKeysCount;
                phoneClientFacade.SetUserConfigData(userId, blobUser.GetBlob());
            }
        }
    }
}
