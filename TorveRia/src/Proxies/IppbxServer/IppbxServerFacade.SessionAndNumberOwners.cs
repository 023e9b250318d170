/*
 * Wraps the IppbxServer WCF service for callers in this library, turning each operation into a
 * remote call and mapping its errors. Most methods follow the same pattern: get a call context
 * from GetCallContext, invoke the typed client, convert any exception with
 * SSoapException.getException, and release the context in finally. The routed-number lookup, both
 * owner lookups and the simple owner list first call GetLocalDM. When the service is on the same
 * machine, they query a DMIppbxServer directly under a lock on that instance and skip WCF.
 * GetMatchingNumberOwners also reads from and writes to the LibManager result cache, and the
 * routed-number lookup rewrites access flags and expands retries before returning.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveRia.ResultCache;
using TorveRia.WCF;
using TorveRia.WSIppbxServerFacade;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Security;
using TorroTia.Tracing;

namespace TorveRia.Proxies.IppbxServer
{
public partial class IppbxServerFacade : IppbxServerFacadeBase
{
/// <summary>
/// Set before detection runs, whether or not detection succeeds, so each facade instance decides
/// local-or-remote at most once; read and written only inside m_oDMLock.
/// </summary>
private bool m_bLocalDMInitDone;     // access is locked by m_oDMLock
private object m_oDMLock = new object();
/// <summary>
/// Stays null when WSBaseUrl names another host or when creating or checking the local data manager
/// throws; callers read null as "go through WCF".
/// </summary>
private TorveRia.DataManager.DMIppbxServer m_LocalDM; // m_LocalDM is initialized only for local WS // access is locked by m_oDMLock

protected override string m_BaseUrl
{
	get
	{
		return ms_BaseURL;
	}
}

internal LibManager LibManager
{
	get
	{
		return m_LibManager;
	}
}

#region Constructors

public IppbxServerFacade() : base(null)
{
}

internal IppbxServerFacade(LibManager libManager)
            : base(libManager)
{
}

/// <summary>
/// Same as the LibManager constructor, but also stores the given flag in the inherited local field.
/// </summary>
internal IppbxServerFacade(LibManager libManager, bool local)
            : base(libManager)
{
	this.local = local ;
}

#endregion

/// <summary>
/// Factory the base class uses to build the typed WCF client for a binding and endpoint.
/// </summary>
protected override IppbxServerFacadeClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
{
    return new IppbxServerFacadeClient(binding, endpointAdrress);
}

#region DataManager
// Create and initialize IppbxServerFacade.m_LocalDM if service is in same process,
// i.e. WSBaseUrl is empty or names the local machine
private TorveRia.DataManager.DMIppbxServer GetLocalDM()
{
	// One lock covers both the one-time initialisation and the read, so concurrent first calls
	// cannot create two data managers.
	lock (m_oDMLock)
	{
		if (m_bLocalDMInitDone == false)
		{
			// Set first, so a failed connection check is not retried; after a failure m_LocalDM
			// stays null and every later call goes remote.
			m_bLocalDMInitDone = true;
			try
			{
				ClassTrace.Trace("GetLocalDM", "({0})", m_LibManager.WSBaseUrl);
				if (m_LibManager.WSBaseUrl == null
					|| m_LibManager.WSBaseUrl.Equals("localhost", StringComparison.InvariantCultureIgnoreCase)
					|| m_LibManager.WSBaseUrl.Equals("127.0.0.1", StringComparison.InvariantCultureIgnoreCase)
					|| m_LibManager.WSBaseUrl.Length == 0
					|| m_LibManager.WSBaseUrl.Equals(Environment.MachineName.ToLower(), StringComparison.InvariantCultureIgnoreCase))
				{
					m_LocalDM = new TorveRia.DataManager.DMIppbxServer();
					// If CheckConnection throws, the catch below resets m_LocalDM to null and the
					// facade falls back to WCF.
					m_LocalDM.CheckConnection();
				}
				else
				{
					m_LocalDM = null;
				}
			}
			catch
			{
				m_LocalDM = null;
			}
		}
		return m_LocalDM;
	}
}
#endregion

#region NewSoapMethods

/// <summary>
/// Prefers the JSON web token that LibManager encodes locally. Only when that is null does it ask
/// the server for an access token. The call context is acquired before this check, so one is taken
/// and released even when no remote call is made.
/// </summary>
public string GetAccessToken()
{
    SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;

    try
    {
        cc = GetCallContext(false);
        string jasonWebToken = m_LibManager.GetEncodedJasonWebToken();
        if (jasonWebToken == null)
        {
            return cc.m_Client.GetVelvodexAccessToken();
        }
        else
        {
            return jasonWebToken;
        }
    }
    catch (Exception ex)
    {
        // Every failure, local or remote, leaves as the exception built by getException, with
        // tracing handled through ClassTrace and m_LibManager.
        throw SSoapException.getException(ex, ClassTrace, m_LibManager);
    }
    finally
    {
        // cc is null only if GetCallContext itself failed, so a context is released only when one
        // was obtained.
        if (cc != null) cc.Release();
    }
}

protected override void PingService(IppbxServerFacadeClient cProxy)
{
	cProxy.Ping();
}

/// <summary>
/// Unlike the other calls, this one does not rethrow. The exception goes to getException, its
/// return value is discarded, the error is traced, and LibManager.MinRequestTimeout is returned so
/// the caller can carry on with the minimum timeout.
/// </summary>
protected override TimeSpan GetServerRequestTimeout(IppbxServerFacadeClient client)
{
    try
    {
        return client.GetServerRequestTimeOut();
    }
    catch (Exception ex)
    {
        SSoapException.getException(ex, ClassTrace, m_LibManager);
		ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", ex.Message);
        return LibManager.MinRequestTimeout;
    }
}

/// <summary>
/// Static, so the value is shared by all facade instances; the setter stores any value, with no
/// range or min/max check.
/// </summary>
public static int PoolMaxSize
{
	get
	{
		return m_PoolMaxSize;
	}
	set
	{
		m_PoolMaxSize = value;
	}
}
/// <summary>
/// Static counterpart of PoolMaxSize with the same sharing; nothing here checks it against the
/// maximum.
/// </summary>
public static int PoolMinSize
{
	get
	{
		return m_PoolMinSize;
	}
	set
	{
		m_PoolMinSize = value;
	}
}

/// <summary>
/// Wraps the server's string array in an SStringList; server errors are converted as elsewhere.
/// </summary>
public SStringList GetSupportedClientVersions()
{
	SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
	try
	{
		cc = GetCallContext(false);
		string[] AvailableVersions;
		AvailableVersions = cc.m_Client.GetSupportedClientVersions();
		return new SStringList(AvailableVersions);
	}
	catch (Exception ex)
	{
		throw SSoapException.getException(ex, ClassTrace, m_LibManager);
	}
	finally
	{
		if (cc != null)
			cc.Release();
	}
}

/// <summary>
/// Returns the user ID the server reports for the caller's session.
/// </summary>
public int GetCurrentUserID()
{
	SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
	try
	{
		cc = GetCallContext(false);
		int result = cc.m_Client.GetCurrentUserID();
		return result;
	}
	catch (Exception ex)
	{
		throw SSoapException.getException(ex, ClassTrace, m_LibManager);
	}
	finally
	{
		if (cc != null)
			cc.Release();
	}
}

/// <summary>
/// Returns only the name through the client's out parameter; the int the client call returns is
/// discarded.
/// </summary>
public string GetCurrentUserName()
{
	SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
	try
	{
		cc = GetCallContext(false);
		string  UserName;
		cc.m_Client.GetCurrentUserName(out UserName);
		return UserName;
	}
	catch (Exception ex)
	{
		throw SSoapException.getException(ex, ClassTrace, m_LibManager);
	}
	finally
	{
		if (cc != null)
			cc.Release();
	}
}

/// <summary>
/// Returns the client's int result and hands the name back through ref. Because it is passed to the
/// client as out, the caller's incoming value is always overwritten.
/// </summary>
public int GetCurrentUserName(ref string UserName)
{
	SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
	try
	{
		cc = GetCallContext(false);
		int result = cc.m_Client.GetCurrentUserName(out UserName);
		return result;
	}
	catch (Exception ex)
	{
		throw SSoapException.getException(ex, ClassTrace, m_LibManager);
	}
	finally
	{
		if (cc != null)
			cc.Release();
	}
}

/// <summary>
/// Asks the server to check the version; any rejection arrives as an exception converted by
/// getException.
/// </summary>
public void CheckVersion()
{
	SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
	try
	{
		cc = GetCallContext(false);
		cc.m_Client.CheckVersion();
	}
	catch (Exception ex)
	{
		throw SSoapException.getException(ex, ClassTrace, m_LibManager);
	}
	finally
	{
		if (cc != null)
			cc.Release();
	}
}

/// <summary>
/// Role checks are answered by the server, not computed locally.
/// </summary>
public bool HasRole(BuildInRoles eRole)
{
	SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
	try
	{
		cc = GetCallContext(false);
		return cc.m_Client.HasRole(eRole);
	}
	catch (Exception ex)
	{
		throw SSoapException.getException(ex, ClassTrace, m_LibManager);
	}
	finally
	{
		if (cc != null)
			cc.Release();
	}
}

/// <summary>
/// Wraps the server's array of user names in an SStringList.
/// </summary>
public SStringList GetPossibleIpPbxUserNames()
{
	SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
	try
	{
		cc = GetCallContext(false);
		return new SStringList(cc.m_Client.GetPossibleIpPbxUserNames());
	}
	catch (Exception ex)
	{
		throw SSoapException.getException(ex, ClassTrace, m_LibManager);
	}
	finally
	{
		if (cc != null)
			cc.Release();
	}
}

/// <summary>
/// Empty overrides: this facade keeps no per-use state to reset, and Dispose releases nothing here.
/// </summary>
public override void FreeForReuse()
{
}

public virtual void Dispose()
{
}
#endregion

#region PipedMethods

/// <summary>
/// Same as CheckVersion.
/// </summary>
public void CheckClientVersion()
{
    CheckVersion();
}
public string GetCurrentThreadOwner()
{
	SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
	try
	{
		cc = GetCallContext(false);
		return cc.m_Client.GetCurrentThreadOwner();
	}
	catch (Exception ex)
	{
		throw SSoapException.getException(ex, ClassTrace, m_LibManager);
	}
	finally
	{
		if (cc != null)
			cc.Release();
	}
}

/// <summary>
/// After the server reinitialises its database, the static Files.ScriptFileReferences is cleared.
/// It is cleared only when the remote call succeeded, because an exception skips the Clear.
/// </summary>
public void InitDatabase()
{
	SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
	try
	{
		cc = GetCallContext(false);
		cc.m_Client.InitDatabase();
        Files.ScriptFileReferences.Clear();
	}
	catch (Exception ex)
	{
		throw SSoapException.getException(ex, ClassTrace, m_LibManager);
	}
	finally
	{
		if (cc != null)
			cc.Release();
	}
}

/// <summary>
/// The only call in this file that passes true to GetCallContext; all the others pass false.
/// </summary>
internal void InitLicensing()
{
	SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
	try
	{
		cc = GetCallContext(true);
		cc.m_Client.InitLicensing();
	}
	catch (Exception ex)
	{
		throw SSoapException.getException(ex, ClassTrace, m_LibManager);
	}
	finally
	{
		if (cc != null)
			cc.Release();
	}
}

/// <summary>
/// Sends the server a service name and whether its configuration loaded without errors.
/// </summary>
public void SetConfigurationLoadConfirmation(string service, bool withoutErrors)
{
	SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
	try
	{
		cc = GetCallContext(false);
		cc.m_Client.SetConfigurationLoadConfirmation(service, withoutErrors);
	}
	catch (Exception ex)
	{
		throw SSoapException.getException(ex, ClassTrace, m_LibManager);
	}
	finally
	{
		if (cc != null)
			cc.Release();
	}
}

/// <summary>
/// Returns routing entries for a dialed number, from the local data manager or from WCF. Entries
/// sharing an ItemID with any denied entry are forced to denied, and each entry is followed by one
/// clone per retry.
/// </summary>
public MatchingRoutedNumberPrimaryCollection GetMatchingRoutedNumberEntries(
	string DialedNumber, string NumberServerRepresentation,
	int callingPartyID, CallingPartyType callingPartyType,
	string callingPartyNumber, ComplexDataTypes.SDateTime dateTime,
	bool ReturnAllPossible,
	// out parameter
	out int PossibleMatchingEntries, out int PossibleMatchingPrefixes,
	out string ResultingNumber)
{
    ServerTrace.TraceInfo("GetMatchingRoutedNumberEntries", "DialedNumber {0}, NumberServerRepresentation {1}, " +
		"callingPartyID {2}, callingPartyType {3}",
		DialedNumber, NumberServerRepresentation, callingPartyID, callingPartyType.ToString());
	SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
	try
	{
		MatchingRoutedNumberPrimaryCollection result = new MatchingRoutedNumberPrimaryCollection();
		MatchingRoutedNumberPrimaryCollection rcReturn;
		// A non-null result means the service is in this process, so the database is read directly
		// and no WCF round trip is made.
		TorveRia.DataManager.DMIppbxServer localDM = GetLocalDM();
		// Check if service calls itself
		if (localDM != null)
		{
			// Locking the shared data manager serialises direct database access across threads
			// using this facade.
			lock (localDM)
			{
				TorveRia.DataManager.DataSetIppbxServer ds =
					new TorveRia.DataManager.DataSetIppbxServer();
				localDM.fillDataSetWithMatchingRoutedNumbers(
					ref ds, callingPartyID, callingPartyType, DialedNumber
					, NumberServerRepresentation, callingPartyNumber, dateTime.DateTime, ReturnAllPossible,
					out PossibleMatchingEntries, out PossibleMatchingPrefixes, out ResultingNumber);
				// Turns the filled DataSet into the same entry collection type the WCF path
				// returns, so the post-processing below is identical for both paths.
				rcReturn = new MatchingRoutedNumberPrimaryCollection(
					TorveRia.DataManager.TranportClassFactory.CreateEntryList(ds));
				ServerTrace.TraceVerbose("GetMatchingRoutedNumberEntries", "Local database access");
			}
		}
		else
		{
			cc = GetCallContext(false);
			// The enum is sent as an int; the out values come straight from the server response.
			rcReturn = new MatchingRoutedNumberPrimaryCollection(
                cc.m_Client.GetMatchingRoutedNumberEntries(DialedNumber, NumberServerRepresentation,
                    callingPartyID, (int)callingPartyType,
                    callingPartyNumber, dateTime.DateTime, ReturnAllPossible,
                    out PossibleMatchingEntries, out PossibleMatchingPrefixes, out ResultingNumber).MatchingRoutedNumbersEntries);
			ServerTrace.TraceVerbose("GetMatchingRoutedNumberEntries", "Remote WCF access");
		}

		// If a routing entry denies routing access (RoutingAccessGranted = false)
		// there may be another LesserPriority routing entry with RoutingAccessGranted = true
		// To handle this case, MatchingRoutedNumberEntry.RoutingAccessGranted must
		// change from false to true!
		// collect all ItemIDs with routing access denied
		System.Collections.Generic.Dictionary<int, int> AccessDenied = new System.Collections.Generic.Dictionary<int, int>() ;
        // First pass: collect every ItemID that has at least one denied entry. The dictionary is
        // only used as a set, so duplicates are skipped.
        foreach (MatchingRoutedNumberEntry i in rcReturn)
		{
			if (i.RoutingAccessGranted == false)
			{
				if (AccessDenied.ContainsKey(i.ItemID) == false)
				{
					AccessDenied.Add(i.ItemID, i.ItemID);
				}
			}
		}
        // Second pass: add each entry, then add Retries clones with Retries set to 1..n. Example:
        // ItemID 7 has one denied entry and one granted entry with Retries 2. The granted entry is
        // marked denied, gets the note appended, and is followed by two denied clones with Retries
        // 1 and 2; the original keeps Retries 2.
        foreach (MatchingRoutedNumberEntry i in rcReturn)
		{
			result.Add(i);
			// The entry is changed in place after being added to result, so the change shows in
			// result; the clones below copy the changed state.
			if (AccessDenied.ContainsKey(i.ItemID) && i.RoutingAccessGranted)
			{
				i.RoutingAccessGranted = false;
				i.Description += " Routing denied caused by other routing entry.";
			}

			// When Retries is zero or negative, no clones are added and the entry appears once.
			for (int cnt = 0; cnt < i.Retries; cnt++)
			{
				MatchingRoutedNumberEntry cnew = i.Clone();
				cnew.Retries = (short)(cnt + 1);
				result.Add(cnew);
			}
		}

		// Verbose output of result
        if (ServerTrace.TraceSwitch.TraceVerbose)
		{
            ServerTrace.TraceVerbose("GetMatchingRoutedNumberEntries", "Result:");
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (MatchingRoutedNumberEntry cmre in result)
			{
				sb.AppendLine(cmre.Verbose());
			}
            STrace.WriteBlock(ServerTrace, System.Diagnostics.TraceLevel.Verbose, sb.ToString());
		}
        ServerTrace.TraceVerbose("GetMatchingRoutedNumberEntries", "Done Returning: PossibleMatchingEntries {0}, PossibleMatchingPrefixes {1}, ResultingNumber {2} and {3} routing entries",
                PossibleMatchingEntries, PossibleMatchingPrefixes, ResultingNumber, result.Count);
        return result;
	}
	catch (Exception ex)
	{
		throw SSoapException.getException(ex, ClassTrace, m_LibManager);
	}
	finally
	{
		if (cc != null)
			cc.Release();
	}
}

/// <summary>
/// Runs the plain lookup, then lets the resolution context rework the collection by ref. The
/// returned collection may therefore be a different instance from the one the lookup produced.
/// </summary>
public MatchingRoutedNumberPrimaryCollection GetMatchingRoutedNumberEntries(
	string DialedNumber, string NumberServerRepresentation,
	int callingPartyID, CallingPartyType callingPartyType,
	string callingPartyNumber, ComplexDataTypes.SDateTime dateTime,
	bool ReturnAllPossible,
    AddressResolutionContext cAddressResolutionContext,
    // out parameter
    out int PossibleMatchingEntries, out int PossibleMatchingPrefixes,
	out string ResultingNumber)
{
    MatchingRoutedNumberPrimaryCollection result = GetMatchingRoutedNumberEntries(
                DialedNumber, NumberServerRepresentation, callingPartyID, callingPartyType,
                callingPartyNumber, dateTime, ReturnAllPossible,
                out PossibleMatchingEntries, out PossibleMatchingPrefixes, out ResultingNumber);

        cAddressResolutionContext.ProcessRoutingResult(ref result);

        ClassTrace.TraceInfo("GetMatchingRoutedNumberEntries", " RoutingResult: {0}", cAddressResolutionContext.GetInfoText());
        return result;
}

/// <summary>
/// Calls the full lookup with IncludeMobileNumbers and IncludeExternalNumbers both false.
/// </summary>
public NumberOwnerListPrimaryCollection GetMatchingNumberOwners(
	int CallingPartyId, CallingPartyType CallingPartyType,
	string Number, bool IncludePublicNumbers, bool IncludeInternalNumbers,
	out int PossibleHits, out bool IsNumberConfiguredOnTrunk)
{
    return GetMatchingNumberOwners(CallingPartyId, CallingPartyType, Number, IncludePublicNumbers, IncludeInternalNumbers, false,
        false, out PossibleHits, out IsNumberConfiguredOnTrunk);
}
    

/// <summary>
/// Calls the full lookup with IncludeExternalNumbers false.
/// </summary>
public NumberOwnerListPrimaryCollection GetMatchingNumberOwners(
	int CallingPartyId, CallingPartyType CallingPartyType,
	string Number, bool IncludePublicNumbers, bool IncludeInternalNumbers, bool IncludeMobileNumbers,
	out int PossibleHits, out bool IsNumberConfiguredOnTrunk)
{
    return GetMatchingNumberOwners(CallingPartyId, CallingPartyType, Number, IncludePublicNumbers, IncludeInternalNumbers, IncludeMobileNumbers,
        false, out PossibleHits, out IsNumberConfiguredOnTrunk);
}

/// <summary>
/// Checks the result cache, then looks up owners locally or over WCF, caches the result and returns
/// it.
/// </summary>
public NumberOwnerListPrimaryCollection GetMatchingNumberOwners(
	int CallingPartyId, CallingPartyType CallingPartyType,
	string Number, bool IncludePublicNumbers, bool IncludeInternalNumbers, bool IncludeMobileNumbers, bool IncludeExternalNumbers, 
	out int PossibleHits, out bool IsNumberConfiguredOnTrunk)
	{
		ServerTrace.Function = "GetMatchingNumberOwners";
		ServerTrace.TraceInfo(String.Format("CallingPartyId: {0}, CallingPartyType:{1}, Number:{2}, IncludePublicNumbers:{3}, IncludeInternalNumbers:{4},IncludeMobileNumbers:{5},IncludeExternalNumbers:{6}  ",
			CallingPartyId,
			CallingPartyType.ToString(),
			Number,
			IncludePublicNumbers,
			IncludeInternalNumbers,
			IncludeMobileNumbers,
			IncludeExternalNumbers));

        // The cache key covers the party, number and all four include flags. On a hit, the cached
        // collection and its out values are returned without touching the database or the service.
        if (m_LibManager.ResultCacheEnabled == true)
        {
            // Try to find a matching cached result
            GetMatchingNumberOwnersResult result = (GetMatchingNumberOwnersResult)m_LibManager.ResultCache.
                Get(GetMatchingNumberOwnersResult.GenerateKey(CallingPartyId, CallingPartyType, Number, IncludePublicNumbers,
                                                       IncludeInternalNumbers, IncludeMobileNumbers, IncludeExternalNumbers));
            if (result != null)
            {
                ServerTrace.TraceInfo("Using cached result.");
                PossibleHits = result.PossibleHits;
                IsNumberConfiguredOnTrunk = result.IsNumberConfiguredOnTrunk;
                if (ServerTrace.TraceSwitch.TraceVerbose)
                    VerboseGetMatchingNumberOwnersResult(result.Result);
                return result.Result;
            }
        }

        // Reached on a cache miss, or whenever caching is off.
        SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
        try
        {
            NumberOwnerListPrimaryCollection rcReturn;
            TorveRia.DataManager.DMIppbxServer localDM = GetLocalDM();
            // Check if service calls itself
            if (localDM != null)
            {
                lock (localDM)
                {
                    TorveRia.DataManager.DataSetIppbxServer ds =
                        new TorveRia.DataManager.DataSetIppbxServer();
                    localDM.fillDataSetWithNumberOwnerList(
                        ref ds, CallingPartyId, CallingPartyType, Number,
                        IncludePublicNumbers, IncludeInternalNumbers, IncludeMobileNumbers, IncludeExternalNumbers,
                        out PossibleHits, out IsNumberConfiguredOnTrunk);
                    rcReturn = new NumberOwnerListPrimaryCollection(
                        TorveRia.DataManager.TranportClassFactory.CreateNumberOwnerList(ds));
                    ServerTrace.TraceInfo("GetMatchingNumberOwners", "Local database access");
                }
            }
            else
            {
                // Remote path uses the Ex operation, which takes all four include flags; the enum
                // is sent as an int.
                cc = GetCallContext(false);
                rcReturn = new NumberOwnerListPrimaryCollection(
                    cc.m_Client.GetMatchingNumberOwnersEx(CallingPartyId, (int)CallingPartyType, Number,
                        IncludePublicNumbers, IncludeInternalNumbers, IncludeMobileNumbers, IncludeExternalNumbers, 
                        out PossibleHits, out IsNumberConfiguredOnTrunk).NumberOwnerListEntries);
                ServerTrace.TraceInfo("GetMatchingNumberOwners", "Remote WCF access");
            }
            // Verbose output of result
            if (ServerTrace.TraceSwitch.TraceVerbose)
            {
                VerboseGetMatchingNumberOwnersResult(rcReturn);
            }

            // Only results that arrive without an exception are cached; a failed lookup leaves the
            // cache unchanged. The collection is cached and also returned as the same object.
            if (m_LibManager.ResultCacheEnabled == true)
            {
                // Add this result to cache
                m_LibManager.ResultCache.Add(new GetMatchingNumberOwnersResult(CallingPartyId, CallingPartyType, Number, IncludePublicNumbers,
                                                      IncludeInternalNumbers, IncludeMobileNumbers, 
                                                      IncludeExternalNumbers, PossibleHits, IsNumberConfiguredOnTrunk, rcReturn));
            }

			ServerTrace.TraceInfo(String.Format("Result: Hits: {0}, PossibleHits: {1}, IsNumberConfiguredOnTrunk: {2}",rcReturn.Count,PossibleHits,IsNumberConfiguredOnTrunk));

            return rcReturn;
        }
        catch (Exception ex)
        {
            throw SSoapException.getException(ex, ClassTrace, m_LibManager);
        }
        finally
        {
            if (cc != null)
                cc.Release();
        }
	}

    /// <summary>
    /// Runs the full lookup and builds an AddressResolutionContext from the result. When the
    /// context classifies the match as External, PossibleHits is forced to 0, while the owner list
    /// itself is still returned unchanged.
    /// </summary>
    public NumberOwnerListPrimaryCollection GetMatchingNumberOwners(
	int CallingPartyId, 
    CallingPartyType CallingPartyType,
	string Number, 
    bool IncludePublicNumbers, 
    bool IncludeInternalNumbers, 
    bool IncludeMobileNumbers, 
    bool IncludeExternalNumbers, 
	out int PossibleHits, 
    out bool IsNumberConfiguredOnTrunk,
    out AddressResolutionContext addrResolutionContext)
    {
        NumberOwnerListPrimaryCollection result = GetMatchingNumberOwners(CallingPartyId, CallingPartyType, Number,
                IncludePublicNumbers, IncludeInternalNumbers, IncludeMobileNumbers, IncludeExternalNumbers, out PossibleHits, out IsNumberConfiguredOnTrunk);

        addrResolutionContext = new AddressResolutionContext(ref result, CallingPartyId, CallingPartyType);

        // The resolution has to end in internal user (or group) 
        if (addrResolutionContext.MType == AddressResolutionContext.ContextMatchType.External)
            PossibleHits = 0;

        ClassTrace.TraceInfo("GetMatchingNumberOwners", "AddressResolutionContext: {0}", addrResolutionContext.GetInfoText());
        return result;
}

/// <summary>
/// Both paths pass the same fixed flags, false, true and false, to the owner-list query; the local
/// path uses the data manager under its lock.
/// </summary>
public SIntList GetSimpleNumberOwnerList(string sInternalNumber)
{
	ServerTrace.TraceInfo("GetSimpleNumberOwnerList", "({0})", sInternalNumber);
	SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
	try
	{
		SIntList rcReturn;
		TorveRia.DataManager.DMIppbxServer localDM = GetLocalDM();
		// Check if service calls itself
		if (localDM != null)
		{
			lock (localDM)
			{
				rcReturn = new SIntList(localDM.GetSimpleNumberOwnerList(
					sInternalNumber, false, true, false).ToArray());
				ServerTrace.TraceInfo("GetSimpleNumberOwnerList", "Local database access - list count: {0}", rcReturn.Count);
			}
		}
		else
		{
			cc = GetCallContext(false);
			rcReturn = new SIntList(cc.m_Client.GetSimpleNumberOwnerList(sInternalNumber, false, true, false));
			ServerTrace.TraceInfo("GetSimpleNumberOwnerList", "Remote WCF access");
		}
		return rcReturn;
	}
	catch (Exception ex)
	{
		throw SSoapException.getException(ex, ClassTrace, m_LibManager);
	}
	finally
	{
		if (cc != null)
			cc.Release();
	}
}

	/// <summary>
	/// Writes one trace line per owner entry. Each nullable field prints as NULL when unset, so a
	/// missing value is not shown as a default such as 0.
	/// </summary>
	private void VerboseGetMatchingNumberOwnersResult(NumberOwnerListPrimaryCollection result)
	{
			ServerTrace.TraceVerbose("GetMatchingNumberOwners", "Result:");
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (NumberOwnerListEntry noe in result)
			{
				System.Text.StringBuilder t_ssb = new System.Text.StringBuilder(200);
				if (noe.IsPositionNull)
					t_ssb.Append(String.Format("Pos: NULL, "));
				else
					t_ssb.Append(String.Format("Pos: {0}, ", noe.Position));

				if (noe.IsInternalNumberNull)
					t_ssb.Append(String.Format("InternalNumber: NULL, "));
				else
					t_ssb.Append(String.Format("InternalNumber: {0}, ", noe.InternalNumber));

				if (noe.IsNumberNull)
					t_ssb.Append(String.Format("Number: NULL, "));
				else
					t_ssb.Append(String.Format("Number: {0}, ", noe.Number));

				if (noe.IsNumberAccessGrantedNull)
					t_ssb.Append(String.Format("Access: NULL "));
				else
					t_ssb.Append(String.Format("Access: {0} ", noe.NumberAccessGranted));

				if (noe.IsIsFaxNumberNull)
					t_ssb.Append(String.Format("IsFaxNumber: NULL "));
				else
					t_ssb.Append(String.Format("IsFaxNumber: {0} ", noe.IsFaxNumber));        
                
                if (noe.IsPortIDNull)
					t_ssb.Append(String.Format("PortID: NULL "));
				else
					t_ssb.Append(String.Format("PortID: {0} ", noe.PortID));

                if (noe.IsPortBundleIDNull)
					t_ssb.Append(String.Format("PortBundleID: NULL "));
				else
					t_ssb.Append(String.Format("PortBundleID: {0} ", noe.PortBundleID));
                
                if (noe.IsMatchTypeNull)
					t_ssb.Append(String.Format("MatchType: NULL "));
				else
					t_ssb.Append(String.Format("MatchType: {0} ", noe.MatchType));

                if (noe.IsHopsNull)
					t_ssb.Append(String.Format("Hops: NULL "));
				else
					t_ssb.Append(String.Format("Hops: {0} ", noe.Hops));


				sb.AppendLine(t_ssb.ToString());
			}
			STrace.WriteBlock(ServerTrace, System.Diagnostics.TraceLevel.Verbose, sb.ToString());        
	}

/// <summary>
/// Remote only, with no local data-manager path. It traces how many memberships and relations
/// arrived and the elapsed wall-clock milliseconds measured with DateTime.Now.
/// </summary>
internal void GetAllSignallingData(out IpPbx.Configuration.Model.Entities.Membership[] memberships
		, out IpPbx.Configuration.Model.Entities.SignalRelation[] relations)
	{
		ClassTrace.TraceInfo("GetAllSignallingData", "()");
		DateTime st = DateTime.Now;
		SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
		try
		{
			cc = GetCallContext(false);
			memberships	= cc.m_Client.GetAllSignallingData(out relations);
			// If the server returned a null array, the Length access throws and the error goes
			// through getException like any call failure.
			ClassTrace.Trace("GetAllSignallingData", "Read {0} memberships and {1} relations in {2} ms"
				, memberships.Length, relations.Length, DateTime.Now.Subtract(st).TotalMilliseconds);
		}
		catch (Exception ex)
		{
			throw SSoapException.getException(ex, ClassTrace, m_LibManager);
		}
		finally
		{
			if (cc != null)
				cc.Release();
		}
	}


	/// <summary>
	/// Remote only. It forwards the name filter and the hidden-entry flag, then wraps the returned
	/// entries in a PBXPhonebookPrimaryCollection.
	/// </summary>
	public PBXPhonebookPrimaryCollection GetPBXPhonebook(string nameFilter, bool showHidden)
	{
		SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
		try
		{
			cc = GetCallContext(false);
			PBXPhonebookPrimaryCollection pbs = new PBXPhonebookPrimaryCollection(cc.m_Client.GetPBXPhonebook(nameFilter, showHidden).PBXPhonebookEntries);
			return pbs;
		}
		catch (Exception ex)
		{
			throw SSoapException.getException(ex, ClassTrace, m_LibManager);
		}
		finally
		{
			if (cc != null)
				cc.Release();
		}
	}
	#endregion
}
}
