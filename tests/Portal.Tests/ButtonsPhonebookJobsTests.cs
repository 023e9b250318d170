using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Portal.Tests
{
    /// <summary>The buttons' edit pages, a speed dial's picture, the bulk deletes and the personal phone book's import.</summary>
    public partial class RealJobsTests
    {
        /// <summary>The URL a page's script hands to portalGrid for the table.</summary>
        private static string GridUrl(string page, string tableId) =>
            System.Net.WebUtility.HtmlDecode(Regex.Match(page, "portalGrid\\(\"" + tableId + "\", \"([^\"]+)\"").Groups[1].Value).TrimStart('/');

        private async Task SelectUser()
        {
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            await Post("Users/SelectUser?id=" + UserId() + "&name=User");
        }

        /// <summary>
        /// A line key's page saves its label and the outgoing extension picked from the user's own numbers;
        /// a speed dial's page saves the number picked from the phone book selector; both are read back
        /// through the grids, and the speed dial is cleared again.
        /// </summary>
        [Fact]
        public async Task LineKeyAndSpeedDialEditedReadBackAndCleared()
        {
            stack.Cds.Store.GlobalPhonebook.Save(new TorveRia.WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry { m_Name = "Front desk", m_Number = "+4940777" });
            stack.Cds.Store.InternalNumbers.Save(new TorveRia.WSInternalNumber.TInternalNumberEnum.TInternalNumberEntry { m_UserID = UserId(), m_Number = "221" });
            await SelectUser();
            var buttons = await Page("Buttons");
            await Post("Buttons/EditGeneralSettings", new Dictionary<string, string> { ["ButtonsConfiguration.MaxLineKeysCount"] = "2", ["ButtonsConfiguration.MaxSpeedDialsCount"] = "60" }, buttons);
            var lineKeys = await Post("Buttons/GetLineKeys");
            var lineKeyId = Regex.Match(lineKeys, "\"Id\":(\\d+)").Groups[1].Value;
            Assert.True(lineKeyId != "", lineKeys);
            Assert.Contains("href='/Buttons/EditLineKey?id=", buttons);
            var page = await Page("Buttons/EditLineKey?id=" + lineKeyId);
            var own = await Post(GridUrl(await Page("PhoneBook/InitializeOwnNumbersPopup"), "phonebook-popup"));
            var number = Regex.Match(own, "\"Number\":\"(221)\"").Groups[1].Value;
            var form = FormAsServed(page);
            form["Label"] = "Sales line";
            form["ExtensionOutgoingDisplay"] = number;
            var saved = await Post("Buttons/EditLineKey", form);
            Assert.True(saved.Contains("\"Success\":true") && number != "", page + own + saved + Refused);
            lineKeys = await Post("Buttons/GetLineKeys");
            Assert.True(lineKeys.Contains("\"Id\":" + lineKeyId + ",\"Index\":1,\"Label\":\"Sales line\"") && lineKeys.Contains("\"ExtensionOutgoing\":\"221\""), lineKeys);

            // The popup that a desk phone's key opens holds the same form.
            Assert.Contains("id=\"speed-dial-form\"", await Page("Buttons/EditSpeedDialPopup?speedDialId=2&userId=" + UserId()));
            page = await Page("Buttons/EditSpeedDial?id=2");
            var selector = await Page("PhoneBook/InitializePhonebookSelector");
            var entries = await Post(GridUrl(selector, "phonebook-popup"));
            Assert.True(entries.Contains("\"Number\":\"+4940777\""), selector + entries + Refused);
            form = FormAsServed(page);
            form["Label"] = "Front desk";
            form["Number"] = "+4940777";
            saved = await Post("Buttons/EditSpeedDial", form);
            Assert.True(saved.Contains("\"Success\":true"), page + saved + Refused);
            var speedDials = await Post("Buttons/GetSpeedDials");
            Assert.True(Regex.IsMatch(speedDials, "\"Id\":2,[^}]*\"Label\":\"Front desk\",\"Number\":\"\\+4940777\""), speedDials + Refused);
            Assert.Contains("\"Success\":true", await Post("Buttons/ClearSpeedDial", new Dictionary<string, string> { ["speedDialId"] = "2" }, buttons));
            Assert.DoesNotContain("+4940777", await Post("Buttons/GetSpeedDials"));
        }

        /// <summary>Posts a form of repeated fields (a bulk action's checked ids) or a file upload.</summary>
        private async Task<string> Post(string action, HttpContent content) =>
            await (await Portal.Client.PostAsync(action, content)).Content.ReadAsStringAsync();

        /// <summary>
        /// A picture uploaded from a speed dial's page is offered among the user's bitmaps, the speed dial
        /// saved with it shows it, and removed it is offered no more.
        /// </summary>
        [Fact]
        public async Task SpeedDialPictureUploadedShownAndRemoved()
        {
            var png = System.Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8DwHwAFBQIAX8jx0gAAAABJRU5ErkJggg==");
            await SelectUser();
            var page = await Page("Buttons/EditSpeedDial?id=4");
            Assert.Contains("id=\"upload-user-bitmap\"", page);
            var uploaded = await Post("Buttons/UploadUserBitmap", new MultipartFormDataContent { { new ByteArrayContent(png), "file", "desk.png" }, { new StringContent(UserId().ToString()), "speedDialUserId" } });
            Assert.True(uploaded.Contains("\"Success\":true"), uploaded + Refused);
            page = await Page("Buttons/EditSpeedDial?id=4");
            Assert.Contains("<option value=\"desk.png\">desk.png</option>", page);
            var form = FormAsServed(page);
            form["Label"] = "Desk";
            form["Number"] = "300";
            form["UserBitmap"] = "desk.png";
            var saved = await Post("Buttons/EditSpeedDial", form);
            Assert.True(saved.Contains("\"Success\":true"), saved + Refused);
            form["maxHeight"] = "64";
            var image = await Post("Buttons/GetSpeedDialImage", form);
            Assert.True(Regex.IsMatch(image, "\"Success\":true,.*\"Data\":\"[A-Za-z0-9+/]{20,}"), image + Refused);
            var removed = await Post("Buttons/RemoveUserBitmap", new Dictionary<string, string> { ["fileId"] = "desk.png", ["speedDialUserId"] = UserId().ToString() });
            Assert.True(removed.Contains("\"Success\":true"), removed + Refused);
            Assert.DoesNotContain("desk.png</option>", await Page("Buttons/EditSpeedDial?id=4"));
        }

        /// <summary>
        /// Two conference rooms, two entries of the global and two of a user's personal phone book, checked
        /// in their grids, go in one bulk delete each; an entry not checked stays.
        /// </summary>
        [Fact]
        public async Task ConferenceRoomsAndPhonebookEntriesDeletedInBulk()
        {
            await SelectUser();
            foreach (var number in new[] { "361", "362" })
            {
                var popup = await Page("ConferenceRooms/EditConferenceRoomPopup");
                Assert.Contains("\"Success\":true", await Post("ConferenceRooms/SaveConferenceRoom", new Dictionary<string, string> { ["InternalNumber"] = number, ["Pin"] = "1234" }, popup));
            }
            Assert.Contains("id=\"delete-bulk-conference-rooms\"", await Page("ConferenceRooms"));
            var deleted = await Post("ConferenceRooms/DeleteBulkConferenceRooms", new FormUrlEncodedContent(new[] { new KeyValuePair<string, string>("internalNumbers", "361"), new KeyValuePair<string, string>("internalNumbers", "362") }));
            Assert.True(deleted.Contains("\"Success\":true"), deleted + Refused);
            var rooms = await Post("ConferenceRooms/GetConferenceRooms");
            Assert.False(rooms.Contains("\"361\"") || rooms.Contains("\"362\""), rooms);

            var global = new[] { "Ivy", "Jack", "Kim" }.Select(name => stack.Cds.Store.GlobalPhonebook.Save(new TorveRia.WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry { m_Name = name, m_Number = "+4989" + name.Length }).m_EntryID).ToArray();
            var phonebook = await Page("PhoneBook");
            Assert.Contains("id=\"delete-bulk-entries\"", phonebook);
            // Posted without the screen's anti-forgery token (as another site's page would post it), nothing is deleted.
            await Post("PhoneBook/DeleteBulkPhonebookEntries", new FormUrlEncodedContent(global.Take(2).Select(id => new KeyValuePair<string, string>("ids", id.ToString()))));
            Assert.Equal(3, stack.Cds.Store.GlobalPhonebook.Where(e => global.Contains(e.m_EntryID)).Length);
            deleted = await PostFields("PhoneBook/DeleteBulkPhonebookEntries", phonebook, global.Take(2).Select(id => ("ids", id.ToString())).ToArray());
            Assert.True(deleted.Contains("\"Success\":true"), deleted + Refused);
            Assert.Equal(new[] { "Kim" }, stack.Cds.Store.GlobalPhonebook.Where(e => global.Contains(e.m_EntryID)).Select(e => e.m_Name));

            var personal = new[] { "Lea", "Max", "Ned" }.Select(name => stack.Cds.Store.PhonebookEntries.Save(new TorveRia.WSUserPhoneBook.TUserPhoneBookEnum.TUserPhoneBookEntry { m_UserID = UserId(), m_Name = name, m_Number = "+4969" + name.Length }).m_EntryID).ToArray();
            Assert.Contains("id=\"delete-bulk-entries\"", await Page("PersonalPhonebook"));
            deleted = await Post("PersonalPhonebook/DeleteBulkPhonebookEntries", new FormUrlEncodedContent(personal.Take(2).Select(id => new KeyValuePair<string, string>("ids", id.ToString()))));
            Assert.True(deleted.Contains("\"Success\":true"), deleted + Refused);
            Assert.Equal(new[] { "Ned" }, stack.Cds.Store.PhonebookEntries.Where(e => personal.Contains(e.m_EntryID)).Select(e => e.m_Name));
        }

        /// <summary>
        /// A global phone book entry's edit and delete, posted without the screen's anti-forgery token, are
        /// refused and the entry stays as it was; posted with it, as the screen posts them, they rename and delete it.
        /// </summary>
        [Fact]
        public async Task PhonebookEntryEditAndDeleteOnlyWithTheScreensToken()
        {
            var id = stack.Cds.Store.GlobalPhonebook.Save(new TorveRia.WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry { m_Name = "Olga", m_Number = "+4930555" }).m_EntryID;
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            var page = await Page("PhoneBook");
            var popup = await Page("PhoneBook/EditPhoneBookItemPopup?id=" + id);
            var edit = new Dictionary<string, string> { ["Id"] = id.ToString(), ["Name"] = "Olga Berg", ["Number"] = "+4930555" };
            await Post("PhoneBook/EditPhonebookEntry", edit);
            await Post("PhoneBook/DeletePhonebookEntry", new Dictionary<string, string> { ["id"] = id.ToString() });
            Assert.Equal(new[] { "Olga" }, stack.Cds.Store.GlobalPhonebook.Where(e => e.m_EntryID == id).Select(e => e.m_Name));
            var edited = await Post("PhoneBook/EditPhonebookEntry", edit, popup);
            Assert.True(edited.Contains("\"Success\":true"), edited + Refused);
            Assert.Equal(new[] { "Olga Berg" }, stack.Cds.Store.GlobalPhonebook.Where(e => e.m_EntryID == id).Select(e => e.m_Name));
            var deleted = await Post("PhoneBook/DeletePhonebookEntry", new Dictionary<string, string> { ["id"] = id.ToString() }, page);
            Assert.True(deleted.Contains("\"Success\":true"), deleted + Refused);
            Assert.False(stack.Cds.Store.GlobalPhonebook.Contains(id));
        }

        /// <summary>
        /// The personal phone book's import popup takes a CSV file, whose entries are then listed; an
        /// import without a file is refused.
        /// </summary>
        [Fact]
        public async Task PersonalPhonebookImportedFromCsvAndMissingFileRefused()
        {
            await SelectUser();
            Assert.Contains("id=\"import-phonebook\"", await Page("PersonalPhonebook"));
            var popup = await Page("PersonalPhonebookImport/ImportPhonebookPopup");
            var action = Regex.Match(popup, "<form action=\"/([^\"]+)\"").Groups[1].Value;
            HttpContent Csv(string text) => new MultipartFormDataContent { { new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(text)), "ImportFile", "contacts.csv" }, { new StringContent("Update"), "ImportUpdateMode" } };
            var checkedFile = await Post("PersonalPhonebookImport/UploadFile", Csv("Name;Number;Private\r\nOlga;+4940555;-\r\nPaul;+4940666;+\r\n"));
            Assert.True(checkedFile.Contains("\"Success\":true"), checkedFile + Refused);
            var imported = await Post(action, Csv("Name;Number;Private\r\nOlga;+4940555;-\r\nPaul;+4940666;+\r\n"));
            Assert.True(imported.Contains("\"Success\":true"), action + imported + Refused);
            var entries = await Post("PersonalPhonebook/GetPersonalPhonebookEntries");
            Assert.True(entries.Contains("\"Name\":\"Olga\"") && entries.Contains("\"Name\":\"Paul\""), entries);
            // No file chosen: the form marks the field required, and the action refuses the import.
            Assert.Matches("name=\"ImportFile\"[^>]*data-val-required", popup);
            var refused = await Post(action, new MultipartFormDataContent { { new StringContent("Update"), "ImportUpdateMode" } });
            Assert.True(refused.Contains("\"Success\":false"), refused);
        }
    }
}
