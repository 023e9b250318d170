/*
 * Passes call-history, callback-request, location, voice-message and login-ID operations from this
 * facade to a remote service client. Each method takes a call context from GetCallContext, calls
 * the matching operation on its m_Client, and releases the context in a finally block, so the
 * context is released whether the call returns or throws. Any exception raised inside the try,
 * including local argument checks, goes through SSoapException.getException with ClassTrace and
 * m_LibManager, and whatever that returns is thrown. A few methods reshape results, such as
 * building a location map or converting voice messages to client models. The two voice-message
 * forwarding wrappers hand their work to an asynchronous request queue and do not call the service
 * themselves.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Model.Info;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSIppbxServerFacade;
using TorveRia.WCF;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;

#nullable enable 
namespace TorveRia.Proxies.IppbxServer
{
    public partial class IppbxServerFacade : IppbxServerFacadeBase
    {
        /// <summary>
        /// Returns the integer array the server produces for a vanity number, a file name and a
        /// predefined file category, with flags for private and hidden files. Nothing is checked or
        /// converted locally apart from the category.
        /// </summary>
        public int[] GetUserByVanitiyNumberAndExistingFile(string VanityNumber, string FileName, PreDefinedFileCategory FileCategory, bool bIncludePrivateFiles, bool bIncludeHiddenFiles)
        {
            // Set to null before the try so the finally block can tell whether GetCallContext
            // succeeded. If GetCallContext throws, there is nothing to release, and the
            // null-conditional call skips it.
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = base.GetCallContext();
                // The category is sent as its enum member name through ToString, not as a number,
                // so renaming an enum member changes the text the service receives.
                return callContext.m_Client.GetUserByVanitiyNumberAndExistingFile(VanityNumber, FileName, FileCategory.ToString(), bIncludeHiddenFiles, bIncludePrivateFiles);
            }
            catch (Exception ex)
            {
                // getException builds the exception that is thrown from the original, the tracer
                // and the library manager. Callers see its return value, not ex itself.
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                // Runs on success and on failure, so the context is never kept after this method
                // returns.
                callContext?.Release();
            }
        }

		/// <summary>
		/// Reads every location in one server call and returns them keyed by location ID in a
		/// ConcurrentDictionary, so the caller gets a map it can share across threads. The number
		/// read and the elapsed time are traced.
		/// </summary>
		internal ConcurrentDictionary<int, LocationEntry> GetAllLocations() {
            // Sets the tracer's current function name before TraceInfo, which here gets only the
            // argument text. Other methods pass the name directly as the first argument instead.
            ServerTrace.Function = "GetAllLocations";
            ServerTrace.TraceInfo("()");
            // Start time for the elapsed-milliseconds figure traced after the map is built.
            // DateTime.Now is wall-clock time, so a clock change during the call skews that
            // figure.
            DateTime now = DateTime.Now;
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;

            try {
                callContext = GetCallContext();
                // -1 is sent as the ID, and the whole returned array is treated as the location
                // list. GetLocationByID refuses negative IDs, so only this method uses that value.
                // A null array fails at entries.Length, and that error is wrapped like any other.
                TLocationEnum.TLocationEntry[] entries = callContext.m_Client.GetLocationByID(-1);
                // Presized to the entry count. A plain Dictionary is filled first and copied into
                // the concurrent one at the end.
                var result = new Dictionary<int, LocationEntry>(entries.Length);
                
                foreach (var entry in entries)
                {
                    // Indexer assignment, not Add, so a duplicate ID never throws. The later entry
                    // replaces the earlier one, and result.Count can be lower than entries.Length.
                    // Example: entries with IDs 1, 2, 1 give a map of two, and key 1 holds the
                    // third entry.
                    result[entry.m_LocationID] = new LocationEntry(entry);
                }

                ClassTrace.Trace("GetAllLocations",
                    "Read {0} in {1} ms",
                    result.Count,
                    (DateTime.Now - now).TotalMilliseconds);

                // The ConcurrentDictionary constructor copies the pairs, so the local Dictionary
                // is never handed to the caller.
                return new ConcurrentDictionary<int, LocationEntry>(result);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

		/// <summary>
		/// Fetches one location by ID. It returns null unless the server answers with exactly one
		/// entry.
		/// </summary>
		internal LocationEntry GetLocationByID(int LocationID) {
            ServerTrace.TraceInfo(nameof(GetLocationByID), $"({LocationID})");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext();
                // The check runs after GetCallContext and inside the try. A rejected ID therefore
                // still takes and releases a context, is traced by the catch block, and reaches
                // the caller through SSoapException.getException rather than as a bare
                // SArgumentException. Negative values are refused because GetAllLocations sends -1
                // to read every location.
                if(LocationID < 0)
                    throw new SArgumentException($"{nameof(GetLocationByID)}: LocationID < 0 is not allowed");

                TLocationEnum.TLocationEntry[] entries =
                    callContext.m_Client.GetLocationByID(LocationID);

                // Exactly one entry is converted; zero entries and more than one both give null.
                // Example: for ID 5, one returned entry yields that location, while none or two
                // yield null, and callers must handle that null.
                if(entries.Length == 1)
                    return new LocationEntry(entries[0]);

                return null;
            }
            catch(Exception ex)
            {
                // Logs the message through ServerTrace before the exception is wrapped and
                // rethrown, so a failed lookup shows up under this method's name.
                ServerTrace.TraceError(nameof(GetLocationByID), "Failed with {0}", ex.Message);
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        /// <summary>
        /// Returns the server's string for the location's undeliverable-calls number. The ID is
        /// passed through without a local range check.
        /// </summary>
        public string GetLocationUndeliverableCallsNumberByID(int iLocationID)
        {
            ServerTrace.Function = "GetLocationUndeliverableCallsNumberByID";
            ServerTrace.TraceInfo($"({iLocationID})");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;

            try
            {
                callContext = GetCallContext();
                return callContext.m_Client.GetLocationUndeliverableCallsNumberByID(iLocationID);
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

		/// <summary>
		/// Records a phone call for a user on the server and returns the server's boolean. It
		/// returns false without contacting the server when the start or end date is missing.
		/// </summary>
		internal bool AddPhoneCall(
            int IpPbxPhoneCallID,
            int UserID,
            CallParty callingParty, 
            SPCState State, 
            SDateTime DateTimeUTC, 
            CallParty calledParty, 
            CallParty connectedParty, 
            SDateTime ConnectedDateUtc,
            SDateTime EndDateUtc)
        {
            // The dates are read with ?. inside the trace text, so tracing can run before the null
            // check and still log the arguments of a call that is then refused.
            ServerTrace.TraceInfo(nameof(AddPhoneCall),
                $"(CallId: {IpPbxPhoneCallID}, UserId: {UserID}, Calling: ({callingParty}), Called: ({calledParty}), Connected: ({connectedParty}), Start: {DateTimeUTC?.DateTime}, End: {EndDateUtc?.DateTime}");

            // The start and end dates are required. This early false is the only result not
            // produced by the service, and because it is returned before GetCallContext, no
            // context is taken for a refused call.
            if(DateTimeUTC is null || EndDateUtc is null)
            {
                ServerTrace.TraceError(nameof(AddPhoneCall), "Missing date");
                return false;
            }

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext();
                // The local SPCState is cast to the proxy's SPCState, which keeps the underlying
                // numeric value, so both enums must number their members identically. The
                // SDateTime wrappers are unwrapped to plain DateTime values for the service.
                return callContext.m_Client.AddUserPhoneCall(
                    IpPbxPhoneCallID,    
                    UserID,
                    callingParty,
                    (TorveRia.WSIppbxServerFacade.SPCState)State, 
                    DateTimeUTC.DateTime,
                    calledParty,
                    connectedParty,
                    ConnectedDateUtc.DateTime,
                    EndDateUtc.DateTime);
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        /// <summary>
        /// Registers a callback request for a user against a called number, name and user ID.
        /// Nothing is returned, so success means only that no exception was thrown.
        /// </summary>
        public void AddPhoneCallbackRequest(int IpPbxPhoneCallID, int UserID, string CalledNumber, string CalledName, int CalledUserID, SPCBState State)
        {
            // The trace lists the call ID, user ID, called number, called user ID and state;
            // CalledName is left out.
            ServerTrace.TraceInfo(nameof(AddPhoneCallbackRequest), "({0},{1},{2},{3},{4})",IpPbxPhoneCallID,UserID,CalledNumber,CalledUserID,State.ToString());
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext();
                callContext.m_Client.AddUserPhoneCallbackRequest(IpPbxPhoneCallID, UserID, CalledNumber, CalledName, CalledUserID, (TorveRia.WSIppbxServerFacade.SPCState)State);
                return;
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

		/// <summary>
		/// Changes the state of an existing callback request found by its call ID.
		/// </summary>
		internal void SetUserPhoneCallbackRequestState(int IpPbxPhoneCallID, SPCBState State) {
            ServerTrace.TraceInfo(nameof(SetUserPhoneCallbackRequestState), "({0},{1})", 
                IpPbxPhoneCallID, State.ToString());
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext();
                // The local SPCBState is cast to the proxy enum by numeric value, so member
                // numbering must match on both sides.
                callContext.m_Client.SetUserPhoneCallbackRequestState(IpPbxPhoneCallID, (TorveRia.WSIppbxServerFacade.SPCBState)State);
                return;
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        /// <summary>
        /// Deletes callback requests between two users. Both IDs are forwarded as given, and any
        /// rule about which pairings match is applied by the server.
        /// </summary>
        public void DeletePhoneCallbackRequestByPeers(int UserID1, int UserID2)
		{
            ServerTrace.TraceInfo(nameof(DeletePhoneCallbackRequestByPeers), "({0},{1})", UserID1, UserID2);
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;

            try
            {
                callContext = GetCallContext();
                callContext.m_Client.DeleteUserPhoneCallbackRequestByPeers(UserID1, UserID2);
                return;
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        /// <summary>
        /// Reads the new-call and old-call counts for a user in one round trip.
        /// </summary>
        public void GetNewOldPhoneCallCount(int userID, out int newCallCount, out int oldCallCount)
        {
            ServerTrace.TraceInfo(nameof(GetNewOldPhoneCallCount), "({0})", userID);
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;

            try
            {
                callContext = GetCallContext();
                // The service returns the new-call count and fills the old-call count through its
                // own out parameter. If it throws, the exception propagates, so the caller never
                // reads either out value.
                newCallCount = callContext.m_Client.GetNewOldPhoneCallCount(userID, out oldCallCount);
                return;
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        /// <summary>
        /// Returns the service's settings object as it comes, without conversion to a client model,
        /// and takes no arguments to validate.
        /// </summary>
        internal VoiceMessageServerDefaultSettings GetVoiceMessageServerDefaultSettings() {
            ServerTrace.TraceInfo(nameof(GetVoiceMessageServerDefaultSettings), "");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;

            try
            {
                callContext = GetCallContext();
                return callContext.m_Client.GetVoiceMessageServerDefaultSettings();
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        /// <summary>
        /// Passes the parameter object to the server unchanged and returns the server's boolean.
        /// The trace reads the object's properties before the try, so the argument must not be
        /// null; a null fails there, outside the wrapping catch block.
        /// </summary>
        internal bool AddVoiceMessage(NewVoiceMessageParameters newVoiceMessageParameters) {
            ServerTrace.TraceInfo(nameof(AddVoiceMessage),
                $"(CallId: {newVoiceMessageParameters.CallId}, UserId: {newVoiceMessageParameters.UserId}, Seconds: {newVoiceMessageParameters.Seconds}");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;

            try
            {
                callContext = GetCallContext();
                return callContext.m_Client.AddVoiceMessage(newVoiceMessageParameters);
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

		/// <summary>
		/// Same flow as AddVoiceMessage, for a voice notice parameter object. The argument is
		/// likewise read by the trace before the try, so it must not be null.
		/// </summary>
		internal bool AddVoiceNotice(NewVoiceNoticeParameters newVoiceNoticeParameters) {
            ServerTrace.TraceInfo(nameof(AddVoiceMessage),
                $"(CallId: {newVoiceNoticeParameters.CallId}, UserId: {newVoiceNoticeParameters.UserId}, Seconds: {newVoiceNoticeParameters.Seconds}");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;

            try
            {
                callContext = GetCallContext();
                return callContext.m_Client.AddVoiceNotice(newVoiceNoticeParameters);
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

		/// <summary>
		/// Synchronous forwarding call that sends both a user target and a group target. It also
		/// sends the new call ID, the new file ID and an optional calling name. The server decides
		/// how the two targets combine. Unlike most methods here, it traces through ClassTrace
		/// rather than ServerTrace.
		/// </summary>
		internal bool ForwardVoiceMessage(int callId, int forwardToUserId, int forwardToGroupId,
            int newCallId, Guid newFileId, string? newCallingName) {
            ClassTrace.TraceInfo(nameof(ForwardVoiceMessage), 
                $"(callId: {callId}, forwardToUserId: {forwardToUserId}, forwardToGroupId: {forwardToGroupId}, newCallId: {newCallId}, newFileId: {newFileId}, newCallingName: {newCallingName} )");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;

            try
            {
                callContext = GetCallContext();
                return callContext.m_Client.ForwardVoiceMessage(callId, forwardToUserId,
                    forwardToGroupId, newCallId, newFileId, newCallingName);
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

		/// <summary>
		/// Does not call the server. The request and its subscription are placed on the library
		/// manager's asynchronous request queue, and the method returns without waiting for a
		/// result.
		/// </summary>
		public void ForwardVoiceMessageToUser(int callId, int forwardToUserId, int newCallId, string? newCallingName, CallActionProcessedSubscription subscription) {
			LibManager.GetAsyncRequestQueue().ForwardVoiceMessageToUser(callId, forwardToUserId, newCallId, newCallingName, subscription);
        }

		/// <summary>
		/// Group counterpart of ForwardVoiceMessageToUser. It also only enqueues the request with
		/// its subscription and returns.
		/// </summary>
		public void ForwardVoiceMessageToGroup(int callId, int forwardToGroupId, int newCallId, string? newCallingName, CallActionProcessedSubscription subscription) {
			LibManager.GetAsyncRequestQueue().ForwardVoiceMessageToGroup(callId, forwardToGroupId, newCallId, newCallingName, subscription);
        }

		/// <summary>
		/// Looks up the file ID of a voice message by call ID. No trace entry is written, so
		/// failures show only through the wrapped exception.
		/// </summary>
		internal Guid GetVoiceMessageFileId(int callId) {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;

            try
            {
                callContext = GetCallContext();
                return callContext.m_Client.GetVoiceMessageFileId(callId);
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

		/// <summary>
		/// Asks the server to delete the user's oldest voice message, passing the optional reason
		/// through unchanged, and returns the server's boolean.
		/// </summary>
		internal bool DeleteOldestUserVoiceMessage(int userId, string? reason) {
            ServerTrace.TraceInfo("DeleteOldestVoiceMessage",
                $"(UserId: {userId}");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
            
            try
            {
                callContext = GetCallContext();
                return callContext.m_Client.DeleteOldestUserVoiceMessage(userId,reason);
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

		/// <summary>
		/// Group version of DeleteOldestUserVoiceMessage, with the same pass-through of the
		/// optional reason.
		/// </summary>
		internal bool DeleteOldestGroupVoiceMessage(int groupId, string? reason) {
            ServerTrace.TraceInfo(nameof(DeleteOldestGroupVoiceMessage),
                $"(groupId: {groupId}");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;

            try
            {
                callContext = GetCallContext();
                return callContext.m_Client.DeleteOldestGroupVoiceMessage(groupId,reason);
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        /// <summary>
        /// Fetches a user's voice messages from the server and converts each one to the client
        /// model.
        /// </summary>
        public VoiceMessageList GetUserVoiceMessages(int userId)
        {
            ServerTrace.TraceInfo("GetVoiceMessages", $"(UserId: {userId}");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext();
                var messages = callContext.m_Client.GetUserVoiceMessages(userId);
                var result = new VoiceMessageList();
                // Select keeps the server's order, so the list has the same order and count as the
                // returned array. An empty array gives an empty list; a null array makes Select
                // throw, and the catch block wraps that error.
                result.AddRange(messages.Select(VoiceMessage.ToClientModel));
                return result;
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        /// <summary>
        /// Group version of GetUserVoiceMessages, with the same order-preserving conversion into a
        /// VoiceMessageList.
        /// </summary>
        public VoiceMessageList GetGroupVoiceMessages(int groupId)
        {
            ServerTrace.TraceInfo(nameof(GetGroupVoiceMessages), $"(GroupId: {groupId}");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext();
                var messages = callContext.m_Client.GetGroupVoiceMessages(groupId);
                var result = new VoiceMessageList();
                result.AddRange(messages.Select(VoiceMessage.ToClientModel));
                return result;
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        /// <summary>
        /// Deletes a single voice message, identified by its call ID.
        /// </summary>
        public void DeleteVoiceMessage(int callId) {
            ServerTrace.TraceInfo(nameof(DeleteVoiceMessage), $"(CallId: {callId}");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext();
                callContext.m_Client.DeleteVoiceMessage(callId);
                return;
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        /// <summary>
        /// Deletes all voice messages of one user in a single server call.
        /// </summary>
        public void DeleteUserVoiceMessages(int userId)
        {
            ServerTrace.TraceInfo(nameof(DeleteUserVoiceMessages), $"(UserId: {userId}");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;

            try
            {
                callContext = GetCallContext();
                callContext.m_Client.DeleteUserVoiceMessages(userId);
                return;
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        /// <summary>
        /// Deletes all voice messages of one group in a single server call.
        /// </summary>
        public void DeleteGroupVoiceMessages(int groupId)
        {
            ServerTrace.TraceInfo(nameof(DeleteGroupVoiceMessages), $"(GroupId: {groupId}");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;

            try
            {
                callContext = GetCallContext();
                callContext.m_Client.DeleteGroupVoiceMessages(groupId);
                return;
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        /// <summary>
        /// Marks one message as viewed or not viewed and records who did it, as a user ID plus a
        /// fallback string. The returned boolean comes from the server.
        /// </summary>
        public bool SetVoiceMessageViewedAt(int callId, bool viewed, int viewedByUserId, string viewedByFallback)
        {
            ServerTrace.TraceInfo(nameof(SetVoiceMessageViewedAt), $"(CallId: {callId}, Viewed: {viewed}");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;

            try
            {
                callContext = GetCallContext();
                return callContext.m_Client.SetVoiceMessageViewedAt(callId, viewed, viewedByUserId, viewedByFallback);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        public bool SetAllUserVoiceMessageViewedAt(int userId, bool viewed, int viewedByUserId, string viewedByFallback)
        {
            ServerTrace.TraceInfo(nameof(SetAllUserVoiceMessageViewedAt), $"(userId: {userId}, Viewed: {viewed}");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext();
                // The user and group variants share one service call. This one passes the user ID
                // and null for the group, while SetAllGroupVoiceMessageViewedAt passes null for
                // the user and the group ID, so the service chooses the scope from whichever
                // argument is set.
                return callContext.m_Client.SetVoiceMessageAllViewedAt(userId, null, viewed, viewedByUserId, viewedByFallback);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        public bool SetAllGroupVoiceMessageViewedAt(int groupId, bool viewed, int viewedByUserId, string viewedByFallback)
        {
            ServerTrace.TraceInfo(nameof(SetAllGroupVoiceMessageViewedAt), $"(groupId: {groupId}, Viewed: {viewed}");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;

            try
            {
                callContext = GetCallContext();
                // Mirror of the user variant, with the null on the user side and the group ID
                // filled in.
                return callContext.m_Client.SetVoiceMessageAllViewedAt(null, groupId, viewed, viewedByUserId, viewedByFallback);
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        /// <summary>
        /// Overload that fixes the login ID type to LoginIdType.Phone and delegates to the
        /// two-argument version.
        /// </summary>
        public int GetUserIDAndInvalidateLoginID(Guid LoginID)
        {
            return GetUserIDAndInvalidateLoginID(LoginID, LoginIdType.Phone);
        }

        /// <summary>
        /// Sends the login ID and its type to the server in one call and returns the user ID the
        /// server reports.
        /// </summary>
        public int GetUserIDAndInvalidateLoginID(Guid LoginID, LoginIdType type)
        {
            ServerTrace.TraceInfo(nameof(GetUserIDAndInvalidateLoginID), "({0}, Type: {1})", LoginID, type);
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
            
            try
            {
                callContext = GetCallContext();
                return callContext.m_Client.GetUserIDAndInvalidateLoginID(LoginID,type);
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }


        /// <summary>
        /// Asks the server to reset the port's login ID and returns the Guid the server hands back.
        /// </summary>
        public Guid ResetPortLoginID(int PortID)
        {
            ServerTrace.TraceInfo("ResetLoginID", "({0})", PortID);
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
            
            try
            {
                callContext = GetCallContext();
                return( callContext.m_Client.ResetPortLoginID( PortID ) );
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }

        /// <summary>
        /// Resolves a trunk ID from a login ID on the server. The Guid is passed unchecked.
        /// </summary>
        public int GetTrunkIDByLoginID( Guid LoginID )
        {
            ServerTrace.TraceInfo(nameof(GetTrunkIDByLoginID), "({0})", LoginID);
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
            
            try
            {
                callContext = GetCallContext();
                return( callContext.m_Client.GetTrunkIDByLoginID ( LoginID ) );
            }
            catch(Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                callContext?.Release();
            }
        }
    }
}
