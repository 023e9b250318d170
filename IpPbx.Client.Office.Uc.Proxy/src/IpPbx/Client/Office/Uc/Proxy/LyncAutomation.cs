/*
 * Takes COM automation requests to start a conversation and turns an audio request into a call
 * through the PresenceController passed to the constructor. StartConversation checks its arguments
 * and picks one target from the context data and the first participant. It then hands the dialing
 * to a background task, so the COM caller gets null back at once. Every other automation entry
 * point throws NotImplementedException, so audio conversation start is the only working path. All
 * instances share one static trace object, and its public setter can replace it.
 */
using IpPbx.Client.Office.Uc.Controller;
using TorroTia.Tracing;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace IpPbx.Client.Office.Uc.Proxy
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LyncAutomation : Microsoft.Office.Uc.IAutomation
    {
        /// <summary>
        /// Static, so every instance writes through the same trace info, which is built from the
        /// controller's trace switch.
        /// </summary>
        private static STraceInfo trace = new TorroTia.Tracing.STraceInfo(PresenceController.TraceSwitch, typeof(LyncAutomation));
        public static STraceInfo Trace { get => trace; set => trace = value; }

        /// <summary>
        /// Set once in the constructor and used only by the background dialing task.
        /// </summary>
        private PresenceController controller;

        public LyncAutomation(PresenceController presenceController)
        {
            Trace.TraceInfo("CTor", "()", new object[0]);
            this.controller = presenceController;

            Trace.TraceInfo("CTor", "() done", new object[0]);
        }

        #region IAutomation Members

        public Microsoft.Office.Uc.ConversationWindow GetConversationWindow(Microsoft.Office.Uc.Conversation _conversation)
        {
            throw new NotImplementedException();
        }

        public Microsoft.Office.Uc.ConversationWindow JoinConference(string _conferenceUrl)
        {
            throw new NotImplementedException();
        }

        public Microsoft.Office.Uc.AsynchronousOperation JoinConferenceEx(string _conferenceUrl, int _parentHWND, [Optional, MarshalAs(UnmanagedType.IUnknown), IUnknownConstant] object _callback, [Optional] object _state)
        {
            throw new NotImplementedException();
        }

        public void LaunchAddContactWizard(string _contactEmail = "0")
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The two null checks throw before the try block, so the caller receives those exceptions.
        /// After the checks, errors are traced and the method still returns null.
        /// </summary>
        public Microsoft.Office.Uc.ConversationWindow StartConversation(Microsoft.Office.Uc.AutomationModalities _conversationModes, string[] _participantUris, Microsoft.Office.Uc.AutomationModalitySettings[] _contextTypes, object[] _contextDatas)
        {
            Trace.TraceInfo(nameof(LyncAutomation.StartConversation), "({0}, {1}, {2}, {3})", _conversationModes, _participantUris, _contextTypes, _contextDatas);

            if (_participantUris == null)
            {
                Trace.TraceInfo(nameof(LyncAutomation.StartConversation), "({0}, {1}, {2}, {3}) _participantUris is null --> throwing ArgumentNullException", _conversationModes, _participantUris, _contextTypes, _contextDatas);
                Trace.TraceInfo(nameof(LyncAutomation.StartConversation), "({0}, {1}, {2}, {3}) done", _conversationModes, _participantUris, _contextTypes, _contextDatas);
                throw new ArgumentNullException("_participantUris");

            }

            if (_contextDatas == null)
            {
                Trace.TraceInfo(nameof(LyncAutomation.StartConversation), "({0}, {1}, {2}, {3}) _contextDatas is null --> throwing ArgumentNullException", _conversationModes, _participantUris, _contextTypes, _contextDatas);
                Trace.TraceInfo(nameof(LyncAutomation.StartConversation), "({0}, {1}, {2}, {3}) done", _conversationModes, _participantUris, _contextTypes, _contextDatas);
                throw new ArgumentNullException("_contextDatas");

            }

            try
            {
                string numberToDial = null;

                // A non-audio mode returns null from inside the try, so it starts no task and
                // skips the final "done" trace.
                if (_conversationModes != Microsoft.Office.Uc.AutomationModalities.uiaConversationModeAudio)
                {
                    return null;
                }

                // We search through contextdata to find a number or Sip-Uri to dial
                foreach (var param in _contextDatas)
                {
                    // Entries that are not strings are skipped without error.
                    var str = param as string;
                    if (str != null)
                    {
                        if (Helper.IsNumber(str) || Helper.IsSipUri(str))
                        {
                            // The first qualifying string is kept. For context data {A, B} where
                            // both qualify, numberToDial stays A.
                            if (string.IsNullOrEmpty(numberToDial))
                            {
                                // We only use the first number we find, i.e. one with number or Uri
                                numberToDial = str;
                            }
                        }
                    }
                }

                // A qualifying first participant wins over anything found in the context data.
                // With context data {A} and _participantUris[0] = P, both qualifying, the target
                // becomes P. An empty participant array throws IndexOutOfRangeException here,
                // which the catch below traces, and nothing is dialed.
                if (Helper.IsNumber(_participantUris[0]) || Helper.IsSipUri(_participantUris[0]))
                {
                    numberToDial = _participantUris[0];
                }

                // numberToDial can still be null here if nothing qualified, and the task is
                // started with it anyway. The task is not awaited, so exceptions thrown inside it
                // never reach the catch below.
                Trace.TraceInfo(nameof(LyncAutomation.StartConversation), "({0}, {1}, {2}, {3}) Starting Conversation Task with \"{4}\"", _conversationModes, _participantUris, _contextTypes, _contextDatas, numberToDial);
                // Task is used to not block Outlook
                Task.Factory.StartNew(() => this.StartConversationTask(numberToDial));
            }
            catch (Exception e)
            {
                // Exceptions are only traced and not rethrown, so the caller gets null whether or
                // not the call was started.
                Trace.TraceException(e);
            }

            Trace.TraceInfo(nameof(LyncAutomation.StartConversation), "({0}, {1}, {2}, {3}) done", _conversationModes, _participantUris, _contextTypes, _contextDatas);
            // Comments in the code of Microsoft.Office.Unified.Communication.API for the method ILyncConversationManager.StartConversation() says:
            // Asynchronous method that initiates a conversation with a peer with initial media as specified by the modalities.
            // Must be invoked with a valid target number and target modality.
            // ---> Hence the return value seems to be of type Microsoft.Office.Uc.ConversationWindow, but MSDN says returning null is also acceptable
            // to: http://msdn.microsoft.com/en-us/library/lync.conversationmanager.startconversation.aspx

            return null;
        }

        public Microsoft.Office.Uc.AsynchronousOperation StartConversationEx(Microsoft.Office.Uc.AutomationModalities _conversationModes, string[] _participantUris, Microsoft.Office.Uc.AutomationModalitySettings[] _contextTypes, object[] _contextDatas, [Optional, MarshalAs(UnmanagedType.IUnknown), IUnknownConstant] object _callback, [Optional] object _state)
        {
            throw new NotImplementedException();
        }

        #endregion IAutomation Members

        /// <summary>
        /// Task to do initiate the StartConversation
        /// </summary>
        /// <param name="numberToDial"></param>
        private void StartConversationTask(string numberToDial)
        {
            // Runs on a thread-pool thread, so PresenceController.StartConversation is called off
            // the COM caller's thread.
            Trace.TraceInfo("StartConversationTask", "({0})", numberToDial);
            controller.StartConversation(numberToDial);
            Trace.TraceInfo("StartConversationTask", "({0}) done", numberToDial);
        }
    }
}
