/*
 * Tests OutlookAddinOptions.Assign and IsOutlookFolderEnabled. A full Assign copies the options,
 * clamps a negative VoiceMailDeleteStartDelay to 0 and fills the receiver's own folder dictionary
 * with copies of the source's folders, dropping old entries. AdjustContactFolderName turns
 * "Work\Team" into the key "WorkTeam". A lookup gives NoneAtAll with no folders, Found when the
 * name, store and entry id all match, and NotFound otherwise. With contactSearchRelatedOnly,
 * CreateNewContact is kept, UseGlobalAddressBook is taken over and the folders follow the source.
 */
using IpPbx.Client.Plugin.Outlook.RegistrySettings;
using Xunit;

namespace ClientParts.Tests
{
    public class OutlookAddinOptionsTests
    {
        // The selected contact folders decide which Outlook folders the plug-in searches.
        [Fact]
        public void AssignedContactFoldersAreEnabledByPathAndIds()
        {
            var source = new OutlookAddinOptions { VoiceMailDeleteStartDelay = -5, CreateNewContact = true };
            source.EnsureContactFolders()[OutlookAddinOptions.AdjustContactFolderName(@"Work\Team")] = new OutlookFolderIdPack("entry1", "store1", "Team");

            var options = new OutlookAddinOptions();
            // Before any folder dictionary exists, every lookup gives NoneAtAll.
            Assert.Equal(OptionSearchResult.NoneAtAll, options.IsOutlookFolderEnabled("WorkTeam", "store1", "entry1"));
            var held = options.EnsureContactFolders();
            held["Old"] = new OutlookFolderIdPack("e", "s", "Old");

            options.Assign(source);

            // The dictionary object is kept and its content is replaced, so references held
            // elsewhere see the new folders.
            Assert.Same(held, options.ContactFolders);
            Assert.Equal(OptionSearchResult.Found, options.IsOutlookFolderEnabled("WorkTeam", "store1", "entry1"));
            Assert.Equal(OptionSearchResult.NotFound, options.IsOutlookFolderEnabled("WorkTeam", "store2", "entry1"));
            Assert.Equal(OptionSearchResult.NotFound, options.IsOutlookFolderEnabled("Old", "s", "e"));
            Assert.Equal(0, options.VoiceMailDeleteStartDelay);
            Assert.True(options.CreateNewContact);
            // The folder pack is copied, not shared with the source.
            Assert.NotSame(source.ContactFolders["WorkTeam"], options.ContactFolders["WorkTeam"]);
        }

        [Fact]
        public void ContactSearchOnlyAssignKeepsCallOptionsAndDropsFolders()
        {
            var options = new OutlookAddinOptions { CreateNewContact = false };
            options.EnsureContactFolders()["A"] = new OutlookFolderIdPack("e", "s", "A");

            options.Assign(new OutlookAddinOptions { CreateNewContact = true, UseGlobalAddressBook = false }, contactSearchRelatedOnly: true);

            Assert.False(options.CreateNewContact);
            Assert.False(options.UseGlobalAddressBook);
            Assert.Equal(OptionSearchResult.NoneAtAll, options.IsOutlookFolderEnabled("A", "s", "e"));
        }
    }
}
