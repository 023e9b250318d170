/*
 * Drives the portal's group and number pages over HTTP as the signed-in provider account, checking
 * each change through the JSON the page's own endpoints return and, for deletes and creates,
 * directly in stack.Cds.Store. Each test seeds what it needs into the store, signs in, then pulls
 * popup URLs, option values and form fields out of the served HTML with regular expressions, much
 * as the page's script would. A change to the markup's ids, onclick handlers or option attributes
 * therefore breaks these tests before any server logic runs. The tests use their own group names
 * and numbers (520 to 522, 530, 540 to 544).
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using TorveRia.WSFaxServerConfig;
using TorveRia.WSGroup;
using TInternalNumberEnum = TorveRia.WSInternalNumber.TInternalNumberEnum;
using Xunit;

namespace Portal.Tests
{
    /// <summary>Groups and numbers: the groups grid's bulk delete, a group's numbers and relationships, a user's numbers page.</summary>
    public partial class RealJobsTests
    {
        /// <summary>
        /// Saves a group straight into the store and, when number is not null, an internal number
        /// bound to the m_GroupID that Save returned. With null the group has no internal number at
        /// all.
        /// </summary>
        private TGroupEnum.TGroupEntry StoredGroup(string name, string number)
        {
            var group = stack.Cds.Store.Groups.Save(new TGroupEnum.TGroupEntry { m_Name = name });
            if (number != null)
                stack.Cds.Store.InternalNumbers.Save(new TInternalNumberEnum.TInternalNumberEntry { m_Number = number, m_GroupID = group.m_GroupID });
            return group;
        }

        /// <summary>Two groups checked in the grid go in one bulk delete.</summary>
        [Fact]
        public async Task GroupsBulkDeleted()
        {
            // Neither group gets a number, since the bulk delete needs only their ids.
            var first = StoredGroup("Bulk one", null);
            var second = StoredGroup("Bulk two", null);
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var page = await Portal.Client.GetStringAsync("Groups");
            // Checks that the grid offers the bulk delete button and the per-row check boxes
            // before posting, so missing markup fails here with the page in the message.
            Assert.True(page.Contains("id=\"delete-bulk-groups\"") && page.Contains("portalCheck(g.Id)"), page);
            // The ids field is repeated once per group, as a post of several checked rows sends
            // it.
            var answer = await PostFields("Groups/DeleteBulkGroups", page, ("ids", first.m_GroupID.ToString()), ("ids", second.m_GroupID.ToString()));
            Assert.True(answer.Contains("\"Success\":true"), answer + Refused);
            // Reads the store itself: both groups must be gone, not just reported as deleted.
            Assert.False(stack.Cds.Store.Groups.Contains(first.m_GroupID) || stack.Cds.Store.Groups.Contains(second.m_GroupID));
        }

        /// <summary>
        /// On a group's edit page, a second internal number is added through its popup and
        /// deleted; another group's number is chosen as alternative number and removed; a relationship
        /// with the partner its add popup offers first is added and deleted.
        /// </summary>
        [Fact]
        public async Task GroupNumbersAlternativeNumberAndRelationship()
        {
            // The second group exists only so its 521 is another group's number, which can become
            // this group's alternative number.
            var group = StoredGroup("Hotline", "520");
            StoredGroup("Hotline two", "521");
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var edit = await Portal.Client.GetStringAsync("Groups/EditGroup/" + group.m_GroupID);
            // The capture stops at the first quote, so it is the first argument of numberPopupUrl
            // in the add-numbers button's onclick.
            var add = Regex.Match(edit, "id=\"add-numbers\" onclick=\"portalPopup\\(numberPopupUrl\\('([^']+)'").Groups[1].Value;
            Assert.True(add != "", edit);
            var popup = await Portal.Client.GetStringAsync(add + "?NumberType=Voice");
            // The popup's form is posted as served, with only the number set to 522.
            var form = FormAsServed(popup);
            form["NumberMapping.InternalNumber"] = "522";
            var saved = await Post("GroupNumbers/EditNumber", form);
            Assert.True(saved.Contains("\"Success\":true"), popup + saved + Refused);
            var numbers = await Post("GroupNumbers/GetNumbers?id=" + group.m_GroupID + "&numberType=Voice");
            // Relies on InternalNumberId being serialized just before InternalNumber; the captured
            // id is needed for DeleteNumber further down.
            var added = Regex.Match(numbers, "\"InternalNumberId\":(\\d+),\"InternalNumber\":\"522\"").Groups[1].Value;
            // 520 must still be listed, which shows 522 was added as a second number rather than
            // replacing the first.
            Assert.True(added != "" && numbers.Contains("\"520\""), numbers);

            Assert.Contains("available-numbers", await Portal.Client.GetStringAsync("GroupNumbers/InternalNumberSelector/" + group.m_GroupID));
            // 521, the other group's number, must be on offer before it can be chosen as
            // alternative number.
            Assert.Contains("\"521\"", await Post("GroupNumbers/GetAvailableNumbers?id=" + group.m_GroupID));
            Assert.Contains("\"Success\":true", await PostFields("GroupNumbers/AddAlternativeNumber", edit, ("id", group.m_GroupID.ToString()), ("internalNumber", "521")));
            Assert.Contains("\"521\"", await Post("GroupNumbers/GetAlternativeNumbers?id=" + group.m_GroupID));
            Assert.Contains("\"Success\":true", await PostFields("GroupNumbers/DeleteAlternativeNumber", edit, ("id", group.m_GroupID.ToString()), ("internalNumber", "521")));
            Assert.DoesNotContain("\"521\"", await Post("GroupNumbers/GetAlternativeNumbers?id=" + group.m_GroupID));
            // DeleteNumber is given the group id, the captured number id and the number itself.
            Assert.Contains("\"Success\":true", await PostFields("GroupNumbers/DeleteNumber", edit, ("id", group.m_GroupID.ToString()), ("InternalNumberId", added), ("InternalNumber", "522")));
            Assert.DoesNotContain("\"522\"", await Post("GroupNumbers/GetNumbers?id=" + group.m_GroupID + "&numberType=Voice"));

            // EditMode false asks for the add form; it is posted unchanged, so the partner saved
            // is whichever the popup offers first.
            popup = await PostFields("GroupRelationships/AddRelationship", edit, ("principalId", group.m_GroupID.ToString()), ("principalType", "Group"), ("editedRelation.EditMode", "false"));
            form = FormAsServed(popup);
            saved = await Post("GroupRelationships/EditRelationship", form);
            Assert.True(saved.Contains("\"Success\":true"), popup + saved + Refused);
            // The new relationship is found by the partner name the posted form carried.
            Assert.Contains("\"Name\":\"" + form["Relationship.Selection.Name"] + "\"", await Post("GroupRelationships/GetRelationships?id=" + group.m_GroupID));
            // The relation to delete is named by the partner id from that same form.
            Assert.Contains("\"Success\":true", await PostFields("GroupRelationships/DeleteRelationship", edit, ("PrincipalId", group.m_GroupID.ToString()), ("PrincipalType", "Group"), ("Relationship.Selection.Id", form["Relationship.Selection.Id"])));
            // An empty Data array shows no relationship is left.
            Assert.Contains("\"Data\":[]", await Post("GroupRelationships/GetRelationships?id=" + group.m_GroupID));
        }

        /// <summary>A group is created with a relationship its create popup added (the partner the fragment offers first).</summary>
        [Fact]
        public async Task GroupCreatedWithRelationship()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var popup = await Portal.Client.GetStringAsync("Groups/CreateGroupPopup");
            // The create popup carries the relationship fragment's URL as the argument of
            // addGroupRelationship.
            var add = Regex.Match(popup, "addGroupRelationship\\('([^']+)'\\)").Groups[1].Value;
            Assert.True(add != "", popup);
            var relationship = await Portal.Client.GetStringAsync(add);
            // Only options marked data-is-user True match, and the first is taken, because the
            // store check compares against SignalToUserId.
            var partner = Regex.Match(relationship, "<option value=\"(\\d+)\" data-is-user=\"True\">").Groups[1].Value;
            Assert.True(partner != "", relationship);
            // The fragment is spliced into the empty create-group-relationships container so its
            // fields are posted with the group form.
            var form = FormAsServed(popup.Replace("<div id=\"create-group-relationships\"></div>", relationship));
            form["Name"] = "Related";
            form["InternalNumber"] = "530";
            form["CallingType"] = "DeliveryType_Parallel";
            var created = await Post("Groups/CreateGroup", form);
            Assert.True(created.Contains("\"Success\":true"), relationship + created + Refused);
            // Single throws if no group or more than one is named Related.
            var group = stack.Cds.Store.Groups.Where(g => g.m_Name == "Related").Single().m_GroupID;
            // The relation must join the new group to the user id picked from the fragment; the id
            // is compared as a string.
            Assert.True(stack.Cds.Store.SignalRelations.Where(r => r.GroupId == group && r.SignalToUserId.ToString() == partner).Any(), Refused);
        }

        /// <summary>
        /// On /UserNumbers a voice and a fax number are added, edited and deleted through the
        /// popups, and another user's number is added as alternative number and deleted; a number
        /// outside the tenant's range is refused.
        /// </summary>
        [Fact]
        public async Task UserNumbersAddedEditedDeletedWithAlternativeNumber()
        {
            // Seeds 543 for the id UserId returns; it is the number later added and removed as
            // alternative number.
            stack.Cds.Store.InternalNumbers.Save(new TInternalNumberEnum.TInternalNumberEntry { m_Number = "543", m_UserID = UserId() });
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var page = await Portal.Client.GetStringAsync("UserNumbers");
            // The user id comes from the first GetNumbers/ link on the page.
            var user = Regex.Match(page, "GetNumbers/(\\d+)").Groups[1].Value;
            // Each tuple holds the number type, the table suffix of its add button, the number
            // added and the number it becomes: Voice goes from 540 to 542, Fax from 541 to 544.
            foreach (var (type, table, number, changed) in new[] { ("Voice", "numbers", "540", "542"), ("Fax", "fax-numbers", "541", "544") })
            {
                var add = Regex.Match(page, "id=\"add-" + table + "\" onclick=\"portalPopup\\(numberPopupUrl\\('([^']+)'").Groups[1].Value;
                var form = FormAsServed(await Portal.Client.GetStringAsync(add + "?NumberType=" + type));
                form["NumberMapping.InternalNumber"] = number;
                var saved = await Post("UserNumbers/EditNumber", form);
                Assert.True(saved.Contains("\"Success\":true"), page + saved + Refused);
                // Captures the id of the number just added, by its JSON order as above.
                var id = Regex.Match(await Post("UserNumbers/GetNumbers?id=" + user + "&numberType=" + type), "\"InternalNumberId\":(\\d+),\"InternalNumber\":\"" + number + "\"").Groups[1].Value;
                // Reopens the popup with the id and the current number in the query; the later
                // check that this same id carries the changed number shows the entry was edited,
                // not added again.
                form = FormAsServed(await Portal.Client.GetStringAsync(add + "?NumberType=" + type + "&InternalNumberId=" + id + "&InternalNumber=" + number));
                form["NumberMapping.InternalNumber"] = changed;
                saved = await Post("UserNumbers/EditNumber", form);
                Assert.True(saved.Contains("\"Success\":true"), saved + Refused);
                Assert.Contains("\"InternalNumberId\":" + id + ",\"InternalNumber\":\"" + changed + "\"", await Post("UserNumbers/GetNumbers?id=" + user + "&numberType=" + type));
                // Deletes by the changed number, because that is what the entry now holds.
                Assert.Contains("\"Success\":true", await PostFields("UserNumbers/DeleteNumber", page, ("id", user), ("InternalNumberId", id), ("InternalNumber", changed)));
                Assert.DoesNotContain("\"" + changed + "\"", await Post("UserNumbers/GetNumbers?id=" + user + "&numberType=" + type));
            }
            // The voice add popup is opened again and 5000 is posted, which must come back with
            // Success false.
            var outside = FormAsServed(await Portal.Client.GetStringAsync(Regex.Match(page, "id=\"add-numbers\" onclick=\"portalPopup\\(numberPopupUrl\\('([^']+)'").Groups[1].Value + "?NumberType=Voice"));
            outside["NumberMapping.InternalNumber"] = "5000";
            Assert.Contains("\"Success\":false", await Post("UserNumbers/EditNumber", outside));

            Assert.Contains("\"Success\":true", await PostFields("UserNumbers/AddAlternativeNumber", page, ("id", user), ("internalNumber", "543")));
            Assert.Contains("\"543\"", await Post("UserNumbers/GetAlternativeNumbers?id=" + user));
            Assert.Contains("\"Success\":true", await PostFields("UserNumbers/DeleteAlternativeNumber", page, ("id", user), ("internalNumber", "543")));
            Assert.DoesNotContain("\"543\"", await Post("UserNumbers/GetAlternativeNumbers?id=" + user));
        }

        /// <summary>
        /// The CTI configuration and the fax forwarding (an e-mail address and a printer of the
        /// fax server the printer popup offers) saved on /UserNumbers are read back.
        /// </summary>
        [Fact]
        public async Task CtiConfigurationAndFaxForwardingSavedAndReadBack()
        {
            // The first fax server config gets exactly one printer, id 7, replacing any it had, so
            // the printer popup and the Printers[7] fields refer to it.
            stack.Cds.Store.FaxServerConfig.FaxServerConfigEntries[0].m_TFaxPrinterEnum.FaxPrintersEntries = new[] { new TFaxPrinterEnum.TFaxPrinterEntry { m_PrinterID = 7, m_PrinterName = "Office printer", m_GatewayName = "gw1" } };
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var page = await Portal.Client.GetStringAsync("UserNumbers");
            // The form is read from the cti-configuration-form element alone.
            var form = FormAsServed(FormById(page, "cti-configuration-form"));
            form["IsDeliveryTo3pccEnabled"] = "true";
            form["ControlledNumber"] = "555";
            var saved = await Post("UserNumbers/UpdateCtiConfiguration", form);
            Assert.True(saved.Contains("\"Success\":true"), page + saved + Refused);

            Assert.Contains("fax-email-address", await Portal.Client.GetStringAsync("UserNumbers/EditFaxForwardingEmailPopup"));
            Assert.Contains("Office printer", await Portal.Client.GetStringAsync("UserNumbers/AddFaxForwardingPrinterPopup"));
            form = FormAsServed(FormById(page, "fax-forwarding-form"));
            // Uses the indexed collection convention of ASP.NET MVC model binding: Emails.Index
            // names the key a, and Emails[a] holds that entry's fields; the printer uses its id 7
            // as key.
            foreach (var field in new Dictionary<string, string>
            {
                ["Emails.Index"] = "a", ["Emails[a].EmailAddress"] = "fax@tenant.local", ["Emails[a].AttachmentType"] = "PDF",
                ["Printers.Index"] = "7", ["Printers[7].PrinterId"] = "7", ["Printers[7].PrinterName"] = "Office printer", ["Printers[7].GatewayName"] = "gw1",
            })
                form[field.Key] = field.Value;
            saved = await Post("UserNumbers/UpdateFaxForwardingConfiguration", form);
            Assert.True(saved.Contains("\"Success\":true"), saved + Refused);

            // Reloads the page so the checks see stored values; the printer shows as its name
            // followed by the gateway in brackets.
            page = await Portal.Client.GetStringAsync("UserNumbers");
            Assert.True(page.Contains("name=\"ControlledNumber\" value=\"555\"") && page.Contains("value=\"fax@tenant.local\"") && page.Contains("value=\"PDF\"") && page.Contains("Office printer (gw1)"), page);
        }
    }
}
