/*
 * Tests how ItemViewModel derives a call category and when CallListViewModel reports entries as
 * viewed. RecordingRestProxy acts as both the proxy and its Resource, and it writes down each
 * request as text. The category comes from the Call alone, so the other dependencies can be null.
 * Selecting an entry that no one has viewed sends the matching request. A fax sends its job id and
 * then its call id, and an entry with ViewedBy set sends nothing.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.Client.ViewModel;
using IpPbx.Web.Client;
using IpPbx.Web.Model;
using Xunit;

namespace ClientViewModel.Tests
{
    public class CallListTests
    {
        // Records what the view models send to the server.
        private class RecordingRestProxy : IRestProxy, IRestResource
        {
            public readonly List<string> Requests = new List<string>();
            public IRestResource Resource { get { return this; } }
            public void SetFaxAsViewed(int jobId) { Requests.Add("fax " + jobId); }
            public void SetCallAsViewed(int callId) { Requests.Add("call " + callId); }
        }

        private static CallCategory CategoryOf(CallDirection direction, CallState state, CallType type = CallType.Voice)
        {
            var item = new ItemViewModel(null, null, null, new Call { Direction = direction, State = state, Type = type });
            return item.CallCategory;
        }

        [Fact]
        public void CategoryFollowsTypeDirectionAndState()
        {
            // A fax type takes precedence over direction and state, an outgoing call is Outgoing
            // whatever its state, and an unknown direction falls back to AllCalls.
            Assert.Equal(CallCategory.Missed, CategoryOf(CallDirection.Incoming, CallState.NotAccepted));
            Assert.Equal(CallCategory.ForwardedToVoicemail, CategoryOf(CallDirection.Incoming, CallState.ForwardedToVoicemail));
            Assert.Equal(CallCategory.Incoming, CategoryOf(CallDirection.Incoming, CallState.Accepted));
            Assert.Equal(CallCategory.Outgoing, CategoryOf(CallDirection.Outgoing, CallState.NotAccepted));
            Assert.Equal(CallCategory.Fax, CategoryOf(CallDirection.Incoming, CallState.NotAccepted, CallType.Fax));
            Assert.Equal(CallCategory.AllCalls, CategoryOf(CallDirection.Unknown, CallState.Accepted));
        }

        [Fact]
        public async Task SelectingAnUnviewedEntryMarksItViewedOnTheServer()
        {
            var rest = new RecordingRestProxy();
            var list = new CallListViewModel(null, rest, null);
            var fax = await list.AddCallAsync(new Call { CallId = 5, Type = CallType.Fax, Direction = CallDirection.Incoming, CallingNumber = "200", FaxMessage = new FaxMessage { JobId = 7, Status = FaxJobState.Received } });
            var call = await list.AddCallAsync(new Call { CallId = 6, Direction = CallDirection.Incoming, CallingNumber = "200" });
            var viewed = await list.AddCallAsync(new Call { CallId = 8, Direction = CallDirection.Incoming, CallingNumber = "300", ViewedBy = "someone" });

            list.SelectedCall = fax;
            list.SelectedCall = call;
            list.SelectedCall = viewed;

            Assert.IsType<FaxViewModel>(fax);
            // Both entries come from number "200" and so share one EmployeeViewModel.
            Assert.Same(fax.EmployeeViewModel, call.EmployeeViewModel);
            // Selecting the fax gives "fax 7" from its job id and then "call 5" from its call id.
            // The already viewed entry adds nothing.
            Assert.Equal(new[] { "fax 7", "call 5", "call 6" }, rest.Requests);
        }
    }
}
