/*
 * Wraps calls to a remote IP PBX configuration service for ports, users, public and internal
 * numbers, and database schema details. Most methods follow one pattern: take a call context from
 * GetCallContext, call its m_Client, and release the context in a finally block. Any exception,
 * including the argument checks thrown inside the try blocks, is rethrown through
 * SSoapException.getException with ClassTrace and m_LibManager. The AddPort methods fetch port
 * entries by one key and pass them to addToCollection, which swaps them into a caller-owned
 * collection under a lock. GetPublicNumberOwner reads and fills the library manager's result
 * cache, and GetNamesByNumber uses a local data manager from GetLocalDM when one exists, otherwise
 * the remote service.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using TorveRia.DataManager;
using TorveRia.Properties;
using TorveRia.ResultCache;
using TorveRia.WCF;
using TorveRia.WSIppbxServerFacade;
using TorroTia.Exceptions;
using TorroTia.Security;
using TorroTia.Tracing;

namespace TorveRia.Proxies.IppbxServer;

public partial class IppbxServerFacade : IppbxServerFacadeBase
{
    public PortEntry AddPortWithH323Alias(PortPrimaryCollection collection, string H323Alias)
    {
        // Starts as null so the finally block can tell whether a context was ever acquired and
        // must be released.
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            // This check sits inside the try, so the SArgumentException is also passed through
            // SSoapException.getException rather than reaching the caller unchanged.
            if (collection == null)
            {
                throw new SArgumentException("AddPortWithH323Alias collection is null");
            }

            callContext = GetCallContext();
            // An alias may match several ports; all of them go to addToCollection, which returns
            // only the first.
            var tPortEntries = callContext.m_Client.GetPortsByName(H323Alias).PortEntries;
            // If no port matches, addToCollection throws "Port not found", which is then converted
            // by the catch below.
            return addToCollection(collection, tPortEntries);
        }
        catch (Exception ex)
        {
            throw SSoapException.getException(ex, ClassTrace, m_LibManager);
        }
        finally
        {
            if (callContext != null)
            {
                // Released on success and on failure alike; skipping this would leave the acquired
                // context held after every exception.
                callContext.Release();
            }
        }
    }

    public PortEntry AddPortWithSIPUserID(PortPrimaryCollection collection, string SIPUserID)
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            if (collection == null)
            {
                throw new SArgumentException("AddPortWithSIPUserID collection is null");
            }

            callContext = GetCallContext();
            // Same flow as the H.323 alias lookup, keyed on the SIP user ID.
            var tPortEntries = callContext.m_Client.GetPortsBySIPUserID(SIPUserID).PortEntries;
            return addToCollection(collection, tPortEntries);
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

    public PortEntry AddPortWithSIPUserName(PortPrimaryCollection collection, string SIPUserName)
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            if (collection == null)
            {
                throw new SArgumentException("AddPortWithSIPUserName collection is null");
            }

            callContext = GetCallContext();
            // Same flow again, keyed on the SIP user name.
            var tPortEntries = callContext.m_Client.GetPortsBySIPUserName(SIPUserName).PortEntries;
            return addToCollection(collection, tPortEntries);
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
    /// Unlike the AddPort methods, the result is not put into any collection and a missing port
    /// gives null instead of an exception.
    /// </summary>
    internal PortEntry GetPort(int PortID)
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();
            var ec = callContext.m_Client.GetPortsByPortID(PortID).PortEntries;
            // Only an exact single match counts: zero entries or two or more both lead to null, so
            // a duplicated ID reads as not found.
            if (ec.Length == 1)
            {
                return new PortEntry(ec[0]);
            }

            return null;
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

    public PortEntry AddPortWithPortID(PortPrimaryCollection collection, int PortID)
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            // Traced before the null check, so the ID is logged even when the call then fails on a
            // null collection.
            ServerTrace.Trace("AddPortWithPortID", string.Format("id: {0}", PortID));
            if (collection == null)
            {
                throw new SArgumentException("AddPortWithPortID collection is null");
            }

            callContext = GetCallContext();
            // The service returns an array even for a single ID; addToCollection handles any count
            // above zero.
            var tPortEntries = callContext.m_Client.GetPortsByPortID(PortID).PortEntries;
            return addToCollection(collection, tPortEntries);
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

    public PortEntry AddPortByLoginID(PortPrimaryCollection collection, Guid gLoginID)
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            if (collection == null)
            {
                throw new SArgumentException("AddPortWithPortID collection is null");
            }

            callContext = GetCallContext();
            // The error message above names AddPortWithPortID, so a trace from this method shows
            // that text.
            var tPortEntries = callContext.m_Client.GetPortsByLoginID(gLoginID).PortEntries;
            return addToCollection(collection, tPortEntries);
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
    /// Replaces or inserts every given service entry into the collection and returns the wrapper
    /// built for the first one.
    /// </summary>
    private PortEntry addToCollection(PortPrimaryCollection collection, TPortEnum.TPortEntry[] tEntries)
    {
        // The caller's collection is the lock object, so concurrent AddPort calls on the same
        // collection do their remove-then-add steps one at a time.
        lock (collection)
        {
            // Checked before any change, so an empty result leaves the collection exactly as it
            // was.
            if (tEntries.Length == 0)
            {
                throw new SArgumentException("Port not found");
            }

            PortEntry entry = null;
            foreach (var tEntry in tEntries)
            {
                try
                {
                    // Drops any existing object with the same port ID so the fresh copy from the
                    // service replaces it instead of sitting next to it.
                    collection.RemoveFromLocalCollection(collection.GetObjectByPrimaryKey(tEntry.m_PortID));
                }
                catch
                {
                }

                // Only the first entry is kept for the return value. For example, three returned
                // entries add three objects, and the caller gets the one built from tEntries[0].
                if (entry == null)
                {
                    entry = new PortEntry(tEntry);
                    collection.Add(entry);
                }
                else
                {
                    collection.Add(new PortEntry(tEntry));
                }
            }

            return entry;
        }
    }

    public bool IsPublicNumberConfiguredOnTrunk(string PublicNumber, out bool Ambiguous)
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            // The context is taken before tracing, so a failure to get it throws before anything
            // is logged.
            callContext = GetCallContext();
            ServerTrace.TraceInfo("IsPublicNumberConfiguredOnTrunk", "({0})", PublicNumber);
            var ret =callContext.m_Client.IsPublicNumberConfiguredOnTrunk(PublicNumber, out bool fAmbiguous);
            // Copied from a local because an out parameter of the remote call cannot be the
            // caller's out parameter here in the same way; on an exception this is never reached
            // and the method throws instead.
            Ambiguous = fAmbiguous;
            ServerTrace.TraceVerbose("IsPublicNumberConfiguredOnTrunk", "Done Ret:{0}, Ambiguous {1})", ret,Ambiguous);
            return ret;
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

    internal ConcurrentDictionary<int, UserNTAccountEntry> GetAllUserNTAccounts()
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        // Times the whole fetch and conversion for the trace line below.
        Stopwatch sw = Stopwatch.StartNew();
        try
        {
            callContext = GetCallContext();
            var tEnum = callContext.m_Client.getAllUserNTAccounts();
            // Pre-sized to the number of returned entries so the dictionary does not grow while it
            // is filled.
            var i = new Dictionary<int, UserNTAccountEntry>(tEnum.UserNTAccountsEntries.Length);
            foreach (var t in tEnum.UserNTAccountsEntries)
            {
                // Keyed by m_EntryID; a repeated ID makes Dictionary.Add throw ArgumentException,
                // which the catch converts like any service error.
                i.Add(t.m_EntryID, new UserNTAccountEntry(t));
            }

            sw.Stop();
            ClassTrace.Trace("GetAllUserNTAccounts", "Read {0} in {1} ms", i.Count, sw.ElapsedMilliseconds);
            // Copied into a ConcurrentDictionary once filled, so the caller can read and update it
            // from several threads.
            return new ConcurrentDictionary<int, UserNTAccountEntry>(i);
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

    public bool SetAutoLoginPhone(int UserID, string AutoLoginPhone)
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();
            // The service's boolean result is passed back unchanged.
            return callContext.m_Client.SetUserAutoLoginPhone(UserID, AutoLoginPhone);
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

    public void GetSchemaVersion(out string SchemaVer, out string SchemaDate, out int OldVersions)
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();
            // The version string is the return value, while the date and the count of old versions
            // come back through out parameters of the same call.
            SchemaVer = callContext.m_Client.GetSchemaVersion(out SchemaDate, out OldVersions);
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

    public int GetDBSchema()
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();
            return callContext.m_Client.GetCurrentDBSchema();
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

    public ComplexDataTypes.SDateTime GetDBSchemaDate()
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();
            // The raw value from the service is wrapped in SDateTime before it is returned.
            return new ComplexDataTypes.SDateTime(callContext.m_Client.GetCurrentDBSchemaDate());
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

    public SQLEngine GetDBEngineEdition()
    {
        ServerTrace.TraceInfo("GetDBEngineEdition", "");
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();
            // A C# enum cast does not check the value, so a number with no matching SQLEngine
            // member still passes through and ToString prints it as a number.
            var ret = (SQLEngine)callContext.m_Client.GetDatabaseEngine();
            ServerTrace.TraceInfo("GetDBEngineEdition", "Returning {0}", ret.ToString());
            return ret;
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

    public NumberMappingPrimaryCollection GetUserNumberMappings(int UserID)
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();
            // The entries from the service become the caller's collection; nothing else is
            // filtered or changed.
            var Collection = new NumberMappingPrimaryCollection(callContext.m_Client.getNumberMappings(UserID).NumberMappingEntries);
            return Collection;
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

    public void GetPublicNumberOwner(string publicNumber, out bool UserFound, out bool GroupFound, out int FoundEntryID,
        out string FoundName)
    {
        // A cache hit needs the cache switched on and an entry under the key built from
        // publicNumber that is a PublicNumberOwnerResult; any other outcome falls through to the
        // remote call.
        if (m_LibManager.ResultCacheEnabled && m_LibManager.ResultCache.Get(
                PublicNumberOwnerResult.GenerateKey(publicNumber)) is PublicNumberOwnerResult result)
        {
            ServerTrace.TraceInfo("Using cached result.");
            // All four out values are served from the cached result, and no call context is ever
            // acquired on this path.
            UserFound = result.UserFound;
            GroupFound = result.GroupFound;
            FoundEntryID = result.FoundEntryID;
            FoundName = result.FoundName;
            return;
        }

        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();
            // UserFound is the return value; the group flag, entry ID and name come back through
            // out parameters.
            UserFound = callContext.m_Client.GetPublicNumberOwner(publicNumber, out GroupFound, out FoundEntryID, out FoundName);
            // This check reads LibManager, while the lookup above reads m_LibManager.
            if(LibManager.ResultCacheEnabled)
            {
                // Stores the fresh answer in the same result cache the lookup above reads from.
                m_LibManager.ResultCache.Add(new PublicNumberOwnerResult(publicNumber, UserFound, GroupFound,
                    FoundEntryID, FoundName));
            }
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

    public string GetMatchingPublicNumber(int UserID, int PortID, int PortBundleID, string InternalNumber)
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();
            // All four identifiers and the internal number go to the service as given; the matched
            // public number is returned unchanged.
            return callContext.m_Client.GetMatchingPublicNumber(UserID, PortID, PortBundleID, InternalNumber);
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

    internal GetAllowedInternalNumberListReturnModel[] GetAllAllowedInternals(bool includeGroups)
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        // Wall-clock start time, used only for the duration in the trace line below.
        var startExecution = DateTime.Now;
        try
        {
            callContext = GetCallContext();
            // includeGroups is passed straight through; the returned array goes back to the caller
            // without any copy.
            var tEnum = callContext.m_Client.GetAllAllowedInternalNumbers(includeGroups);
            ClassTrace.Trace("GetAllAllowedInternals", "Returned {0} internal in {1} ms",
                tEnum.Length, DateTime.Now.Subtract(startExecution).TotalMilliseconds);
            return tEnum;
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

    public NamesByNumberPrimaryCollection GetNamesByNumber(string Number)
    {
        // Passes user ID 0 to the two-argument overload.
        return GetNamesByNumber(Number, 0);
    }

    public NamesByNumberPrimaryCollection GetNameByNumberNew(string number, int userId)
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();

            // The service gives one name plus how it matched and whether the number should be
            // hidden.
            var name = callContext.m_Client.GetNameByNumberNew(number, userId, out NameByNumberMatchType matchType,
                out bool doNotDisplay);
            // A null or empty name becomes an empty collection, so callers check Count rather than
            // null.
            if(string.IsNullOrEmpty(name))
                return new NamesByNumberPrimaryCollection();
            // Wraps the single name in a one-entry collection so the result has the same shape as
            // GetNamesByNumber.
            return new NamesByNumberPrimaryCollection( new TNamesByNumberEnum.TNamesByNumberEntry[]
                {
                    new()
                    {
                        // False is safe here because the empty-name case has already returned.
                        m_Name_Is_Null = false,
                        m_Name = name,
                        m_PrivateNumber = doNotDisplay,
                        m_DataRowId = Guid.Empty,
                        m_matchType = matchType
                    }
                });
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

    public NamesByNumberPrimaryCollection GetNamesByNumber(string Number, int UserID)
    {
        ServerTrace.TraceInfo("GetNamesByNumber", $"Number:{Number},UserID {UserID}");
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            // With a local data manager the query runs locally and no call context is acquired, so
            // callContext stays null and the finally block releases nothing.
            var dm = GetLocalDM();
            NamesByNumberPrimaryCollection collection;
            if (dm != null)
            {
                // Locks the data manager so only one dataset fill runs on it at a time.
                lock (dm)
                {
                    var dataset = new DataSetIppbxServer();
                    // showHidden is true here, matching the true passed on the remote path below,
                    // so both paths include hidden entries.
                    dm.fillDataSetWithNamesFromNumber(ref dataset, Number, showHidden: true, UserID: UserID);
                    collection = new NamesByNumberPrimaryCollection(TranportClassFactory.CreateNameByNumberList(dataset));
                    ServerTrace.TraceInfo("GetNamesByNumber", "Local database access");
                }
            }
            else
            {
                callContext = GetCallContext();
                // The same query through the service, used when GetLocalDM returns null.
                collection = new NamesByNumberPrimaryCollection(callContext.m_Client.GetNamesByNumber(Number, true, UserID).NamesByNumberEntries);
                ServerTrace.TraceInfo("GetNamesByNumber", "Remote WCF access");
            }
            if (collection.Count == 0)
            {
                ServerTrace.TraceInfo("GetNamesByNumber", "No Name Found");
            }
            else
            {
                // Only the first name is traced, even when the collection holds several.
                ServerTrace.TraceInfo("GetNamesByNumber", "Name: {0}", collection[0].Name);
            }
            return collection;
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

    internal TFeatureProfile[] GetAllFeatureInfo()
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        var sw = Stopwatch.StartNew();
        try
        {
            callContext = GetCallContext();
            var tEnum = callContext.m_Client.GetAllFeatureInfo();
            // The stopwatch is read while still running; the time covers the remote call only.
            ClassTrace.Trace("GetAllFeatureInfo", "Read {0} Profiles in {1} ms", tEnum.Length, sw.ElapsedMilliseconds);
            return tEnum;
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

    internal List<UserAddOnFeature> GetUserAddOnFeatures(int userId)
    {
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();
            // The returned array is copied into a new List, so changes to the list do not touch
            // the array.
            return callContext.m_Client.GetUserAddOnFeatures(userId).ToList();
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

    internal TUserEnum.TUserEntry GetUserByUserID(int UserID)
    {
        ServerTrace.Function = "GetUserByUserID";
        ServerTrace.TraceInfo($"({UserID})");

        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();
            // The 0 selects the lookup mode of GetUserView and UserID is its argument.
            var tEnum = callContext.m_Client.GetUserView(0, UserID);
            // Any non-empty result returns its first entry, unlike GetUserByName, which needs
            // exactly one match.
            if (tEnum.Length != 0)
            {
                return tEnum[0];
            }
            return null;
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

    internal ICollection<int> GetAllUserIds()
    {
        ServerTrace.TraceInfo("GetAllUserIds", "()");
        var startExecution = DateTime.Now;
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();
            var ids = callContext.m_Client.GetAllUserIds();
            ClassTrace.Trace("GetAllUserIds", "Read ids {0} in {1} ms",
                ids.Length, DateTime.Now.Subtract(startExecution).TotalMilliseconds);
            // The int array from the service is returned as an ICollection<int>.
            return ids;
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

    internal TUserEnum.TUserEntry[] GetAllUsers()
    {
        ServerTrace.Function = "GetAllUsers";
        ServerTrace.TraceInfo("GetAllUsers", "()");
        var startExecution = DateTime.Now;
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();
            // Same GetUserView call with 10 and no key argument; the whole array is returned.
            var tEnum = callContext.m_Client.GetUserView(10);
            ClassTrace.Trace("GetAllUsers", "Read {0} in {1} ms",
                tEnum.Length, DateTime.Now.Subtract(startExecution).TotalMilliseconds);
            return tEnum;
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

    internal TUserEnum.TUserEntry[] GetAllMeus()
    {
        ServerTrace.Function = "GetAllMeus";
        ServerTrace.TraceInfo("GetAllMeus", "()");
        var startExecution = DateTime.Now;
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();
            // Same pattern as GetAllUsers but with 8 passed to GetUserView.
            var tEnum = callContext.m_Client.GetUserView(8);
            ClassTrace.Trace("GetAllMeus", "Read {0} in {1} ms",
                tEnum.Length, DateTime.Now.Subtract(startExecution).TotalMilliseconds);
            return tEnum;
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

    internal TUserEnum.TUserEntry GetUserByName(string userName)
    {
        ServerTrace.Function = "GetUserByName";
        ServerTrace.TraceInfo("GetUserByName", "()");
        var startExecution = DateTime.Now;
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext callContext = null;
        try
        {
            callContext = GetCallContext();
            // The 1 selects the lookup mode of GetUserView and userName is its argument.
            var tEnum = callContext.m_Client.GetUserView(1, userName);
            ClassTrace.Trace("GetUserByName", "Read {0} in {1} ms",
                tEnum.Length, DateTime.Now.Subtract(startExecution).TotalMilliseconds);
            // Zero matches and more than one match both give null, so an ambiguous name is treated
            // as not found.
            if (tEnum.Length == 1)
            {
                return tEnum[0];
            }
            return null;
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
