/*
 * Forwards signal-relation, licensing, PIN, phone-book, client-setting, database and public-number
 * requests from this part of AdminFacade to a remote admin service, through the WCF client held by
 * a call context. Every method follows one sequence: get a context with GetCallContext(false),
 * make a single call on its m_Client, wrap the reply in a local type where needed, and release the
 * context in a finally block. Any exception is converted by SSoapException.getException, using
 * ClassTrace and m_LibManager, and rethrown; this includes exceptions raised while building
 * request data. The signal-relation methods also write a trace entry on entry and, at verbose
 * level, trace the exception before converting it. No fields are declared here, and each call gets
 * and releases its own context.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;
using TorveRia.WSAdminFacade;
using TorveRia.WCF;
using TorroTia.Config;
using TUserID = TorroTia.Config.TUserID;
using TorroTia.Exceptions;
using TorroTia.Security;
using TorroTia.Tracing;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.Admin
{
    public partial class AdminFacade : AdminFacadeBase
    {
        /// <summary>
        /// Reads the next expiration date from the server and wraps the raw DateTime in an
        /// SDateTime. The service's status code goes to hr, which is set only when the call
        /// returns; on failure the caller gets the converted exception instead.
        /// </summary>
        public SDateTime GetNextExpirationDate(out int hr)
        {
            // Declared null outside the try so the finally block can tell whether GetCallContext
            // succeeded. If GetCallContext threw, there is nothing to release and Release is
            // skipped.
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                // Getting the context inside the try means a failure to get one is converted by
                // getException like any service error.
                callContext = GetCallContext(false);
                DateTime expirationDate;
                // The client returns the status code and reports the date through an out argument,
                // so both are captured before the date is wrapped.
                hr = callContext.m_Client.GetNextExpirationDate(out expirationDate);
                return new SDateTime(expirationDate);
            }
            catch (Exception ex)
            {
                // Rethrows whatever getException builds from the original exception. The finally
                // block still runs as this exception leaves the method, so the context is released
                // on failure too.
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Returns the server serial number as a string. The service's status code comes back in hr
        /// and its extra Result value in Result; both out values are set only by a call that
        /// returns normally.
        /// </summary>
        public string GetServerSerialNumber(out uint Result, out int hr)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                string serialNumber;
                // The client returns the status code and gives the serial number and Result as out
                // arguments. This method swaps those roles, making the out string its return
                // value.
                hr = callContext.m_Client.GetServerSerialNumber(out serialNumber, out Result);
                return serialNumber;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Asks the server for the serial number as the license manager reports it and returns the
        /// string unchanged, with no status code, unlike GetServerSerialNumber.
        /// </summary>
        public string GetServerSerialNumberFromLicenseManager()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                return callContext.m_Client.GetServerSerialNumberFromLicenseManager();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Tells the server to initialise licensing. Nothing is returned, so a failure shows up
        /// only as the converted exception.
        /// </summary>
        public void InitLicensing()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                callContext.m_Client.InitLicensing();
                // This explicit return still passes through the finally block, so the context is
                // released on success.
                return;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Tells the server to reset licensing; as with InitLicensing, success is simply the
        /// absence of an exception.
        /// </summary>
        public void ResetLicensing()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                callContext.m_Client.ResetLicensing();
                return;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Sends a number and a location id to the server and returns the canonical form the server
        /// computes. No formatting happens locally, so the result depends only on the server's
        /// rules for that location.
        /// </summary>
        public string MakeNumberCanonical(string Number, int LocationID)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext(false);
                return callContext.m_Client.MakeNumberCanonical(Number, LocationID);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Asks the server's GetSignalDestinations for the users linked to UserID for one signal
        /// type. Both arguments are traced on entry, and the server's TUserID array is returned as
        /// it is.
        /// </summary>
        public TUserID[] GetSignalDestination(int UserID, SignalType signalType)
        {
            // The trace is written before the server call, so the log records the request even
            // when the call fails.
            ClassTrace.TraceInfo("GetSignalDestination", "({0},{1})", new object[] {UserID , signalType});
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                // The enum travels as its int value, so its numbering must match the numbers the
                // service expects.
                return callContext.m_Client.GetSignalDestinations(UserID, (int) signalType);
            }
            catch (Exception ex)
            {
                // At verbose level the original exception is traced before getException replaces
                // it with the exception that is actually thrown.
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceException(ex, true);
                }
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Counterpart of GetSignalDestination that calls the server's GetSignalSenders, with the
        /// same entry trace, int cast and verbose exception trace.
        /// </summary>
        public TUserID[] GetSignalSenders(int UserID, SignalType signalType)
        {
            ClassTrace.TraceInfo("GetSignalSenders", "({0},{1})", new object[] {UserID , signalType});
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                return callContext.m_Client.GetSignalSenders(UserID, (int) signalType);
            }
            catch (Exception ex)
            {
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceException(ex, true);
                }
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }
        
        /// <summary>
        /// Fetches every signal relation from the server and wraps the reply's
        /// SignalRelationsEntries member in a SignalRelationPrimaryCollection; that member is the
        /// only part of the reply passed on.
        /// </summary>
        public SignalRelationPrimaryCollection GetAllSignalRelations()
        {
            ClassTrace.TraceInfo("GetAllSignalRelations", "()", new object[] { });
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                var collection = new SignalRelationPrimaryCollection(callContext.m_Client.GetAllSignalRelations()
                    .SignalRelationsEntries);
                return collection;
            }
            catch (Exception ex)
            {
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceException(ex, true);
                }
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Works like GetAllSignalRelations but calls GetAllSignalRelationsWitAggregatedType and
        /// wraps the reply's SignalRelationsAggregatedTypeEntries in a
        /// SignalRelationsAggregatedTypePrimaryCollection.
        /// </summary>
        public SignalRelationsAggregatedTypePrimaryCollection GetAllSignalRelationsWithAggregatedType()
        {
            ClassTrace.TraceInfo("GetAllSignalRelations", "()", new object[] { });
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                var collection = new SignalRelationsAggregatedTypePrimaryCollection(callContext.m_Client.GetAllSignalRelationsWitAggregatedType()
                    .SignalRelationsAggregatedTypeEntries);
                return collection;
            }
            catch (Exception ex)
            {
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceException(ex, true);
                }
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Returns the signal relations of one user. bBothDirections is passed to the server, which
        /// decides what it selects; only UserID is written to the trace.
        /// </summary>
        public SignalRelationPrimaryCollection GetUsersSignalRelations(int UserID, bool bBothDirections)
        {
            ClassTrace.TraceInfo("GetUsersSignalRelations", "({0})", new object[] { UserID });
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                var collection = new SignalRelationPrimaryCollection(callContext.m_Client
                    .GetUsersSignalRelations(UserID, bBothDirections).SignalRelationsEntries);
                return collection;
            }
            catch (Exception ex)
            {
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceException(ex, true);
                }
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Same as GetUsersSignalRelations, but for a group id; bBothDirections is passed through
        /// in the same way and only GroupID is traced.
        /// </summary>
        public SignalRelationPrimaryCollection GetGroupSignalRelations(int GroupID, bool bBothDirections)
        {
            ClassTrace.TraceInfo("GetGroupSignalRelations", "({0})", new object[] { GroupID });
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                var collection = new SignalRelationPrimaryCollection(callContext.m_Client
                    .GetGroupSignalRelations(GroupID, bBothDirections).SignalRelationsEntries);
                return collection;
            }
            catch (Exception ex)
            {
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceException(ex, true);
                }
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Creates a signal relation on the server and returns a new wrapper built from the entry
        /// the server sends back. The returned object, not the argument, carries the server's
        /// reply.
        /// </summary>
        public SignalRelationEntry AddSignalRelation(SignalRelationEntry entry)
        {
            // A null entry returns null at once, before any trace or server call. The success path
            // always returns a newly built wrapper, so a null result can only mean the argument
            // was null.
            if (entry == null)
            {
                return null;
            }
            ClassTrace.TraceInfo("AddSignalRelation", "()", new object[] { });
            // The entry's Verbose text is built and written as a block only at verbose level.
            if (ClassTrace.TraceSwitch.TraceVerbose)
            {
                STrace.WriteBlock(ClassTrace, System.Diagnostics.TraceLevel.Verbose, entry.Verbose());
            }
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                // Only the inner m_TSignalRelationEntry travels to the service; the wrapper object
                // itself is not sent.
                var result = new SignalRelationEntry(callContext.m_Client.AddSignalRelation(entry.m_TSignalRelationEntry));
                return result;
            }
            catch (Exception ex)
            {
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceException(ex, true);
                }
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Deletes one relation by id and returns the server's boolean unchanged. Failures of the
        /// call itself arrive as the converted exception, not as a return value.
        /// </summary>
        public bool DeleteSignalRelation(int SignalRelationID)
        {
            ClassTrace.TraceInfo("DeleteSignalRelation", "({0})", new object[] { SignalRelationID });
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                bool delResult = callContext.m_Client.DeleteSignalRelation(SignalRelationID);
                return delResult;
            }
            catch (Exception ex)
            {
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceException(ex, true);
                }
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Adds a phone book entry and returns the int id the server gives back.
        /// ModifyEditablePhoneBookEntry and DeleteEditablePhoneBookEntry take this kind of id as
        /// EntryID.
        /// </summary>
        public int AddEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description,
            bool Hide)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                int entryID =
                    callContext.m_Client.addEditablePhoneBookEntry(Name, Number, SearchNumber, Description, Hide);
                return entryID;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Sends every field of the entry identified by EntryID in one call; this method has no way
        /// to send only the changed fields, so callers pass them all.
        /// </summary>
        public void ModifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber,
            string Description, bool Hide)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                callContext.m_Client.modifyEditablePhoneBookEntry(EntryID, Name, Number, SearchNumber, Description,
                    Hide);
                return;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Removes the phone book entry with the given id; nothing is returned, so success is the
        /// absence of an exception.
        /// </summary>
        public void DeleteEditablePhoneBookEntry(int EntryID)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                callContext.m_Client.deleteEditablePhoneBookEntry(EntryID);
                return;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Asks the server for a PIN of the given length that is reported as unused. Because the
        /// parameter is a byte, the requested length can only be 0 to 255.
        /// </summary>
        public string GetUnusedPin(byte PinLength)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                return callContext.m_Client.GetUnusedPin(PinLength);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Returns the server's answer on whether ObleRoPin is unused; IsUserPinUnused is the
        /// variant that also sends a user id.
        /// </summary>
        public bool IsPinUnused(string ObleRoPin)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                var result = callContext.m_Client.IsPinUnused(ObleRoPin);
                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Resolves a login name to a user id on the server; the int is passed back as the server
        /// returns it.
        /// </summary>
        public int GetUserIdByLogin(string login)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                var result = callContext.m_Client.GetUserIdByLogin(login);
                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Like IsPinUnused, but sends userId along with the PIN and returns the server's boolean
        /// unchanged.
        /// </summary>
        public bool IsUserPinUnused(int userId, string obleRoPin)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                var result = callContext.m_Client.IsUserPinUnused(userId, obleRoPin);
                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Returns one user's client setting parameters in the model type the WCF client produces;
        /// no local wrapper is applied.
        /// </summary>
        public IpPbx.Configuration.Model.Parameters.ClientSettingParameters GetClientSettings(int userId)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                return callContext.m_Client.GetClientSettings(userId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Sends one set of client settings together with every id in destinationUserIds in a
        /// single request, and returns the server's BulkAdminResult for the caller to inspect.
        /// </summary>
        public IpPbx.Configuration.Model.Info.BulkAdminResult SetClientSettings(IpPbx.Configuration.Model.Parameters.ClientSettingParameters parameters, int[] destinationUserIds)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                return callContext.m_Client.SetClientSettings(parameters, destinationUserIds);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Retrieves the server's account list through getNTAllAccountNames and wraps its
        /// SIDNTAccountsEntries in a SIDNTAccountPrimaryCollection.
        /// </summary>
        public SIDNTAccountPrimaryCollection GetSidNTAccountList()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                SIDNTAccountPrimaryCollection result =
                    new SIDNTAccountPrimaryCollection(callContext.m_Client.getNTAllAccountNames().SIDNTAccountsEntries);
                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Returns the value from the service's GetOperatingSystem call without any conversion.
        /// </summary>
        public TOperatingSystem GetOSVersion()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                return callContext.m_Client.GetOperatingSystem();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Reads database size figures in kilobytes through the out arguments and returns the
        /// compression statistics text.
        /// </summary>
        public string GetDatabaseUsageInformations(out long UsedSpaceKB, out long MaxSizeKB,
            out long TotalUserFileSizeKB, out long TotalSystemFileSizeKB, out long TotalUserUncompressedFileSizeKB,
            out long TotalSystemUncompressedFileSizeKB)
        {
            ClassTrace.TraceInfo("GetDatabaseUsageInformations", "()", new object[] { });
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                string compressionStats;
                callContext = GetCallContext(false);
                // The client's return value is the used space, so it goes to UsedSpaceKB, while
                // its last out argument, the compression statistics, becomes this method's return
                // value. The remaining out arguments map one to one in the same order.
                UsedSpaceKB = callContext.m_Client.GetDatabaseUsageInformations(out MaxSizeKB, out TotalUserFileSizeKB,
                    out TotalSystemFileSizeKB, out TotalUserUncompressedFileSizeKB,
                    out TotalSystemUncompressedFileSizeKB, out compressionStats);
                return compressionStats;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Returns the conference room count reported by the server and traces the call on entry.
        /// </summary>
        public int GetNumberOfConferenceRooms()
        {
            ClassTrace.TraceInfo("GetNumberOfConferenceRooms", "()", new object[] { });
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                int result = callContext.m_Client.GetNumberOfConferenceRooms();
                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Lists the public numbers the server reports as depending on the given port, wrapped in
        /// an SStringList.
        /// </summary>
        public SStringList GetDependantPublicNumbersByPort(int PortID)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                string[] result = callContext.m_Client.GetDependantPublicNumbersByPort(PortID);
                return new SStringList(result);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Collapses the owner lookup into one flag: true when the server reports either a user or
        /// a group for the number.
        /// </summary>
        public bool IsPublicNumberInUse(string PublicNumber)
        {
            bool result = false;
            bool groupFound = false;
            // These receive the call's out values; the entry id and name are not read afterwards,
            // so they are discarded.
            int foundEntryID = -1;
            string foundName = string.Empty;
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                result = callContext.m_Client.GetPublicNumberOwner(out groupFound, out foundEntryID, out foundName,
                    PublicNumber);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
            // A non-short-circuit OR of the user flag and the group flag. For example, user false
            // and group true gives true; only both false gives false.
            return result | groupFound;
        }

        /// <summary>
        /// Full form of the owner lookup: reports whether a user or a group was found, plus the
        /// found entry id and name, all straight from the server.
        /// </summary>
        public void GetPublicNumberOwner(string PublicNumber, out bool UserFound, out bool GroupFound,
            out int FoundEntryID, out string FoundName)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                // The client takes the three out arguments first and the number last, and returns
                // the user flag, which is assigned to UserFound.
                UserFound = callContext.m_Client.GetPublicNumberOwner(out GroupFound, out FoundEntryID, out FoundName,
                    PublicNumber);
                return;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Asks the server whether the public number is configured on a trunk and returns its
        /// answer unchanged.
        /// </summary>
        public bool IsPublicNumberConfiguredOnTrunk(string PublicNumber)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                bool result = callContext.m_Client.IsPublicNumberConfiguredOnTrunk(PublicNumber);
                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Returns the server's overlapped-dialing integrity check for the number; the method adds
        /// no logic of its own.
        /// </summary>
        public bool CheckPublicNumberForOverlappedDialingIntegrity(string PublicNumber)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                bool result = callContext.m_Client.CheckPublicNumberForOverlappedDialingIntegrity(PublicNumber);
                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }


        /// <summary>
        /// Looks up public numbers by the id of a port number range. This overload calls the
        /// service's GetDirectlyDependantPublicNumbersByPortRange; the other overload calls
        /// GetDependantPublicNumbersByPortRange.
        /// </summary>
        public SStringList GetDependantPublicNumbersByNumberRange(int PortNumberRangeID)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                return
                    new SStringList(callContext.m_Client.GetDirectlyDependantPublicNumbersByPortRange(PortNumberRangeID));
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Describes the range by its parts instead of an id. The range type goes over as its int
        /// value; the country code, area code, head number, tail bounds and realm are forwarded
        /// unchanged.
        /// </summary>
        public SStringList GetDependantPublicNumbersByNumberRange(PortNumberRangeType RangeType, string CountryCode,
            string AreaCode, string HeadNumber, string TailNumberStart, string TailNumberEnd, string Realm)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                return
                    new SStringList(callContext.m_Client.GetDependantPublicNumbersByPortRange((int) RangeType, CountryCode,
                        AreaCode, HeadNumber, TailNumberStart, TailNumberEnd, Realm));
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Builds a request from the wrappers in NumberRanges, sends it to the server, and returns
        /// the integers it reports as abandoned public numbers in an SIntList.
        /// </summary>
        public SIntList GetAbandonedPublicNumbersByNumberRangeList(
            NumberRangeAdminViewPrimaryCollection NumberRanges)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                // The context is obtained before the request is built, so a validation failure
                // below still goes through the catch, and the finally block releases the context.
                callContext = GetCallContext(false);
                var ranges = new TNumberRangeAdminViewEnum();
                // The deleted-entries array is always sent empty, and only the entries array
                // carries ranges. For an empty NumberRanges, both arrays have length zero.
                ranges.NumberRangeAdminViewDeletedEntries = new TNumberRangeAdminViewEnum.TNumberRangeAdminViewEntry[0];
                // The array is sized from Count, so the enumeration must yield exactly Count
                // items; any extra item would run past the end of the array. A null NumberRanges
                // throws a NullReferenceException here, which the catch converts like any other
                // failure.
                ranges.NumberRangeAdminViewEntries =
                    new TNumberRangeAdminViewEnum.TNumberRangeAdminViewEntry[NumberRanges.Count];
                int index = 0;
                foreach (NumberRangeAdminViewEntry entry in NumberRanges)
                {
                    // Each entry is checked for null members before its inner
                    // m_TNumberRangeAdminViewEntry is copied in. The first entry that fails aborts
                    // the whole request before anything is sent.
                    entry.ValidateNotNullMembers();
                    ranges.NumberRangeAdminViewEntries[index++] = entry.m_TNumberRangeAdminViewEntry;
                }
                return new SIntList(callContext.m_Client.GetAbandonedPublicNumbersByNumberRangeList(ranges));
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Sends the ids in excludedRanges as an array and returns the server's list of abandoned
        /// public numbers. A null excludedRanges makes ToArray throw an ArgumentNullException
        /// inside the try, which the catch converts.
        /// </summary>
        public ICollection<string> GetAbandonedPublicNumbers(ICollection<int> excludedRanges)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                return callContext.m_Client.GetAbandonedPublicNumbers(excludedRanges.ToArray());
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }
    }
}
