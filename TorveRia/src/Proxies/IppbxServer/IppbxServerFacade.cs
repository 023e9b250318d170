/*
 * Passes configuration reads and writes through to a remote server by way of a WCF client, so
 * callers do not handle proxies or faults themselves. Nearly every method follows the same
 * sequence: take a call context from GetCallContext(false), invoke the matching operation on its
 * m_Client, turn any exception into the one built by SSoapException.getException, and release the
 * context in a finally block. Some reads time the remote call with a Stopwatch and trace how many
 * items came back. Results are either returned as received or wrapped in a local type.
 * WriteCallDetailRecord is the exception: it hands its record to a writer from m_LibManager
 * instead of the proxy.
 */
#region namespace
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;

//IpPbx
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model;

//SelneRio
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Security;
using TorroTia.Tracing;

//LanreBex
using TorveRia.WSIppbxServerFacade;
using TorveRia.WCF;

//Ip
using IpPbx.Configuration.Model.Info;

#endregion ;

namespace TorveRia.Proxies.IppbxServer
{
    public partial class IppbxServerFacade : IppbxServerFacadeBase
    {
        #region Group System
        /// <summary>
        /// Turns forwarding on no answer on or off for one user; the user ID and the new flag are
        /// both written to the server trace before the remote call.
        /// </summary>
        public void SetForwardOnNoAnswerEnabled(int userID, bool value)
        {
            ServerTrace.TraceInfo(
                "SetForwardOnNoAnswerEnabled",
                "UserID {0}, New Value {1}",
                userID,
                value);
            // Declared outside the try and set to null so that the finally block can still run
            // when GetCallContext throws before any context exists; the null-conditional Release
            // then does nothing.
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            try
            {
                // The context must be obtained before m_Client is used; every method in this class
                // passes false here.
                lReturn = GetCallContext(false);
                lReturn.m_Client.SetForwardOnNoAnswerEnabled(userID, value);
            }
            catch (Exception e)
            {
                // The exception built by getException from the original one is what reaches the
                // caller, so callers see that type and not the raw WCF or network exception.
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                // Runs whether the remote call returned or threw, so a context is handed back
                // exactly once per call; removing this would leave one context unreleased per
                // request.
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Sets the number calls are forwarded to when the user does not answer; the string is
        /// passed on unchanged, null included.
        /// </summary>
        public void SetForwardOnNoAnswerNumber(int userID, string value)
        {
            ServerTrace.TraceInfo(
                "SetForwardOnNoAnswerNumber",
                "UserID {0}, New Value {1}",
                userID,
                value);

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            try
            {
                lReturn = GetCallContext(false);
                lReturn.m_Client.SetForwardOnNoAnswerNumber(userID, value);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Sets the no-answer forwarding timeout for one user; the integer is passed on without a
        /// range check here, so any limits are enforced by the server.
        /// </summary>
        public void SetForwardOnNoAnswerTimeout(int userID, int value)
        {
            ServerTrace.TraceInfo(
                "SetForwardOnNoAnswerTimeout",
                "UserID {0}, New Value {1}",
                userID,
                value);

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            try
            {
                lReturn = GetCallContext(false);
                lReturn.m_Client.SetForwardOnNoAnswerTimeout(userID, value);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Sends a whole forwarding configuration in one call instead of through the single-field
        /// setters above.
        /// </summary>
        public void SetForwardingConfiguration(
            int userID,
            IpPbx.Configuration.Model.Parameter.ForwardingConfigParameters parameters)
        {
            // Only the user ID is traced; the parameters object is not written to the trace.
            ServerTrace.TraceInfo(
                "SetForwardingConfiguration",
                "UserID {0}",
                userID);

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            try
            {
                lReturn = GetCallContext(false);
                // The remote operation is named SetForwardingConfig, which differs from this
                // wrapper's name.
                lReturn.m_Client.SetForwardingConfig(userID,parameters);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Sets the voicemail file for a user; the value is logged in the trace and then passed on
        /// unchanged.
        /// </summary>
        public void SetVoiceMailFile(int userID, string value)
        {
            ServerTrace.TraceInfo(
                "SetVoiceMailFile",
                "UserID {0}, New Value {1}",
                userID,
                value);

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            try
            {
                lReturn = GetCallContext(false);
                lReturn.m_Client.SetVoiceMailFile(userID, value);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Sets the voicemail recording length; no unit or range is applied here, so the integer
        /// reaches the server as given.
        /// </summary>
        public void SetVoiceMailRecLen(int userID, int value)
        {
            ServerTrace.TraceInfo(
                "SetVoiceMailRecLen",
                "UserID {0}, New Value {1}",
                userID,
                value);

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            try
            {
                lReturn = GetCallContext(false);
                lReturn.m_Client.SetVoiceMailRecLen(userID, value);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Stores an email address for the user; this layer does no format check.
        /// </summary>
        public void SetEmailAddress(int userID, string value)
        {
            ServerTrace.TraceInfo(
                "SetEmailAddress",
                "UserID {0}, New Value {1}",
                userID,
                value);

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            try
            {
                lReturn = GetCallContext(false);
                lReturn.m_Client.SetEmailAddress(userID, value);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Unlike the other setters, this one leaves the new value out of its trace and records
        /// only the user ID.
        /// </summary>
        public void SetObleRoPin(int userID, string value)
        {
            ServerTrace.TraceInfo(
                "SetObleRoPin",
                "UserID {0}",
                userID);

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            try
            {
                lReturn = GetCallContext(false);
                lReturn.m_Client.SetObleRoPin(userID, value);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }
        #endregion
        #region Group System

        /// <summary>
        /// Get a concurrent dictionary of groups
        /// </summary>
        /// <returns>A concurrent dictionary of groups keyed by their ID</returns>
        internal ConcurrentDictionary<int, GroupEntry> GetAllGroups()
        {
            // Same context pattern as the setters; the Stopwatch starts before the context is
            // taken, so the traced time includes getting the context, the remote call and the
            // conversion.
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;
            Stopwatch sw = Stopwatch.StartNew();

            try
            {
                lReturn = GetCallContext(false);
                // Each server entry is turned into a GroupEntry with ToClientModel and keyed by
                // its GroupId; two entries with the same GroupId make ToDictionary throw
                // ArgumentException, which the catch below converts like a remote fault.
                var lGroups = lReturn.m_Client.GetAllGroups().Select(x => x.ToClientModel())
                    .ToDictionary(x => x.GroupId);
                sw.Stop();
                // For example, 3 groups read in 42 ms trace as "Read 3 in 42 ms"; the watch is
                // stopped first so trace time is not counted.
                ClassTrace.Trace("GetAllGroups", "Read {0} in {1} ms", lGroups.Count,
                    sw.ElapsedMilliseconds);
                // The entries are copied into a new ConcurrentDictionary, so the caller gets its
                // own map that can be read and changed from several threads; an empty server
                // result gives an empty dictionary.
                return new ConcurrentDictionary<int, GroupEntry>(lGroups);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Set the Call delivery disabled flag for a specific set of <paramref name="groupId"/> and <paramref name="userId"/>.
        /// </summary>
        /// <param name="groupId">The group Id to use</param>
        /// <param name="userId">The user Id to use</param>
        /// <param name="value">True to disable, false to enable</param>
        /// <returns>True if the group could be updated, otherwise false.</returns>
        internal bool SetGroupCallDeliveryDisabledFlag(int groupId, int userId, bool value)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;
            Stopwatch sw = Stopwatch.StartNew();

            try
            {
                lReturn = GetCallContext(false);
                // The boolean comes from the server unchanged; per the summary, false means the
                // group could not be updated, and that is reported by return value, not by an
                // exception.
                return lReturn.m_Client.SetGroupCallDeliveryDisabledFlag(groupId, userId, value);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Reset the call delivery flag for a given <paramref name="groupId"/>.
        /// </summary>
        /// <param name="groupId">The groupId to reset the flag for or null to reset
        /// all flags.</param>
        internal void ResetGroupCallDeliveryDisabledFlag(int? groupId)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;
            Stopwatch sw = Stopwatch.StartNew();

            try
            {
                lReturn = GetCallContext(false);
                // A null groupId is forwarded as is; the summary defines null as resetting the
                // flag for all groups.
                lReturn.m_Client.ResetGroupCallDeliveryDisabledFlag(groupId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Reset all group call delivery disabled flags.
        /// </summary>
        public void ResetGroupCallDeliveryDisabledFlags()
        {
            // Passing null selects the reset-all case of the internal method above, so this public
            // entry needs no argument.
            this.ResetGroupCallDeliveryDisabledFlag(null);
        }
        #endregion
        #region Thumbprint
        /// <summary>
        /// Get the server thumbprints.
        /// </summary>
        public SStringList GetThumbprints()
        {
            // Traced with ClassTrace, while the user setters above use ServerTrace.
            ClassTrace.TraceInfo(
                "GetThumbprints",
                "()");

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            try
            {
                lReturn = GetCallContext(false);
                // The array returned by the client is wrapped in an SStringList for callers of
                // this public method.
                return new SStringList(lReturn.m_Client.GetThumbprints());
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Return the Root and Server Certificates required for server client validation
        /// </summary>
        /// <param name="Certificates">Certificates as base64 encoded string</param>
        public bool GetRootAndServerCertificate(out string Certificates)
        {
            ClassTrace.TraceInfo(
                "GetRootAndServerCertificate",
                "()");

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            try
            {
                lReturn = GetCallContext(false);
                // Certificates is assigned by the client call itself; if that call throws, the
                // method exits through the catch and the caller gets no value.
                return lReturn.m_Client.GetRootAndServerCertificate(out Certificates);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }
        #endregion
        #region user system
        /// <summary>
        /// Reads SIP credentials for all users in one call and traces how many were read and how
        /// long it took.
        /// </summary>
        internal ICollection<SipCredentials> GetAllSipCredentials()
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;
            Stopwatch sw = Stopwatch.StartNew();

            ClassTrace.TraceInfo("GetAllSipCredentials", "()");

            try
            {
                lReturn = GetCallContext(false);
                // The client returns an array, which is handed back as the ICollection; the caller
                // gets the same array with no copy made.
                var credentials = lReturn.m_Client.GetAllSipCredentials();
                sw.Stop();
                // Length is read after the watch stops, so the traced time covers only getting the
                // context and the remote call.
                ClassTrace.Trace("GetAllSipCredentials", "Read {0} in {1} ms", credentials.Length,
                    sw.ElapsedMilliseconds);
                return credentials;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Per-user form of the read above; it has no timing or trace, and the userId is passed on
        /// without a check.
        /// </summary>
        internal ICollection<SipCredentials> GetUserSipCredentials(int userId)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;
            try
            {
                lReturn = GetCallContext(false);
                return lReturn.m_Client.GetUserSipCredentials(userId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Returns the message counts for all users as received from the server, without any local
        /// filtering or copying.
        /// </summary>
        internal ICollection<NumMessages> GetAllMessageCounts()
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;
            try
            {
                lReturn = GetCallContext(false);
                return lReturn.m_Client.GetAllMessageCounts();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Public single-user form of the message count read; the NumMessages value is returned
        /// exactly as the server sends it.
        /// </summary>
        public NumMessages GetUserMessageCounts(int userId)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;
            try
            {
                lReturn = GetCallContext(false);
                return lReturn.m_Client.GetUserMessageCounts(userId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }
        #endregion
        #region UATranslator system
        internal ICollection<UserEntryUaCsta> GetUserEntriesUaCsta()
        {
            // The cast to object makes overload resolution pick a TraceInfo overload that takes
            // one object, so only the method name is traced.
            ServerTrace.TraceInfo((object)"GetUserEntriesUaCsta");
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            try
            {
                lReturn = GetCallContext(false);
                // The server array is returned directly as the ICollection result.
                return lReturn.m_Client.GetUserEntriesUaCsta();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Fetches one user's entry by ID; the ID is traced before the context is taken.
        /// </summary>
        internal UserEntryUaCsta GetUserEntryUaCstaByUserId(int userId)
        {
            ServerTrace.TraceInfo("GetUserEntryUaCstaByUserId", "(userId: {0})", userId);
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            try
            {
                lReturn = GetCallContext(false);
                return lReturn.m_Client.GetUserEntryUaCstaByUserId(userId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }
        #endregion
        #region DCF Info system
        internal ICollection<DcfDeviceInfo> GetDcfDeviceInfos()
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;
            // As in the other timed reads, the watch spans context setup and the remote call but
            // not the trace.
            Stopwatch sw = Stopwatch.StartNew();

            ClassTrace.TraceInfo("GetDcfDeviceInfos", "()");

            try
            {
                lReturn = GetCallContext(false);
                var devices = lReturn.m_Client.GetDcfDeviceInfos();
                sw.Stop();
                // The traced count is the device array's Length, e.g. "Read 12 in 8 ms" for twelve
                // devices.
                ClassTrace.Trace("GetDcfDeviceInfos", "Read {0} in {1} ms", devices.Length,
                    sw.ElapsedMilliseconds);
                return devices;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        internal ICollection<DcfDeviceInfo> GetDcfDeviceInfosByUserId(int userId)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;
            try
            {
                // This trace runs inside the try, so a failure while tracing is converted and the
                // finally still runs, unlike the methods that trace before their try.
                ClassTrace.TraceInfo("GetDcfDeviceInfosByUserId",
                    string.Format("(UserID: {0})", userId));
                lReturn = GetCallContext(false);
                return lReturn.m_Client.GetDcfDeviceInfosByUserId(userId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Looks up content by hardware ID and returns the server's string unchanged, null
        /// included.
        /// </summary>
        public string GetDcfRegisterFailedContent(string hardwareId)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;
            try
            {
                lReturn = GetCallContext(false);
                return lReturn.m_Client.GetDcfRegisterFailedContent(hardwareId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Sends a parsed user agent description for the device with the given hardware ID and
        /// returns the device record the server sends back.
        /// </summary>
        internal DcfDeviceInfo UpdateDcfDeviceFromSipUserAgentInfo(string hardwareId, SipUserAgentInfo info)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;
            try
            {
                lReturn = GetCallContext(false);
                return lReturn.m_Client.UpdateDcfDeviceFromSipUserAgentInfo(hardwareId, info);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Same update as the method above, but from the raw user agent string instead of a parsed
        /// SipUserAgentInfo.
        /// </summary>
        internal DcfDeviceInfo UpdateDcfDeviceFromSipUserAgentString(string hardwareId, string userAgentString)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;
            try
            {
                lReturn = GetCallContext(false);
                return lReturn.m_Client.UpdateDcfDeviceFromSipUserAgentString(hardwareId,
                    userAgentString);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        #endregion
        #region Softphone Info System

        /// <summary>
        /// userId defaults to null and is passed to the server as is; what null selects is decided
        /// by the server.
        /// </summary>
        internal ICollection<UserSoftwareDevice> GetUserSoftwareDevices(int? userId = null)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;
            Stopwatch sw = Stopwatch.StartNew();

            // With a null userId string.Format renders the argument as empty, so the trace reads
            // "(UserID: )".
            ClassTrace.TraceInfo("GetUserSoftwareDevices",
                string.Format("(UserID: {0})", userId));

            try
            {
                lReturn = GetCallContext(false);
                UserSoftwareDevice[] devices = lReturn.m_Client.GetUserSoftwareDevices(userId);
                sw.Stop();
                // The interpolated string also renders a null userId as empty, e.g. "UserId:  Read
                // 4 in 15 ms".
                ClassTrace.Trace("GetUserSoftwareDevices",
                    $"UserId: {userId} Read {devices.Length} in {sw.ElapsedMilliseconds} ms");
                return devices;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// device must not be null: its UserId and DeviceId are read for the trace before the try,
        /// so a null would throw outside the exception conversion.
        /// </summary>
        internal bool PutUserSoftwareDevice(UserSoftwareDevice device)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            ClassTrace.TraceInfo("PutUserSoftwareDevice",
                string.Format("(PutUserSoftwareDevice: {0}, {1})", device.UserId,
                    device.DeviceId));

            try
            {
                lReturn = GetCallContext(false);
                // The server's boolean is returned as is to report whether the device was stored.
                return lReturn.m_Client.PutUserSoftwareDevice(device);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }

        #endregion

        #region Service Settings System

        /// <summary>
        /// Reads the settings for one service and host pair and wraps the returned array in a
        /// ServiceSettingList.
        /// </summary>
        public ServiceSettingList GetServiceSettings( string service, string hostname )
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            ClassTrace.TraceInfo( "GetServiceSettings",
                                  "()" );

            try
            {
                lReturn = GetCallContext( false );

                return new ServiceSettingList( lReturn.m_Client.GetServiceSettings( service,
                                                                                    hostname ) );
            }
            catch ( Exception e )
            {
                throw SSoapException.getException( e,
                                                   ClassTrace,
                                                   m_LibManager );
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// Sends a whole ServiceSettingList in one call, converted to an array first.
        /// </summary>
        public void SetServiceSettings( ServiceSettingList settings )
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            ClassTrace.TraceInfo( "GetServiceSettings",
                                  "()" );

            try
            {
                lReturn = GetCallContext( false );
                // ToArray runs inside the try, so a null list fails there and is converted by the
                // catch like a remote error.
                lReturn.m_Client.SetServiceSettings( settings.ToArray() );
            }
            catch ( Exception e )
            {
                throw SSoapException.getException( e,
                                                   ClassTrace,
                                                   m_LibManager );
            }
            finally
            {
                lReturn?.Release();
            }
        }

        /// <summary>
        /// The service name, host name and key together pick the single setting to remove; all
        /// three go to the server unchanged.
        /// </summary>
        internal void DeleteServiceSetting( string serviceName,
                                            string hostName,
                                            string key )
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            ClassTrace.TraceInfo( "DeleteServiceSetting",
                                  "()" );

            try
            {
                lReturn = GetCallContext( false );
                lReturn.m_Client.DeleteServiceSetting( serviceName,
                                                       hostName,
                                                       key );
            }
            catch ( Exception e )
            {
                throw SSoapException.getException( e,
                                                   ClassTrace,
                                                   m_LibManager );
            }
            finally
            {
                lReturn?.Release();
            }
        }

        #endregion

        #region License System

        /// <summary>
        /// Asks the server which type of server it is running as.
        /// </summary>
        public ServerType GetCurrentServerType()
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            try
            {
                lReturn = GetCallContext( false );
                // The explicit cast maps the client's value onto the local ServerType without
                // checking that it names a defined member.
                return (ServerType)lReturn.m_Client.GetCurrentServerType();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }
        #endregion
        #region Call Detail Records (CDRs)

        /// <summary>
        /// Write a call detail record to the DB
        /// </summary>
        public void WriteCallDetailRecord(CallDetailRecord record)
        {
            // record must not be null, since CallId is read for the trace; this method has no try
            // block, so failures reach the caller unconverted.
            ServerTrace.TraceInfo("WriteCallDetailRecord", "{0}", record.CallId);
            // Goes through the writer supplied by m_LibManager instead of a proxy call context, so
            // no context is taken or released here.
            m_LibManager.GetCallDetailRecordWriter().WriteCallDetailRecord(record);
        }

        /// <summary>
        /// Write call detail records to the database.
        /// </summary>
        /// <param name="records">A collection of call detail records.</param>
        internal void WriteCallDetailRecords(ICollection<CallDetailRecord> records)
        {
            // records must not be null: Count is read for the trace before the try, outside the
            // exception conversion.
            ServerTrace.TraceInfo("WriteCallDetailRecords", "{0}", records.Count);

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext lReturn = null;

            try
            {
                lReturn = GetCallContext(false);
                // The collection is copied into an array because the client operation takes an
                // array; an empty collection sends an empty array.
                lReturn.m_Client.WriteCallDetailRecords(records.ToArray());
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                lReturn?.Release();
            }
        }
        #endregion
    }
}
