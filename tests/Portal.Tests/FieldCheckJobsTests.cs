using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xunit;

namespace Portal.Tests
{
    /// <summary>The forms' field checks, asked at the URL the served form names, answered through the API and the stand-in.</summary>
    public partial class RealJobsTests
    {
        /// <summary>Runs a script under node (the machine's Node.js), with data handed in as its constant "input"; what it printed.</summary>
        private static string Node(object input, string script)
        {
            var start = new ProcessStartInfo("node") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var node = Process.Start(start))
            {
                node.StandardInput.Write("const input = " + JsonConvert.SerializeObject(input) + ";\n" + script);
                node.StandardInput.Close();
                var output = node.StandardOutput.ReadToEndAsync();
                var error = node.StandardError.ReadToEnd();
                node.WaitForExit();
                Assert.True(node.ExitCode == 0, error);
                return output.Result;
            }
        }

        /// <summary>Each of a served page's inline scripts parses, as a browser parses it before running it.</summary>
        private static void AssertScriptsParse(string page)
        {
            var scripts = new System.Collections.Generic.List<string>();
            foreach (Match script in Regex.Matches(page, "<script>(.*?)</script>", RegexOptions.Singleline))
                scripts.Add(script.Groups[1].Value);
            Node(scripts, "input.forEach(s => new (require('vm').Script)(s));");
        }

        /// <summary>
        /// The page's form script (_JsonForm) run on the fields of a served form: it is handed an action's JSON answer (answered to the
        /// form's submit, or to each check it asks when the field named changes); what it shows: the message box's class and text, the
        /// page header, and how many requests it made.
        /// </summary>
        private static string[] FormScript(string form, string answer, string changed = null)
        {
            var script = Regex.Match(form, "<script>([^<]*form\\[data-json-form\\].*?)</script>", RegexOptions.Singleline).Groups[1].Value;
            return Node(new[] { form, script, answer, changed }, @"
const [html, script, answer, changed] = input, listeners = [], box = {}, header = {}, asked = [], elements = {};
const listen = owner => (type, f) => listeners.push({ owner, type, f });
const inputs = (html.match(/<input[^>]*>/g) || []).map(tag => {
    const a = {}; tag.replace(/([\w-]+)=""([^""]*)""/g, (_, k, v) => { a[k] = v.replace(/&amp;/g, '&'); });
    const element = { name: a.name, value: a.value || '', getAttribute: k => k in a ? a[k] : null, hasAttribute: k => k in a, setAttribute: (k, v) => { a[k] = v; }, removeAttribute: k => { delete a[k]; } };
    element.addEventListener = listen(element);
    return elements[a.name] = element;
});
const form = { action: '', elements, setAttribute() {}, querySelector: s => s === '.message' ? box : null,
    querySelectorAll: s => s.includes('data-val-remote-url') ? inputs.filter(i => i.hasAttribute('data-val-remote-url')) : [] };
form.addEventListener = listen(form);
global.document = { querySelectorAll: () => [form], querySelector: () => header };
global.FormData = function () {};
global.fetch = url => { asked.push(url); return Promise.resolve({ json: () => JSON.parse(answer) }); };
eval(script);
const event = { type: changed ? 'change' : 'submit', target: elements[changed], preventDefault() {} };
listeners.filter(l => l.type === event.type && (l.owner === form || l.owner === event.target)).forEach(l => l.f(event));
setTimeout(() => console.log([box.className, box.textContent, header.textContent, asked.length].join('\t')));
").TrimEnd('\n').Split('\t');
        }

        /// <summary>
        /// The create-user popup's internal number check: a number outside the tenant's range gets
        /// its message, a free one in the range answers true.
        /// </summary>
        [Fact]
        public async Task CreateUserPopupChecksTheInternalNumber()
        {
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            var popup = await Portal.Client.GetStringAsync("Users/CreateUserPopup");
            var check = WebUtility.HtmlDecode(Regex.Match(popup, "data-val-remote-url=\"/([^\"]+)\"[^>]*name=\"InternalNumber\"").Groups[1].Value);
            Assert.True(check != "", popup);
            Assert.Equal("\"The internal number is not in a configured number range.\"", await Portal.Client.GetStringAsync(check + "?InternalNumber=7"));
            Assert.Equal("true", await Portal.Client.GetStringAsync(check + "?InternalNumber=556"));
        }

        /// <summary>
        /// The public number of the create-user popup, the conference room popup's numbers and the call detail records'
        /// file path carry their checks and a slot for the message, which a malformed value gets.
        /// </summary>
        [Fact]
        public async Task NumberAndFilePathChecksHaveTheirSlots()
        {
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            async Task AssertChecked(string page, string field, string malformed, string message)
            {
                var input = Regex.Match(page, "<input[^>]*name=\"" + field + "\"[^>]*>").Value;
                var check = Attr(input, "data-val-remote-url=\"/([^\"]+)\"");
                Assert.True(check != "" && page.Contains("data-valmsg-for=\"" + field + "\""), field + "\n" + page);
                // The form script shows the answer, or the check's own message where the answer is false.
                var answer = await Page(check + (check.Contains("?") ? "&" : "?") + field + "=" + WebUtility.UrlEncode(malformed));
                Assert.True((answer == "false" ? Attr(input, "data-val-remote=\"([^\"]+)\"") : answer).Contains(message), input + answer + Refused);
            }
            await AssertChecked(await Page("Users/CreateUserPopup"), "PublicNumber", "12ab", "invalid public number");
            var room = await Page("ConferenceRooms/EditConferenceRoomPopup");
            await AssertChecked(room, "InternalNumber", "7", "not in a configured number range");
            await AssertChecked(room, "PublicNumber", "12ab", "invalid public number");
            await AssertChecked(await Page("CallDetailRecords"), "FilePath", "cdr?", "Call detail records validation file path");
        }

        /// <summary>
        /// The SIP user id check refuses an id another user holds and passes a free one; the
        /// public access prefix check refuses 9 while an internal number begins with it and passes 0.
        /// </summary>
        [Fact]
        public async Task SipUserIdAndPublicAccessPrefixChecksAnswerFromTheStore()
        {
            var sip = stack.Cds.Store.GetUserData<List<string>>(UserId(), "Sip", null);
            lock (sip)
                sip.AddRange(new[] { "held-sip", "held-sip", "secret" });
            stack.Cds.Store.InternalNumbers.Save(new TorveRia.WSInternalNumber.TInternalNumberEnum.TInternalNumberEntry { m_UserID = UserId(), m_Number = "955" });
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            var admin = stack.Cds.Store.FindAccount(stack.Cds.Settings.AdminLogin).UserId;
            Assert.Equal("false", await Portal.Client.GetStringAsync("Users/IsUniqueSipUserId?userId=held-sip&id=" + admin));
            Assert.Equal("true", await Portal.Client.GetStringAsync("Users/IsUniqueSipUserId?userId=free-sip&id=" + admin));
            Assert.Equal("\"Public access prefix validation error message\"", await Portal.Client.GetStringAsync("Locations/IsValidPublicAccessPrefix?publicAccessPrefix=9"));
            Assert.Equal("true", await Portal.Client.GetStringAsync("Locations/IsValidPublicAccessPrefix?publicAccessPrefix=0"));
        }
    }
}
